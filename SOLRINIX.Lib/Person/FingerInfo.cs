/*
 * Holds one fingerprint access-control user: ID and name, management level, attendance role and
 * plan, department, verify mode, template count, a password switch and value, a card number and a
 * reserve string. Each property is named like a column constant in DBFingerA. Both constructors
 * apply one set of defaults and differ only in ID. The public Clone makes a MemberwiseClone, while
 * the explicit ICloneable.Clone rebuilds the object from the parameterless constructor and copies
 * every property, so both yield equal field values.
 */
using System;

namespace SOLRINIX.Lib.Person
{
    /// <summary>
    /// 指纹门禁用户
    /// </summary>
    public class FingerInfo : ICloneable
    {
        private int _id;
        /// <summary>
        /// 用户ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _manageClass;
        /// <summary>
        /// 管理等级
        /// </summary>
        public int ManageClass
        {
            get { return _manageClass; }
            set { _manageClass = value; }
        }

        private int _attendRole;
        /// <summary>
        /// 考勤角色
        /// </summary>
        public int AttendRole
        {
            get { return _attendRole; }
            set { _attendRole = value; }
        }


        private int _departID;
        /// <summary>
        /// 部门
        /// </summary>
        public int DepartID
        {
            get { return _departID; }
            set { _departID = value; }
        }


        private int _attendPlan;
        /// <summary>
        /// 考勤计划
        /// </summary>
        public int AttendPlan
        {
            get { return _attendPlan; }
            set { _attendPlan = value; }
        }


        private int _verifyMode;
        /// <summary>
        /// 识别方式
        /// </summary>
        public int VerifyMode
        {
            get { return _verifyMode; }
            set { _verifyMode = value; }
        }


        /// <summary>
        /// TemplateCount is a plain stored number. The class never recounts templates, so the value
        /// changes only when a caller sets it.
        /// </summary>
        private int _templateCount;
        /// <summary>
        /// 指纹模板数
        /// </summary>
        public int TemplateCount
        {
            get { return _templateCount; }
            set { _templateCount = value; }
        }


        /// <summary>
        /// IsUserPassword is an int stored separately from UserPassword, and setting one does not
        /// touch the other.
        /// </summary>
        private int _isUserPassword;
        /// <summary>
        /// 是否用户密码
        /// </summary>
        public int IsUserPassword
        {
            get { return _isUserPassword; }
            set { _isUserPassword = value; }
        }

        private string _userPassword;
        /// <summary>
        /// 用户密码
        /// </summary>
        public string UserPassword
        {
            get { return _userPassword; }
            set { _userPassword = value; }
        }

        /// <summary>
        /// CardID is a string here, while PersonInfo.CardID is an int, so values moved between the
        /// two classes need conversion.
        /// </summary>
        private string _cardID;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardID
        {
            get { return _cardID; }
            set { _cardID = value; }
        }



        private string _reserve;
        /// <summary>
        /// 保留信息
        /// </summary>
        public string Reserve
        {
            get { return _reserve; }
            set { _reserve = value; }
        }


        /// <summary>
        /// 显示用户名称
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The text form is Name, which is the empty string on a new object.
            return Name;
        }

        /// <summary>
        /// 空构造函数
        /// </summary>
        public FingerInfo()
        {
            // ManageClass, DepartID and AttendPlan start at 1, and the other ints start at 0.
            // UserPassword and CardID get fixed string defaults. FingerInfo(int) repeats all of
            // these, so edit both constructors together.
            ID = 0;
            Name = "";
            ManageClass = 1;
            AttendRole = 0;
            DepartID = 1;
            AttendPlan = 1;
            VerifyMode = 0;
            TemplateCount = 0;
            IsUserPassword = 0;
            UserPassword = "0000";
            CardID = "0";
            Reserve = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">人员序号</param>
        public FingerInfo(int id)
        {
            // Only ID differs from the parameterless constructor. For example, FingerInfo(5) has
            // ID 5 and every other field at the defaults above.
            this.ID = id;
            Name = "";
            ManageClass = 1;
            AttendRole = 0;
            DepartID = 1;
            AttendPlan = 1;
            VerifyMode = 0;
            TemplateCount = 0;
            IsUserPassword = 0;
            UserPassword = "0000";
            CardID = "0";
            Reserve = "";
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        public FingerInfo Clone()
        {
            // Bound for calls through a FingerInfo variable; returns a field-for-field copy made
            // by MemberwiseClone.
            return (FingerInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        Object ICloneable.Clone()
        {
            // Used only through an ICloneable reference. All twelve properties are copied after
            // the constructor sets its defaults, so any property added later must be listed here
            // too.
            FingerInfo infenger = new FingerInfo();
            infenger.ID = this.ID;
            infenger.Name = this.Name;
            infenger.ManageClass = this.ManageClass;
            infenger.AttendRole = this.AttendRole;
            infenger.DepartID = this.DepartID;
            infenger.AttendPlan = this.AttendPlan;
            infenger.VerifyMode = this.VerifyMode;
            infenger.TemplateCount = this.TemplateCount;
            infenger.IsUserPassword = this.IsUserPassword;
            infenger.UserPassword = this.UserPassword;
            infenger.CardID = this.CardID;
            infenger.Reserve = this.Reserve;
            return infenger;
        }
    }
}
