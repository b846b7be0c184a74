/*
 * Holds one employee record in private fields behind get/set properties that check nothing,
 * keeping an in-memory photo next to its path. Both constructors assign every field, stamp
 * EntryDate and LeftDate with the current time, and set ManageClass to 1. Copies come two ways:
 * the public Clone makes a memberwise copy, and the explicit ICloneable.Clone sets all fourteen
 * properties on a fresh instance; both share the same Image object.
 */
using System;
using System.Drawing;

namespace SOLRINIX.Lib.Person
{
    //员工信息
    public class EmployeInfo : ICloneable
    {
        int mID;                //编号
        string mName;            //姓名
        int mDepartID;            //部门
        int mManageClass;        //权限
        string mPolitical;        //政治面貌
        string mTelephone;        //电话
        string mEmail;            //Email
        DateTime mEntryDate;    //入职日期
        DateTime mLeftDate;        //离职日期
        string mAddress;        //地址
        string mPhotoPath;        //照片路径（用于传输）
        Image mPhoto;            //照片
        string mRemark;            //备注
        int mFlag;                //标记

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

        public int DepartID
        {
            get { return mDepartID; }
            set { mDepartID = value; }
        }

        public int ManageClass
        {
            get { return mManageClass; }
            set { mManageClass = value; }
        }

        public string Political
        {
            get { return mPolitical; }
            set { mPolitical = value; }
        }

        public string Telephone
        {
            get { return mTelephone; }
            set { mTelephone = value; }
        }

        public string Email
        {
            get { return mEmail; }
            set { mEmail = value; }
        }

        public DateTime EntryDate
        {
            get { return mEntryDate; }
            set { mEntryDate = value; }
        }

        public DateTime LeftDate
        {
            get { return mLeftDate; }
            set { mLeftDate = value; }
        }

        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        public string PhotoPath
        {
            get { return mPhotoPath; }
            set { mPhotoPath = value; }
        }

        public Image Photo
        {
            get { return mPhoto; }
            set { mPhoto = value; }
        }

        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        public int Flag
        {
            get { return mFlag; }
            set { mFlag = value; }
        }

        /// <summary>
        /// Returns Name, which both constructors set to an empty string, so a fresh instance prints
        /// as empty.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        //构造函数
        public EmployeInfo()
        {
            // DepartID starts at 0 here, while the id constructor starts it at 1.
            ID = 0;
            Name = "";
            DepartID = 0;
            ManageClass = 1;
            Telephone = "";
            Email = "";
            Political = "";
            // EntryDate and LeftDate each read DateTime.Now separately, so the two can differ by a
            // tick; both are local time.
            EntryDate = DateTime.Now;
            LeftDate = DateTime.Now;
            Address = "";
            PhotoPath = "";
            Photo = null;
            Remark = "";
            Flag = 0;
        }
        /// <summary>
        /// Takes ID from the argument; everything else matches the parameterless constructor apart
        /// from DepartID.
        /// </summary>
        public EmployeInfo(int id)
        {
            ID = id;
            Name = "";
            DepartID = 1;
            ManageClass = 1;
            Telephone = "";
            Email = "";
            Political = "";
            EntryDate = DateTime.Now;
            LeftDate = DateTime.Now;
            Address = "";
            PhotoPath = "";
            Photo = null;
            Remark = "";
            Flag = 0;
        }

        //浅表克隆
        public EmployeInfo Clone()
        {
            // MemberwiseClone copies each field; Photo is copied as a reference, so both objects
            // hold one Image, and disposing it through either affects both.
            return (EmployeInfo)this.MemberwiseClone();
        }

        #region ICloneable 成员

        /// <summary>
        /// The fresh instance first runs the parameterless constructor, which reads DateTime.Now
        /// twice, and then all fourteen properties are overwritten, so none of those defaults
        /// survives.
        /// </summary>
        object ICloneable.Clone()
        {
            EmployeInfo en = new EmployeInfo();
            en.ID = this.ID;
            en.Name = this.Name;
            en.DepartID = this.DepartID;
            en.ManageClass = this.ManageClass;
            en.Telephone = this.Telephone;
            en.Email = this.Email;
            en.Political = this.Political;
            en.EntryDate = this.EntryDate;
            en.LeftDate = this.LeftDate;
            en.Address = this.Address;
            en.PhotoPath = this.PhotoPath;
            en.Photo = this.Photo;
            en.Remark = this.Remark;
            en.Flag = this.Flag;

            return en;
        }

        #endregion
    }
}
