/*
 * Holds one parking charge standard for a park and a car type. It stores a daily maximum, a
 * monthly rent, a working-day start and stop time, two sets of free time, charging time, first
 * charge and later charge, and a remark and flag. Both constructors load the same default tariff
 * and differ only in ID. No fee is calculated here, because the class only stores values.
 * DBChargeStandardA gives the table, a temp table and one column name per property, each matching
 * the property name.
 */
using System;

namespace SOLRINIX.Lib.Parking
{
	#region -- 停车收费标准信息 --
	/// <summary>
	/// 停车收费标准信息
	/// </summary>
	public class ChargeStandardInfo:ICloneable
	{
		private int id; // 年月日时分秒   主键
		private int parkID; //  ParkID
		private int carTypeID; //  CarTypeID
		private int chargeMax; //  日最高收费
		private int chargeMonth; //  月租车月收费
		private System.DateTime timeStart; //  上班开始时间
        private System.DateTime timeStop; //  下班结束时间
		private int freeTime1; //  时间1 免费时间 
		private int chargeTime1; //  时间1 计费时间
		private int chargeFirst1; //  时间1 首时收费
		private int chargeLast1; //  时间1 后时收费
		private int freeTime2; //  时间2 免费时间 
		private int chargeTime2; //  时间2 计费时间
		private int chargeFirst2; //  时间2 首时收费
		private int chargeLast2; //  时间2 后时收费
		private string remark; //  备注
		private int flag  ;  //  备用
			
		/// <summary>
		/// 年月日时分秒   主键
		/// </summary>
		public int ID { get{return id;}set{id=value;}}
		public int ParkID { get{return parkID;}set{parkID=value;}}
		public int CarTypeID { get{return carTypeID;}set{carTypeID=value;}}
		public int ChargeMax { get{return chargeMax;}set{chargeMax=value;}}
		public int ChargeMonth { get{return chargeMonth;}set{chargeMonth=value;}}
		public System.DateTime TimeStart { get{return timeStart;}set{timeStart=value;}}
        public System.DateTime TimeStop { get { return timeStop; } set { timeStop = value; } }
		public int FreeTime1 { get{return freeTime1;}set{freeTime1=value;}}
		public int ChargeTime1 { get{return chargeTime1;}set{chargeTime1=value;}}
		public int ChargeFirst1 { get{return chargeFirst1;}set{chargeFirst1=value;}}
		public int ChargeLast1 { get{return chargeLast1;}set{chargeLast1=value;}}
		public int FreeTime2 { get{return freeTime2;}set{freeTime2=value;}}
		public int ChargeTime2 { get{return chargeTime2;}set{chargeTime2=value;}}
		public int ChargeFirst2 { get{return chargeFirst2;}set{chargeFirst2=value;}}
		public int ChargeLast2 { get{return chargeLast2;}set{chargeLast2=value;}}
		public string Remark { get{return remark;}set{remark=value;}}
		public int Flag { get{return flag;}set{flag=value;}}
	    /// <summary>
	    /// ID is an int, so + with Remark is string concatenation. ID 0 with the default remark
	    /// gives "0" followed by the remark text.
	    /// </summary>
	    public override string ToString()
	    {
	        return this.ID + this.Remark;
	    }
		/// <summary>
		/// 缺省
		/// </summary>
		public ChargeStandardInfo()
		{
			this.ID = 0;
			this.ParkID = 1;
			this.CarTypeID = 1;
			// Default ceiling of 50 per day and rent of 300 per month. These are plain ints, so no
			// currency or unit is fixed here.
			this.ChargeMax = 50;
			this.ChargeMonth = 300;
			// Convert.ToDateTime on a time-only string fills the date part with the current date.
			// Only the time of day carries the setting, 8:30 here and 17:30 for the stop time, and
			// the date depends on the day the object is built.
			this.TimeStart = Convert.ToDateTime("08:30:00" );
            this.TimeStop = Convert.ToDateTime("17:30:00");
			// Time-1 defaults are FreeTime1 30, ChargeTime1 60, ChargeFirst1 15 and ChargeLast1 5,
			// and the second set below uses 15, 30, 30 and 25. This class sets neither the units
			// nor how these values combine into a fee.
			this.FreeTime1 = 30;
			this.ChargeTime1 = 60;
			this.ChargeFirst1 = 15;
			this.ChargeLast1 = 5;
			this.FreeTime2 = 15;
			this.ChargeTime2 = 30;
			this.ChargeFirst2 = 30;
			this.ChargeLast2 = 25;
			this.Remark = "缺省收费标准!";
			this.Flag = 0;
		}

