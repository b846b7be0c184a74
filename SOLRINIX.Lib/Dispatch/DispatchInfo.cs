/*
 * Holds one card dispatch batch: its id and send time, a DispatchType state, the department,
 * person and card it is issued to, and who applied for, executed and returned it and when. Both
 * constructors set the same defaults apart from ID: state Non, department and person 1, other ids
 * 0, empty strings and the current time for every timestamp. GetState turns a stored integer state
 * into a label. DBDispatchA gives the column name for each property, and DBDispatchB names a
 * second table only.
 */
using System;

namespace SOLRINIX.Lib.Dispatch
{
	#region -- 调度管理信息 --
	/// <summary>
	/// 调度管理信息
	/// </summary>
	public class DispatchInfo:ICloneable
	{
		private int id;  // 调度批次
		private System.DateTime datetime;  // 调度时间
		private SOLRINIX.Lib.Enums.DispatchType state;  // 调度状态
		private string remark;  // 备注
		private int departID;  // 提卡 单位
		private int personID;  // 提卡 人员
		private int cardID;  // 提卡 卡号编号
		private string cardInfo;  // 提卡 卡信息
		private int applyID;  // 申请人
		private System.DateTime applyTime;  // 申请时间
		private int executeID;  // 执行人
		private System.DateTime executeTime;  // 执行时间
		private int returnID;  // 归还人
		private System.DateTime returnTime;  // 归还时间
		private int flag;  // 备用
		public int ID{ get{return id;}set{id=value;}}
		public System.DateTime Datetime{ get{return datetime;}set{datetime=value;}}
		public SOLRINIX.Lib.Enums.DispatchType State{ get{return state;}set{state=value;}}
		public string Remark{ get{return remark;}set{remark=value;}}
		public int DepartID{ get{return departID;}set{departID=value;}}
		public int PersonID{ get{return personID;}set{personID=value;}}
		public int CardID{ get{return cardID;}set{cardID=value;}}
		public string CardInfo{ get{return cardInfo;}set{cardInfo=value;}}
		public int ApplyID{ get{return applyID;}set{applyID=value;}}
		public System.DateTime ApplyTime{ get{return applyTime;}set{applyTime=value;}}
		public int ExecuteID{ get{return executeID;}set{executeID=value;}}
		public System.DateTime ExecuteTime{ get{return executeTime;}set{executeTime=value;}}
		public int ReturnID{ get{return returnID;}set{returnID=value;}}
		public System.DateTime ReturnTime{ get{return returnTime;}set{returnTime=value;}}
		public int Flag{ get{return flag;}set{flag=value;}}
		/// <summary>
		/// Shows the card info text, which is empty on a new object.
		/// </summary>
		public override string ToString()
		{
			return this.CardInfo;
		}
		/// <summary>
		/// 缺省
		/// </summary>
		public DispatchInfo()
		{
			this.ID = 0;
			// DateTime.Now is read separately for each of the four timestamps, so on a fresh
			// object they can differ by a few ticks.
			this.Datetime = DateTime.Now;
			this.State = SOLRINIX.Lib.Enums.DispatchType.Non;
			this.Remark = "";
			// Department and person default to 1, while the applicant, executor and returner ids
			// default to 0.
			this.DepartID = 1;
			this.PersonID = 1;
			this.CardID = 0;
			this.CardInfo = "";
			this.ApplyID = 0;
			this.ApplyTime = DateTime.Now;
			this.ExecuteID = 0;
			this.ExecuteTime = DateTime.Now;
			this.ReturnID = 0;
			this.ReturnTime = DateTime.Now;
			this.Flag = 0;
		}

		/// <summary>
		/// 指定调度批次  主键
		/// </summary>
		/// <param name="id">调度批次 主键 </param>
		public DispatchInfo( int id)
		{
			this.ID =id;
			this.Datetime = DateTime.Now;
			this.State = SOLRINIX.Lib.Enums.DispatchType.Non;
			this.Remark = "";
			this.DepartID = 1;
			this.PersonID = 1;
			this.CardID = 0;
			this.CardInfo = "";
			this.ApplyID = 0;
			this.ApplyTime = DateTime.Now;
			this.ExecuteID = 0;
			this.ExecuteTime = DateTime.Now;
			this.ReturnID = 0;
			this.ReturnTime = DateTime.Now;
			this.Flag = 0;
		}
		/// <summary>
		/// Matches the numbers as written: 1 gives applying, 2 executing, 3 returning and 0
		/// dispatch complete. Any other value gives the catch-all label. This switch is not tied to
		/// DispatchType in this code.
		/// </summary>
		public static string GetState(int state)
		{
			switch(state)
			{
				 case 1:
					 return "申请中";
				 case 2:
					 return "执行中";
				 case 3:
					 return "返回中";
				 case 0:
					 return "调度完成";
				 default:
					 return "其他状态";
			}
		}

            /// <summary>
            /// 拷贝
            /// </summary>
            /// <returns>DispatchInfo</returns>
            public DispatchInfo Clone()
            {
                return (DispatchInfo)MemberwiseClone();
            }

            /// <summary>
            /// Copies every field onto a fresh object, which overwrites the times set by the
            /// default constructor, so the copy keeps the source's timestamps. The result equals
            /// the MemberwiseClone copy.
            /// </summary>
            object ICloneable.Clone()
            {
                DispatchInfo zInfo = new DispatchInfo();
                zInfo.ID = this.ID;
                zInfo.Datetime = this.Datetime;
                zInfo.State = this.State;
                zInfo.Remark = this.Remark;
                zInfo.DepartID = this.DepartID;
                zInfo.PersonID = this.PersonID;
                zInfo.CardID = this.CardID;
                zInfo.CardInfo = this.CardInfo;
                zInfo.ApplyID = this.ApplyID;
                zInfo.ApplyTime = this.ApplyTime;
                zInfo.ExecuteID = this.ExecuteID;
                zInfo.ExecuteTime = this.ExecuteTime;
                zInfo.ReturnID = this.ReturnID;
                zInfo.ReturnTime = this.ReturnTime;
                zInfo.Flag = this.Flag;
                return zInfo;
            }
	}
	#endregion

	#region -- 定义数据库与类的字段之间的对应关系 --
	/// <summary>
	/// 定义数据库与类的字段之间的对应关系
	/// </summary>
	public class DBDispatchA
	{
		/// <summary>
		/// 数据表名
		/// </summary>
		public const string Table="DispatchA";
		/// <summary>
		/// 调度批次   主键
		/// </summary>
		public const string ID="ID";
		/// <summary>
		/// The Datetime property is stored in the SendTime column, the only name here that differs
		/// from its property.
		/// </summary>
		public const string Datetime="SendTime";
		public const string State="State";
		public const string Remark="Remark";
		public const string DepartID="DepartID";
		public const string PersonID="PersonID";
		public const string CardID="CardID";
		public const string CardInfo="CardInfo";
		public const string ApplyID="ApplyID";
		public const string ApplyTime="ApplyTime";
		public const string ExecuteID="ExecuteID";
		public const string ExecuteTime="ExecuteTime";
		public const string ReturnID="ReturnID";
		public const string ReturnTime="ReturnTime";
		public const string Flag="Flag";
	}

	/// <summary>
	/// 数据表名
	/// </summary>
	public class DBDispatchB{
		/// <summary>
		/// Gives only a table name, with no column constants beside it.
		/// </summary>
		public const string Table="DispatchRecord";
	}

	#endregion
}
