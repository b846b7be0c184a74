/*
 * Represents one person record: a name, a department, two card numbers, an employee number,
 * fingerprint and vehicle tag IDs, a remark and a deletion flag. Each property shares its name
 * with a column constant in DBPersonA. All numeric identifiers are ints and default to 0 in both
 * constructors. Copying is offered both as a typed MemberwiseClone and as an explicit
 * ICloneable.Clone that assigns each property to a freshly constructed object.
 */
using System;

namespace SOLRINIX.Lib.Person
{
    /// <summary>
    /// 人员信息表
    /// </summary>
    public class PersonInfo : ICloneable
    {
        private int _id;
        /// <summary>
        /// 序号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _departID;
        /// <summary>
        /// 部门(分组)
        /// </summary>
        public int DepartID
        {
            get { return _departID; }
            set { _departID = value; }
        }

        /// <summary>
        /// CardID and IDCardID are independent ints. Nothing here checks them for uniqueness or
        /// compares one with the other.
        /// </summary>
        private int _cardID;
        /// <summary>
        /// 卡Ⅰ号
        /// </summary>
        public int CardID
        {
            get { return _cardID; }
            set { _cardID = value; }
        }
        
        private int _idCardID;
        /// <summary>
        /// 卡Ⅱ号
        /// </summary>
        public int IDCardID
        {
            get { return _idCardID; }
            set { _idCardID = value; }
        }

        private int _employeID;
        /// <summary>
        /// 工号
        /// </summary>
        public int EmployeID
        {
            get { return _employeID; }
            set { _employeID = value; }
        }

        /// <summary>
        /// FingerID is a plain int with no link to any FingerInfo object. Any value, including 0,
        /// is accepted.
        /// </summary>
        private int _fingerID;
        /// <summary>
        /// 指纹ID
        /// </summary>
        public int FingerID
        {
            get { return _fingerID; }
            set { _fingerID = value; }
        }

        private int _carID;
        /// <summary>
        /// 车载电子标签ID号
        /// </summary>
        public int CarID
        {
            get { return _carID; }
            set { _carID = value; }
        }

        private string _remark;
        /// <summary>
        /// 备注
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
        /// 显示姓名
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns Name, which is empty on a new object. A caller that sets Name to null gets
            // null back.
            return Name;
        }

        /// <summary>
        /// 空构造函数
        /// </summary>
        public PersonInfo()
        {
            // DepartID defaults to 0 here, whereas FingerInfo and UHFReaderInfo start theirs at 1.
            // PersonInfo(int) repeats these defaults, so change both constructors together.
            ID = 0;
            Name = "";
            DepartID = 0;
            CardID = 0;
            IDCardID = 0;
            EmployeID = 0;
            FingerID = 0;
            CarID = 0;
            Remark = "";
            Flag = 0;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">用户序号</param>
        public PersonInfo(int id)
        {
            this.ID = id;
            Name = "";
            DepartID = 0;
            CardID = 0;
            IDCardID = 0;
            EmployeID = 0;
            FingerID = 0;
            CarID = 0;
            Remark = "";
            Flag = 0;
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        public PersonInfo Clone()
        {
            // A typed shallow copy. C# picks this over the explicit interface method when Clone is
            // called on a PersonInfo variable.
            return (PersonInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        Object ICloneable.Clone()
        {
            // Copies all ten properties onto an object built by the parameterless constructor.
            // Each new property must be added here, or the copy keeps its default.
            PersonInfo person = new PersonInfo();
            person.ID = this.ID;
            person.Name = this.Name;
            person.DepartID = this.DepartID;
            person.CardID = this.CardID;
            person.IDCardID = this.IDCardID;
            person.EmployeID = this.EmployeID;
            person.FingerID = this.FingerID;
            person.CarID = this.CarID;
            person.Remark = this.Remark;
            person.Flag = this.Flag;
            return person;
        }


    }


}
