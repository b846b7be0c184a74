/*
 * Describes one alarm zone that reacts to the MD44 signal: its type, zone number, name, linked
 * entry id, two delay values and a flag. It pairs this with DBMD44A, whose constants map each
 * property to a column of the MD44 table (ID to MDID, Count to MDCount and so on, with Flag kept
 * as Flag). New instances start with zeros and an empty name, except for both delays, which start
 * at 3. The public Clone makes a memberwise copy, and the ICloneable version builds through the
 * default constructor and copies all eight properties.
 */
using System;
using SOLRINIX.Lib.Common;
using SOLRINIX.Lib.Department;

namespace SOLRINIX.Lib.Device.MD44
{
    #region 类定义
    /// <summary>
    /// 响应MD44信号的防区
    /// </summary>
    public class MD44Info : ICloneable
    {
        /// <summary>
        /// Backing fields. Only name is a reference type, and strings are immutable, so copies
        /// never affect one another through shared fields.
        /// </summary>
        int id;
        int type;
        int count;
        string name;
        int related;
        int outDelay;
        int secondDelay;
        int flag;
        
        /// <summary>
        /// 拨号主键
        /// </summary>
        public int ID
        {
           get { return this.id; }
           set { this.id = value; }
        }

        /// <summary>
        /// 防区类型
        /// </summary>
        public int Type
        {
           get { return this.type; }
           set { this.type = value; }
        }

        /// <summary>
        /// 防区号
        /// </summary>
        public int Count
        {
           get { return this.count; }
           set { this.count = value; }
        }

        /// <summary>
        /// 防区名
        /// </summary>
        public string Name
        {
           get { return this.name; }
           set { this.name = value; }
        }

        /// <summary>
        /// 绑定的入口ID
        /// </summary>
        public int Related
        {
           get { return this.related; }
           set { this.related = value; }
        }

        /// <summary>
        /// 出门等待时间
        /// </summary>
        public int OutDelay
        {
           get { return this.outDelay; }
           set { this.outDelay = value; }
        }

        /// <summary>
        /// 翻越布防时间
        /// </summary>
        public int SecondDelay
        {
           get { return this.secondDelay; }
           set { this.secondDelay = value; }
        }

        /// <summary>
        /// 标记 0正常 -1删除
        /// </summary>
        public int Flag
        {
           get { return this.flag; }
           set { this.flag = value; }
        }

        #region ToString
        public override string ToString()
        {
            // Shows the zone name, for example in a list. A freshly constructed zone yields an
            // empty string.
            return this.Name;
        }

        #endregion

        #region New
        public MD44Info()
        {
            this.ID = 0;
            this.Type = 0;
            this.Count = 0;
            this.Name = "";
            this.Related = 0;
            // Both delay values default to 3 rather than 0, so a zone saved without editing keeps
            // these nonzero delays.
            this.OutDelay = 3;
            this.SecondDelay = 3;
            this.Flag = 0;
        }

        /// <summary>
        /// 指定主键值初始化
        /// </summary>
        public MD44Info(int id)
        {
            // Same defaults as the parameterless constructor apart from ID, so changing a default
            // means editing both constructors.
            this.ID = id;
            this.Type = 0;
            this.Count = 0;
            this.Name = "";
            this.Related = 0;
            this.OutDelay = 3;
            this.SecondDelay = 3;
            this.Flag = 0;
        }
        #endregion

        #region Clone

        public MD44Info Clone()
        {
            // Shallow memberwise copy that keeps the runtime type of this instance.
            return this.MemberwiseClone() as MD44Info;
        }

        object ICloneable.Clone()
        {
            // Builds through the default constructor, so both delays first take 3 and are then
            // overwritten with this instance's values. The result is a plain MD44Info even when
            // this is a subclass.
            MD44Info aInfo = new MD44Info();
            aInfo.ID = this.ID;
            aInfo.Type = this.Type;
            aInfo.Count = this.Count;
            aInfo.Name = this.Name;
            aInfo.Related = this.Related;
            aInfo.OutDelay = this.OutDelay;
            aInfo.SecondDelay = this.SecondDelay;
            aInfo.Flag = this.Flag;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// 响应MD44信号的防区数据表
    /// </summary>
    public class DBMD44A
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "MD44";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 拨号主键
        /// </summary>
        public const string ID = "MDID";
        /// <summary>
        /// 防区类型
        /// </summary>
        public const string Type = "MDType";
        /// <summary>
        /// 防区号
        /// </summary>
        public const string Count = "MDCount";
        /// <summary>
        /// 防区名
        /// </summary>
        public const string Name = "MDName";
        /// <summary>
        /// 绑定的入口ID
        /// </summary>
        public const string Related = "MDRelated";
        /// <summary>
        /// 出门等待时间
        /// </summary>
        public const string OutDelay = "MDOutDelay";
        /// <summary>
        /// 翻越布防时间
        /// </summary>
        public const string SecondDelay = "MDSecondDelay";
        /// <summary>
        /// 标记 0正常 -1删除
        /// </summary>
        public const string Flag = "Flag";
        #endregion
    }
    #endregion

}
