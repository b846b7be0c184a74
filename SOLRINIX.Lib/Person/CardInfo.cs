/*
 * Holds one card record: card number, type and billing ids, issue, expiry and loss states with
 * their dates, the last swipe status and time, a remark and a flag. DBCardA lists the CardA table,
 * a CardATemp table and one column name per property, each the same as the property name. Both
 * constructors build an unissued, not-lost card of type 1 whose four dates all equal one reading
 * of the clock; the id constructor also sets ID. Copies come from the memberwise public Clone, or
 * from ICloneable.Clone, which builds through the default constructor and copies all thirteen
 * properties.
 */
using System;
using SOLRINIX.Lib.Enums;
using SOLRINIX.Lib.Common;
using SOLRINIX.Lib.Param;

namespace SOLRINIX.Lib.Person
{
    #region 类定义
    /// <summary>
    /// 卡片数据记录
    /// </summary>
    public class CardInfo : ICloneable
    {


        /// <summary>
        /// Every field is a value type, an enum or an immutable string, so neither copy route
        /// leaves two cards sharing mutable state.
        /// </summary>
        int id;
        string no;
        int typeID;
        int payment;
        int isIssued;
        DateTime issuedDate;
        DateTime expireDate;
        int isLosed;
        DateTime losedDate;
        SwipeType lastStatus;
        DateTime lastDate;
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
        /// 卡号
        /// </summary>
        public string NO
        {
            get { return this.no; }
            set { this.no = value; }
        }

        /// <summary>
        /// 卡片类型ID
        /// </summary>
        public int TypeID
        {
            get { return this.typeID; }
            set { this.typeID = value; }
        }

        /// <summary>
        /// 计费时段ID
        /// </summary>
        public int Payment
        {
            get { return this.payment; }
            set { this.payment = value; }
        }

        /// <summary>
        /// 是否发卡?
        /// </summary>
        public int IsIssued
        {
            get { return this.isIssued; }
            set { this.isIssued = value; }
        }

        /// <summary>
        /// 发卡日期
        /// </summary>
        public DateTime IssuedDate
        {
            get { return this.issuedDate; }
            set { this.issuedDate = value; }
        }

        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime ExpireDate
        {
            get { return this.expireDate; }
            set { this.expireDate = value; }
        }

        /// <summary>
        /// 是否挂失?
        /// </summary>
        public int IsLosed
        {
            get { return this.isLosed; }
            set { this.isLosed = value; }
        }

        /// <summary>
        /// 最近挂失时间
        /// </summary>
        public DateTime LosedDate
        {
            get { return this.losedDate; }
            set { this.losedDate = value; }
        }

        /// <summary>
        /// 最新出入状态
        /// </summary>
        public SwipeType LastStatus
        {
            get { return this.lastStatus; }
            set { this.lastStatus = value; }
        }

        /// <summary>
        /// 最近出入时间
        /// </summary>
        public DateTime LastDate
        {
            get { return this.lastDate; }
            set { this.lastDate = value; }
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
            // Displays the card number, so a default object shows the literal number set by the
            // constructor.
            return this.NO;
        }

        #endregion

        #region New
        public CardInfo()
        {
            this.ID = 0;
            // Every new card carries this same fixed number until a caller assigns NO, so two
            // unsaved cards cannot be told apart by NO.
            this.NO = "00000011";
            // A fresh card refers to card type id 1 and billing id 0 until these are assigned.
            this.TypeID = 1;
            this.Payment = 0;
            this.IsIssued = 0;
            // DateTime.Now is read only once. The next lines copy this value, so IssuedDate,
            // ExpireDate, LosedDate and LastDate are exactly equal rather than four separate clock
            // reads that could differ by some ticks.
            this.IssuedDate = DateTime.Now;
            // Expiry therefore starts at the issue instant itself, not at any later date.
            this.ExpireDate = this.IssuedDate;
            this.IsLosed = 0;
            this.LosedDate = this.IssuedDate;
            // No swipe has been recorded yet. LastDate below only mirrors the creation time.
            this.LastStatus = SwipeType.Non;
            this.LastDate = this.IssuedDate;
            this.Remark = "";
            this.Flag = 0;
        }

        /// <summary>
        /// 指定主键值初始化
        /// </summary>
        public CardInfo(int id)
        {
            // Same defaults as the parameterless constructor, including its own single clock read;
            // only ID differs.
            this.ID = id;
            this.NO = "00000011";
            this.TypeID = 1;
            this.Payment = 0;
            this.IsIssued = 0;
            this.IssuedDate = DateTime.Now;
            this.ExpireDate = this.IssuedDate;
            this.IsLosed = 0;
            this.LosedDate = this.IssuedDate;
            this.LastStatus = SwipeType.Non;
            this.LastDate = this.IssuedDate;
            this.Remark = "";
            this.Flag = 0;
        }
        #endregion

        #region Clone

        public CardInfo Clone()
        {
            // Shallow memberwise copy of all thirteen fields in one step.
            return this.MemberwiseClone() as CardInfo;
        }

        object ICloneable.Clone()
        {
            // The default constructor runs first, reading the clock once, before every property is
            // overwritten with this instance's values. The result is a plain CardInfo even for a
            // subclass.
            CardInfo aInfo = new CardInfo();
            aInfo.ID = this.ID;
            aInfo.NO = this.NO;
            aInfo.TypeID = this.TypeID;
            aInfo.Payment = this.Payment;
            aInfo.IsIssued = this.IsIssued;
            aInfo.IssuedDate = this.IssuedDate;
            aInfo.ExpireDate = this.ExpireDate;
            aInfo.IsLosed = this.IsLosed;
            aInfo.LosedDate = this.LosedDate;
            aInfo.LastStatus = this.LastStatus;
            aInfo.LastDate = this.LastDate;
            aInfo.Remark = this.Remark;
            aInfo.Flag = this.Flag;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// 卡片数据表
    /// </summary>
    public class DBCardA
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "CardA";
        /// <summary>
        /// 更新的临时表名
        /// </summary>
        public const string TempTable = "CardATemp";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 主键
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// 卡号
        /// </summary>
        public const string NO = "NO";
        /// <summary>
        /// 卡片类型ID
        /// </summary>
        public const string TypeID = "TypeID";
        /// <summary>
        /// 计费时段ID
        /// </summary>
        public const string Payment = "Payment";
        /// <summary>
        /// 是否发卡?
        /// </summary>
        public const string IsIssued = "IsIssued";
        /// <summary>
        /// 发卡日期
        /// </summary>
        public const string IssuedDate = "IssuedDate";
        /// <summary>
        /// 过期时间
        /// </summary>
        public const string ExpireDate = "ExpireDate";
        /// <summary>
        /// 是否挂失?
        /// </summary>
        public const string IsLosed = "IsLosed";
        /// <summary>
        /// 最近挂失时间
        /// </summary>
        public const string LosedDate = "LosedDate";
        /// <summary>
        /// 最新出入状态
        /// </summary>
        public const string LastStatus = "LastStatus";
        /// <summary>
        /// 最近出入时间
        /// </summary>
        public const string LastDate = "LastDate";
        /// <summary>
        /// 备注
        /// </summary>
        public const string Remark = "Remark";
        /// <summary>
        /// 标志 0显示 1不显示
        /// </summary>
        public const string Flag = "Flag";
        #endregion
    }
    #endregion

}