		/// <summary>
		/// 指定年月日时分秒  主键
		/// </summary>
		/// <param name="id">年月日时分秒 主键 </param>
		public ChargeStandardInfo( int id)
		{
			// Repeats the default constructor's tariff, so any change to one set of defaults must
			// be made in the other too.
			this.ID =id;
			this.ParkID = 1;
			this.CarTypeID = 1;
			this.ChargeMax = 50;
			this.ChargeMonth = 300;
			this.TimeStart = Convert.ToDateTime("08:30:00" );
            this.TimeStop = Convert.ToDateTime("17:30:00");
			this.FreeTime1 = 30;
			this.ChargeTime1 = 60;
			this.ChargeFirst1 = 15;
			this.ChargeLast1 = 5;
			this.FreeTime2 = 15;
			this.ChargeTime2 = 30;
			this.ChargeFirst2 = 30;
			this.ChargeLast2 = 25;
			this.Remark = "缺省收费标准!";
			this.Flag = 0;
		}

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns>ChargeStandardInfo</returns>
        public ChargeStandardInfo Clone()
        {
            return (ChargeStandardInfo)MemberwiseClone();
        }

        /// <summary>
        /// Copies every field through the default constructor, overwriting its default tariff. All
        /// fields are ints, strings or DateTime values, so the result equals the typed Clone copy,
        /// including the date parts of the times.
        /// </summary>
        object ICloneable.Clone()
        {
            ChargeStandardInfo zInfo = new ChargeStandardInfo();
            zInfo.ID = this.ID;
            zInfo.ParkID = this.ParkID;
            zInfo.CarTypeID = this.CarTypeID;
            zInfo.ChargeMax = this.ChargeMax;
            zInfo.ChargeMonth = this.ChargeMonth;
            zInfo.TimeStart = this.TimeStart;
            zInfo.TimeStop = this.TimeStop;
            zInfo.FreeTime1 = this.FreeTime1;
            zInfo.ChargeTime1 = this.ChargeTime1;
            zInfo.ChargeFirst1 = this.ChargeFirst1;
            zInfo.ChargeLast1 = this.ChargeLast1;
            zInfo.FreeTime2 = this.FreeTime2;
            zInfo.ChargeTime2 = this.ChargeTime2;
            zInfo.ChargeFirst2 = this.ChargeFirst2;
            zInfo.ChargeLast2 = this.ChargeLast2;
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
	public class DBChargeStandardA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="ChargeStandardA";
		/// <summary>
		/// Declared alongside Table. The column constants below are not tied to either table name.
		/// </summary>
		public const string TempTable="ChargeStandardATemp";
		/// <summary>
		/// 年月日时分秒   主键
		/// </summary>
		public const string ID="ID";
		public const string ParkID="ParkID";
		public const string CarTypeID="CarTypeID";
		public const string ChargeMax="ChargeMax";
		public const string ChargeMonth="ChargeMonth";
		public const string TimeStart="TimeStart";
        public const string TimeStop="TimeStop";
		public const string FreeTime1="FreeTime1";
		public const string ChargeTime1="ChargeTime1";
		public const string ChargeFirst1="ChargeFirst1";
		public const string ChargeLast1="ChargeLast1";
		public const string FreeTime2="FreeTime2";
		public const string ChargeTime2="ChargeTime2";
		public const string ChargeFirst2="ChargeFirst2";
		public const string ChargeLast2="ChargeLast2";
		public const string Remark="Remark";
		public const string Flag="Flag";

	}
	#endregion
}
