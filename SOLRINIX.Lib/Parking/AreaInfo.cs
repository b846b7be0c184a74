/*
 * Describes one parking area: its ID, name, capacity (Count), remaining spaces (Space), a remark
 * and a deletion flag. Each of these matches a column constant in DBAreaA. Both constructors set
 * the same defaults, and copying works either through MemberwiseClone or through a
 * property-by-property copy in the explicit ICloneable.Clone.
 */
using System;

namespace SOLRINIX.Lib.Parking
{
    /// <summary>
    /// 区域表
    /// </summary>
    public class AreaInfo : ICloneable
    {
        private int _id;
        /// <summary>
        /// 区域序号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// 区域名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The setters accept any int, so nothing here keeps Space within 0..Count. A negative
        /// value, or a Space above Count, is stored exactly as given.
        /// </summary>
        private int _count;
        /// <summary>
        /// 区域可停车辆数
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        private int _space;
        /// <summary>
        /// 区域剩余车辆数
        /// </summary>
        public int Space
        {
            get { return _space; }
            set { _space = value; }
        }

        private string _remark;
        /// <summary>
        /// 区域备注信息
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


        private int _flag;
        /// <summary>
        /// 删除标记
        /// </summary>
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// 显示区域名称
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// 空构造函数
        /// </summary>
        public AreaInfo()
        {
            // A new area starts with Count 150 and Space 0. The same values are repeated in
            // AreaInfo(int), so both constructors must be changed together.
            ID = 0;         //区域序号
            Name = "";      //区域名称
            Count = 150;    //区域可停车辆数
            Space = 0;      //区域剩余车辆数
            Remark = "";    //区域备注信息
            Flag = 0;       //删除标记
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">区域序号</param>
        public AreaInfo(int id)
        {
            this.ID = id;
            Name = "";      //区域名称
            Count = 150;    //区域可停车辆数
            Space = 0;      //区域剩余车辆数
            Remark = "";    //区域备注信息
            Flag = 0;       //删除标记
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        public AreaInfo Clone()
        {
            // MemberwiseClone copies all six fields, and the string references are shared. Since
            // .NET strings are immutable, a later assignment on either object replaces its
            // reference rather than altering the other's text.
            return (AreaInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        Object ICloneable.Clone()
        {
            // Starts from the parameterless constructor's defaults and overwrites all six
            // properties, so the result matches the public Clone. A new property needs a line here
            // as well.
            AreaInfo area = new AreaInfo();
            area.ID = this.ID;
            area.Name = this.Name;
            area.Count = this.Count;
            area.Space = this.Space;
            area.Remark = this.Remark;
            area.Flag = this.Flag;
            return area;
        }
    }
}
