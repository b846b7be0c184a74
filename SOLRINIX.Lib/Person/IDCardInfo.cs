/*
 * Holds one identity card's details in private fields behind properties that check nothing. Both
 * constructors assign all seven fields, giving empty strings, a fixed non-empty default for Sex,
 * and a Birthday set to the current local time. The public Clone makes a memberwise copy and the
 * explicit ICloneable.Clone copies each property onto a new instance; since every field is a value
 * type or an immutable string, both give independent copies.
 */
using System;

namespace SOLRINIX.Lib.Person
{
    //身份证信息
    public class IDCardInfo : ICloneable
    {
        int mID;                    //编号
        string mName;                //姓名
        string mSex;                //性别
        DateTime mBirthday;            //出生日期
        string mNation;                //民族
        string mAddress;            //住址
        string mNumber;                //身份证号

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string Sex
        {
            get { return mSex; }
            set { mSex = value; }
        }

        public DateTime Birthday
        {
            get { return mBirthday; }
            set { mBirthday = value; }
        }

        public string Nation
        {
            get { return mNation; }
            set { mNation = value; }
        }

        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        public string Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }

        /// <summary>
        /// Returns Name, which is empty on a fresh instance.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        //构造函数
        public IDCardInfo()
        {
            ID = 0;
            Name = "";
            Sex = "男";
            // Birthday defaults to now rather than to an empty date, so an unset birthday reads as
            // today.
            Birthday = DateTime.Now;
            Nation = "";
            Address = "";
            Number = "";
        }
        /// <summary>
        /// Differs from the parameterless constructor only in taking ID from the argument.
        /// </summary>
        public IDCardInfo(int id)
        {
            ID = id;
            Name = "";
            Sex = "男";
            Birthday = DateTime.Now;
            Nation = "";
            Address = "";
            Number = "";
        }

        //浅表克隆
        public IDCardInfo Clone()
        {
            return (IDCardInfo)this.MemberwiseClone();
        }

        #region ICloneable 成员

        /// <summary>
        /// Assigns all seven properties after the default constructor has run, so the default Sex
        /// and Birthday never reach the clone.
        /// </summary>
        object ICloneable.Clone()
        {
            IDCardInfo en = new IDCardInfo();
            en.ID = this.ID;
            en.Name = this.Name;
            en.Sex = this.Sex;
            en.Birthday = this.Birthday;
            en.Nation = this.Nation;
            en.Address = this.Address;
            en.Number = this.Number;
            return en;
        }

        #endregion
    }
}
