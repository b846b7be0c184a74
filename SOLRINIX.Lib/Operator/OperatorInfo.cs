/*
 * Holds one operator account as public fields rather than properties: id, name, password,
 * LevelType access level, department, linked person id and remark. Both constructors set Level to
 * Operator, department to 1, person to 0 and strings to empty, and differ only in ID. DBOperatorA
 * maps these fields to columns, most of them under an Oper prefix such as OperID and OperPwd.
 */
using System;

namespace SOLRINIX.Lib.Operator
{
	#region -- 操作员信息 --
	/// <summary>
	/// 操作员信息
	/// </summary>
	public class OperatorInfo:ICloneable
	{
		public int ID;				// 操作员ID
		public string Name;			// 姓名
		public string Password;		// 密码
		public SOLRINIX.Lib.Enums.LevelType Level; 		// 操作级别
		public int DepartID;		// 部门
		public int PersonID;		// 引用人员ID
		public string Remark;		// 备注

        public override string ToString()
        {
            return this.Name;
        }

		/// <summary>
		/// 缺省
		/// </summary>
		public OperatorInfo()
		{
			this.ID = 0;
			this.Name = "";
			this.Password = "";
			this.Level = SOLRINIX.Lib.Enums.LevelType.Operator;
			// New operators start in department 1, not 0.
			this.DepartID = 1;
			this.PersonID = 0;
			this.Remark = "";
		}

	    /// <summary>
	    /// 指定操作员ID
	    /// </summary>
	    /// <param name="id">操作员ID</param>
	    public OperatorInfo( int id)
		{
			this.ID =id;
			this.Name = "";
			this.Password = "";
			this.Level = SOLRINIX.Lib.Enums.LevelType.Operator;
			this.DepartID = 1;
			this.PersonID = 0;
			this.Remark = "";
		}

            /// <summary>
            /// 拷贝
            /// </summary>
            /// <returns>OperatorInfo</returns>
            public OperatorInfo Clone()
            {
                // MemberwiseClone copies every field into the new object, Password included.
                return (OperatorInfo)MemberwiseClone();
            }

            /// <summary>
            /// Copies field by field through the default constructor. Only ints, strings and the
            /// Level value are copied, so the result equals the typed Clone result.
            /// </summary>
            object ICloneable.Clone()
            {
                OperatorInfo zInfo = new OperatorInfo();
                zInfo.ID = this.ID;
                zInfo.Name = this.Name;
                zInfo.Password = this.Password;
                zInfo.Level = this.Level;
                zInfo.DepartID = this.DepartID;
                zInfo.PersonID = this.PersonID;
                zInfo.Remark = this.Remark;
                return zInfo;
            }
	}
	#endregion

	#region -- 定义数据库与类的字段之间的对应关系 --
	/// <summary>
	/// 定义数据库与类的字段之间的对应关系
	/// </summary>
	public class DBOperatorA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="OperatorA";
		/// <summary>
		/// 操作员编号  
		/// </summary>
		public const string ID="OperID";
		public const string Name="OperName";
		public const string Password="OperPwd";
		public const string Level="OperLevel";
		public const string Remark="Remark";
		public const string DepartID="DepartID";
		public const string PersonID="PersonID";

	}
	#endregion
}
