/*
 * Holds one department record: id, name, numeric code, parent id (PID) for nesting under another
 * department, a LimitType for operation rights, a remark and a spare flag. Both constructors give
 * every field the same defaults and differ only in ID, so a new object never carries a null
 * string. GetLimit turns a stored integer into a display label, and DBDepartA names the table and
 * the column for each property.
 */
using System;

namespace SOLRINIX.Lib.Department
{
	#region -- 部门管理信息 --
	/// <summary>
	/// 部门管理信息
	/// </summary>
	public class DepartInfo:ICloneable
	{
		private int id; // 部门编号 主键
		private string name; // 部门名称
		private int code; // 部门代号
		private int pid; // 上级部门编号
		private LimitType limits; // 操作权限
		private string remark; // 备注
		private int flag; // 备用
				
		/// <summary>
		/// 部门编号   主键
		/// </summary>
		public int ID{ get{return id;}set{id=value;}}
		public string Name{ get{return name;}set{name=value;}}
		public int Code{ get{return code;}set{code=value;}}
		public int PID{ get{return pid;}set{pid=value;}}
		public LimitType Limits{ get{return limits;}set{limits=value;}}
		public string Remark{ get{return remark;}set{remark=value;}}
		public int Flag{ get{return flag;}set{flag=value;}}

        /// <summary>
        /// Returns Name, so a department shown as text displays its name, which is an empty string
        /// on a new object.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
		/// <summary>
		/// 缺省
		/// </summary>
		public DepartInfo()
		{
			this.ID = 0;
			this.Name = "";
			this.Code = 0;
			this.PID = 0;
			this.Limits = LimitType.Branch;
			this.Remark = "";
			this.Flag = 0;
		}

		/// <summary>
		/// 指定部门编号  主键
		/// </summary>
		/// <param name="id">部门编号 主键 </param>
		public DepartInfo( int id)
		{
			this.ID =id;
			this.Name = "";
			this.Code = 0;
			this.PID = 0;
			this.Limits = LimitType.Branch;
			this.Remark = "";
			this.Flag = 0;
		}

	    
	    /// <summary>
	    /// Maps 1, 2 and 3 to three fixed labels. Any other value, including 0 or a negative
	    /// number, falls through to the catch-all label.
	    /// </summary>
	    public static string GetLimit(int limit)
	    {
	        switch (limit)
	        {
                case 1:
                    return "控制中心";
                case 2:
                    return "库管中心";
                case 3:
                    return "营业网点";
                default:
                    return "其他";
	        }
	    }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns>DepartInfo</returns>
        public DepartInfo Clone()
        {
            return (DepartInfo)MemberwiseClone();
        }

        /// <summary>
        /// Builds the copy by hand through the default constructor. Every field is a value type or
        /// an immutable string, so the result matches the MemberwiseClone copy made by the typed
        /// Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            DepartInfo zInfo = new DepartInfo();
            zInfo.ID = this.ID;
            zInfo.Name = this.Name;
            zInfo.Code = this.Code;
            zInfo.PID = this.PID;
            zInfo.Limits = this.Limits;
            zInfo.Remark = this.Remark;
            zInfo.Flag = this.Flag;
            return zInfo;
        }

	}
	#endregion

	#region -- 定义数据库与类的字段之间的对应关系 --
	/// <summary>
	/// 定义数据库与类的字段之间的对应关系
	/// </summary>
	public class DBDepartA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="DepartmentA";
		/// <summary>
		/// 部门编号  
		/// </summary>
		public const string ID="DeptID";
		/// <summary>
		/// Some column names differ from the property names, for example ID is stored as DeptID and
		/// Name as DeptName.
		/// </summary>
		public const string Name = "DeptName";
		public const string Code="DeptCode";
		public const string PID="DeptPID";
		public const string Remark = "Remark";
		public const string Limits = "Limits";
		public const string Flag = "Flag";
	}
	#endregion
}
