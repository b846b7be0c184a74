/*
 * Holds a card type record (a name, a PayType billing category, a remark and a flag) and pairs it
 * with DBCardTypeA, which names the CardTypeA table, a CardTypeATemp table and one column per
 * property. The Type property's column constant is called PayType, not Type, so mapping code must
 * use that name. Both constructors default Type to PayType.PartTime and leave the strings empty
 * rather than null, and they differ only in ID.
 */
using System;
using SOLRINIX.Lib.Enums;

namespace SOLRINIX.Lib.Parking
{
    #region 类定义
    /// <summary>
    /// 卡片类型记录
    /// </summary>
    public class CardTypeInfo : ICloneable
    {
        int id;
        string name;
        PayType type;
        string remark;
        int flag;
        

        /// <summary>
        /// 主键
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 类别 0:Part-Time 1:One-Time
        /// </summary>
        public PayType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }

        /// <summary>
        /// 标志 0显示 其它不显示
        /// </summary>
        public int Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }

        #region ToString
        public override string ToString()
        {
            // Returns the name for display, which is empty for a freshly constructed object.
            return this.Name;
        }

        #endregion

        #region New
        public CardTypeInfo()
        {
            this.ID = 0;
            this.Name = "";
            // PartTime is set explicitly, so every new card type starts in that billing category.
            this.Type = PayType.PartTime;
            this.Remark = "";
            this.Flag = 0;
        }

        /// <summary>
        /// 指定主键值初始化
        /// </summary>
        public CardTypeInfo(int id)
        {
            this.ID = id;
            this.Name = "";
            this.Type = PayType.PartTime;
            this.Remark = "";
            this.Flag = 0;
        }
        #endregion

        #region Clone

        public CardTypeInfo Clone()
        {
            // Memberwise copy. The fields are ints, an enum and immutable strings, so the copy is
            // independent of the original.
            return this.MemberwiseClone() as CardTypeInfo;
        }

        object ICloneable.Clone()
        {
            // Builds through the default constructor and copies the five properties. Unlike the
            // public Clone, a subclass instance comes back as a plain CardTypeInfo.
            CardTypeInfo aInfo = new CardTypeInfo();
            aInfo.ID = this.ID;
            aInfo.Name = this.Name;
            aInfo.Type = this.Type;
            aInfo.Remark = this.Remark;
            aInfo.Flag = this.Flag;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// 卡片类型数据表
    /// </summary>
    public class DBCardTypeA
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "CardTypeA";
        /// <summary>
        /// 更新的临时表名
        /// </summary>
        public const string TempTable = "CardTypeATemp";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 主键
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// 名称
        /// </summary>
        public const string Name = "Name";
        /// <summary>
        /// 类别 0:Part-Time 1:One-Time
        /// </summary>
        public const string PayType = "PayType";
        /// <summary>
        /// 备注
        /// </summary>
        public const string Remark = "Remark";
        /// <summary>
        /// 标志 0显示 -1不显示
        /// </summary>
        public const string Flag = "Flag";
        #endregion
    }
    #endregion

}
