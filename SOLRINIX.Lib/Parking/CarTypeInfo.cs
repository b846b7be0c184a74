/*
 * Holds one vehicle type: id, name, remark and a spare flag. Both constructors clear every field
 * except ID, and ToString returns the name. DBCarTypeA names the table CarTypeA and a TempTable
 * CarTypeATemp, and its column names are identical to the property names.
 */
using System;

namespace SOLRINIX.Lib.Parking
{
	#region -- 车辆类型信息 --
	/// <summary>
	/// 车辆类型信息
	/// </summary>
	public class CarTypeInfo:ICloneable
	{
		private int id; // 车辆类型编号 
		private string name; // 车辆类型名称
		private string remark; // 备用
		private int flag; // 备用
				
		/// <summary>
		/// 车辆类型编号  
		/// </summary>
		public int ID{ get{return id;}set{id=value;}}
		public string Name{ get{return name;}set{name=value;}}
		public string Remark{ get{return remark;}set{remark=value;}}
		public int Flag{ get{return flag;}set{flag=value;}}
	    public override string ToString()
	    {
	        return this.Name;
	    }
		/// <summary>
		/// 缺省
		/// </summary>
		public CarTypeInfo()
		{
			this.ID = 0;
			this.Name = "";
			this.Remark = "";
			this.Flag = 0;
		}

		/// <summary>
		/// 指定车辆类型编号  
		/// </summary>
		/// <param name="id">车辆类型编号 </param>
		public CarTypeInfo( int id)
		{
			this.ID =id;
			this.Name = "";
			this.Remark = "";
			this.Flag = 0;
		}

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns>CarTypeInfo</returns>
        public CarTypeInfo Clone()
        {
            return (CarTypeInfo)MemberwiseClone();
        }

        /// <summary>
        /// Explicit ICloneable copy built field by field. All four fields are ints or strings, so
        /// it matches the MemberwiseClone result from the typed Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            CarTypeInfo zInfo = new CarTypeInfo();
            zInfo.ID = this.ID;
            zInfo.Name = this.Name;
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
	public class DBCarTypeA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="CarTypeA";
		/// <summary>
		/// Declared alongside Table. The column constants below are not tied to either table name.
		/// </summary>
		public const string TempTable="CarTypeATemp";
		/// <summary>
		/// 车辆类型编号  
		/// </summary>
		public const string ID="ID";
		public const string Name="Name";
		public const string Remark="Remark";
		public const string Flag="Flag";
	}
	#endregion
}
