/*
 * Holds one menu entry: id, parent id, Chinese and English names for the item and for its menu, a
 * related table name, a grade level and a display value. Both constructors share their defaults
 * except for ID: PID 0, empty strings, Grade 0 and Display 1. DBMenuA names table MenuA and gives
 * column names identical to the property names, including the Name_EN and MenuName_EN spellings.
 */
using System;

namespace SOLRINIX.Lib.Menu
{
	#region -- 菜单管理信息 --
	/// <summary>
	/// 菜单管理信息
	/// </summary>
	public class MenuInfo:ICloneable
	{
		private int id; // 菜单编号 主键
		private int pid; // 所属父菜单ID
		private string name; // 菜单项名字-中文
		private string menuName; // 菜单名字-中文
		private string nameEN; // 菜单项名字-英文
		private string menuNameEN; // 菜单名字-英文
		private string relate; // 相关表名 
		private int grade; // 菜单级数
		private int display; // 是否显示
				
		/// <summary>
		/// 菜单编号   主键
		/// </summary>
		public int ID{ get{return id;}set{id=value;}}
		public int PID{ get{return pid;}set{pid=value;}}
		public string Name{ get{return name;}set{name=value;}}
		public string MenuName{ get{return menuName;}set{menuName=value;}}
		public string Name_EN{ get{return nameEN;}set{nameEN=value;}}
		public string MenuName_EN{ get{return menuNameEN;}set{menuNameEN=value;}}
		public string Relate{ get{return relate;}set{relate=value;}}
		public int Grade{ get{return grade;}set{grade=value;}}
		public int Display{ get{return display;}set{display=value;}}

        /// <summary>
        /// Returns the Chinese item name, not MenuName or either English name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
		/// <summary>
		/// 缺省
		/// </summary>
		public MenuInfo()
		{
			// The default id is 1, while the other record types here start at 0. The id
			// constructor sets the given value instead.
			this.ID = 1;
			this.PID = 0;
			this.Name = "";
			this.MenuName = "";
			this.Name_EN = "";
			this.MenuName_EN = "";
			this.Relate = "";
			this.Grade = 0;
			this.Display = 1;
		}

		/// <summary>
		/// 指定菜单编号  主键
		/// </summary>
		/// <param name="id">菜单编号 主键 </param>
		public MenuInfo( int id)
		{
			this.ID =id;
			this.PID = 0;
			this.Name = "";
			this.MenuName = "";
			this.Name_EN = "";
			this.MenuName_EN = "";
            this.Relate = "";
            this.Grade = 0;
            this.Display = 1;
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns>MenuInfo</returns>
        public MenuInfo Clone()
        {
            return (MenuInfo)MemberwiseClone();
        }

        /// <summary>
        /// Goes through the default constructor, whose id of 1 is then overwritten, so the copy
        /// holds the source's id. All fields are ints or strings, so it matches the MemberwiseClone
        /// copy.
        /// </summary>
        object ICloneable.Clone()
        {
            MenuInfo zInfo = new MenuInfo();
            zInfo.ID = this.ID;
            zInfo.PID = this.PID;
            zInfo.Name = this.Name;
            zInfo.MenuName = this.MenuName;
            zInfo.Name_EN = this.Name_EN;
            zInfo.MenuName_EN = this.MenuName_EN;
            zInfo.Relate = this.Relate;
            zInfo.Grade = this.Grade;
            zInfo.Display = this.Display;
            return zInfo;
        }
	}
	#endregion

	#region -- 定义数据库与类的字段之间的对应关系 --
	/// <summary>
	/// 定义数据库与类的字段之间的对应关系
	/// </summary>
	public class DBMenuA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="MenuA";
		/// <summary>
		/// 菜单编号   主键
		/// </summary>
		public const string ID="ID";
		public const string PID="PID";
		public const string Name="Name";
		public const string MenuName="MenuName";
		public const string Name_EN="Name_EN";
		public const string MenuName_EN="MenuName_EN";
		public const string Relate="Relate";
		public const string Grade="Grade";
		public const string Display="Display";
	}
	#endregion
}
