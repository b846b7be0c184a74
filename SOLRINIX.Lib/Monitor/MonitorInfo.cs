using System;

namespace SOLRINIX.Lib.Monitor
{
	#region -- 联网摄像头信息 --
	/// <summary>
	/// 联网摄像头信息
	/// </summary>
	public class MonitorInfo:ICloneable
	{
		private int id; // 联网摄像头编号 
		private string name; // 摄像头名称 
		private string path; // 网络地址 
				
		/// <summary>
		/// 联网摄像头编号   主键
		/// </summary>
		public int ID{ get{return id;}set{id=value;}}
		public string Name{ get{return name;}set{name=value;}}
		public string Path{ get{return path;}set{path=value;}}
        public override string ToString()
        {
            // Returns Name, which is empty after construction.
            return this.Name;
        }
		/// <summary>
		/// 缺省
		/// </summary>
		public MonitorInfo()
		{
			this.ID = 0;
			this.Name = "";
			this.Path = "";
		}

	    /// <summary>
		/// 指定联网摄像头编号  
		/// </summary>
		/// <param name="id">联网摄像头编号 主键 </param>
		public MonitorInfo( int id)
		{
			this.ID =id;
			this.Name = "";
			this.Path = "";
		}

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns>MonitorInfo</returns>
        public MonitorInfo Clone()
        {
            // Shallow copy. The fields are an int and two immutable strings, so nothing is shared
            // mutably.
            return (MonitorInfo)MemberwiseClone();
        }

        /// <summary>
        /// Copies field by field onto a default instance. Any new field must also be listed here.
        /// </summary>
        object ICloneable.Clone()
        {
            MonitorInfo zInfo = new MonitorInfo();
            zInfo.ID = this.ID;
            zInfo.Name = this.Name;
            zInfo.Path = this.Path;
            return zInfo;
        }
	}
	#endregion

	#region -- 定义数据库与类的字段之间的对应关系 --
	/// <summary>
	/// 定义数据库与类的字段之间的对应关系
	/// </summary>
	public class DBMonitorA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="MonitorA";
		public const string TempTable="MonitorATemp";
		/// <summary>
		/// 联网摄像头编号  
		/// </summary>
		public const string ID="ID";
		public const string Name="Name";
		public const string Path="Path";
	}
	#endregion
}
