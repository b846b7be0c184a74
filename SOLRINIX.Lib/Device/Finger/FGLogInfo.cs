/*
 * Holds one fingerprint log entry (integer ids, a log type and a timestamp) and pairs it with
 * DBFGLogA, whose constants give the FingerLog table name and a column name per property, here the
 * same as the property names. The constructors set every value to zero except LogDate, which takes
 * the current time; the id constructor also sets ID. All fields are value types, so both copy
 * routes give fully independent objects with equal values: the memberwise public Clone and the
 * property-by-property ICloneable.Clone.
 */
using System;
using SOLRINIX.Lib.Enums;
using SOLRINIX.Lib.Person;
using SOLRINIX.Lib.Device.MD44;
using SOLRINIX.Lib.Device.MD24;
using SOLRINIX.Lib.Device.RS485;

namespace SOLRINIX.Lib.Device.Finger
{
    #region 类定义
    /// <summary>
    /// 指纹记录
    /// </summary>
    public class FGLogInfo : ICloneable
    {
        /// <summary>
        /// Plain backing fields. Each is an int or a DateTime, so a copied instance never shares
        /// state with the original.
        /// </summary>
        int id;
        int departID;
        int personID;
        int personID2;
        int logType;
        System.DateTime logDate;
        int rev;

        /// <summary>
        /// 主键
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 系统单位ID
        /// </summary>
        public int DepartID
        {
            get { return this.departID; }
            set { this.departID = value; }
        }

        /// <summary>
        /// 主人身份证的ID号
        /// </summary>
        public int PersonID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }

        /// <summary>
        /// 授权人身份证的ID号
        /// </summary>
        public int PersonID2
        {
            get { return this.personID2; }
            set { this.personID2 = value; }
        }

        /// <summary>
        /// 日期同步类型
        /// </summary>
        public int LogType
        {
            get { return this.logType; }
            set { this.logType = value; }
        }

        /// <summary>
        /// 日志日期
        /// </summary>
        public DateTime LogDate
        {
            get { return this.logDate; }
            set { this.logDate = value; }
        }

        /// <summary>
        /// 保留
        /// </summary>
        public int Rev
        {
            get { return this.rev; }
            set { this.rev = value; }
        }

        #region ToString
        public override string ToString()
        {
            // Returns the owner id as text, so a default-constructed entry prints as "0".
            return this.PersonID.ToString();
        }

        #endregion

        #region New
        public FGLogInfo()
        {
            this.ID = 0;
            this.DepartID = 0;
            this.PersonID = 0;
            this.PersonID2 = 0;
            this.LogType = 0;
            // LogDate is the only value taken from outside the constructor: it reads the clock
            // when the object is created, and stays at that instant unless a caller assigns
            // another time.
            this.LogDate = DateTime.Now;
            this.Rev = 0;
        }

        /// <summary>
        /// 指定主键值初始化
        /// </summary>
        public FGLogInfo(int id)
        {
            // Same defaults as the parameterless constructor, with only ID taken from the
            // argument. For example, new FGLogInfo(7) gives ID 7 with every other int at 0.
            this.ID = id;
            this.DepartID = 0;
            this.PersonID = 0;
            this.PersonID2 = 0;
            this.LogType = 0;
            this.LogDate = DateTime.Now;
            this.Rev = 0;
        }
        #endregion

        #region Clone

        public FGLogInfo Clone()
        {
            // Memberwise copy. The as cast cannot yield null here, because MemberwiseClone returns
            // an object of this instance's runtime type.
            return this.MemberwiseClone() as FGLogInfo;
        }

        object ICloneable.Clone()
        {
            // Built through the default constructor, after which all seven properties are copied.
            // Unlike the public Clone, a subclass instance comes back as a plain FGLogInfo.
            FGLogInfo aInfo = new FGLogInfo();
            aInfo.ID = this.ID;
            aInfo.DepartID = this.DepartID;
            aInfo.PersonID = this.PersonID;
            aInfo.PersonID2 = this.PersonID2;
            aInfo.LogType = this.LogType;
            aInfo.LogDate = this.LogDate;
            aInfo.Rev = this.Rev;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// 指纹记录数据表
    /// </summary>
    public class DBFGLogA
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "FingerLog";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 主键
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// 系统单位ID
        /// </summary>
        public const string DepartID = "DepartID";
        /// <summary>
        /// 主人身份证的ID号
        /// </summary>
        public const string PersonID = "PersonID";
        /// <summary>
        /// 授权人身份证的ID号
        /// </summary>
        public const string PersonID2 = "PersonID2";
        /// <summary>
        /// 日期同步类型
        /// </summary>
        public const string LogType = "LogType";
        /// <summary>
        /// 日志日期
        /// </summary>
        public const string LogDate = "LogDate";
        /// <summary>
        /// 保留
        /// </summary>
        public const string Rev = "Rev";
        #endregion
    }
    #endregion

}
