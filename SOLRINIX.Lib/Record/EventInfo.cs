/*
 * Holds one system event (its timestamp, EventType, person id, remark and flag) and pairs it with
 * DBEventA, which names the EventLog table and maps Datetime to the EventDate column and Type to
 * EventType. ToString turns the event type into a Chinese description through the static
 * GetEventType, which can also be called directly on plain integer codes. The only constructor is
 * parameterless; it stamps the current time and sets the type to EventType.Non.
 */
using System;
using System.Drawing.Imaging;
using SOLRINIX.Lib.Common;
using SOLRINIX.Lib.Enums;

namespace SOLRINIX.Lib.Record
{
    #region 类定义
    /// <summary>
    /// 系统事件记录
    /// </summary>
    public class EventInfo : ICloneable
    {


        System.DateTime datetime;
        EventType type;
        int personID;
        string remark;
        int flag;

        /// <summary>
        /// 日期 (主键 系统的时间 确保唯一)
        /// </summary>
        public DateTime Datetime
        {
            get { return this.datetime; }
            set { this.datetime = value; }
        }

        /// <summary>
        /// 事件类型ID
        /// </summary>
        public EventType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// 人员ID
        /// </summary>
        public int PersonID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }

        /// <summary>
        /// 标志 0显示 -1不显示
        /// </summary>
        public int Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }

        #region ToString
        public override string ToString()
        {
            // Casts the enum to int, so the same lookup serves both enum values and plain
            // integers.
            return GetEventType((int)this.Type);
        }

        #endregion

        #region New
        public EventInfo()
        {
            // Each new event takes the time of its construction, which is the value the field
            // comment treats as the key.
            this.Datetime = DateTime.Now;
            this.Type = EventType.Non;
            this.PersonID = 0;
            this.Remark = "";
            this.Flag = 0;
        }

        #endregion
        #region 获取事件类型
        /// <summary>
        /// 获取事件类型
        /// </summary>
        /// <param name="eventType">事件类型号</param>
        /// <returns>事件类型的描述</returns>
        public static string GetEventType(int eventType)
        {
            // Compares against the integer values of three EventType members. Any other code,
            // including negative or out-of-range numbers, falls to the default text, so the method
            // never returns null.
            switch (eventType)
            {
                case (int)EventType.Person:
                    return "人员到达";
                case (int)EventType.Card:
                    return "卡片到达";
                case (int)EventType.Ring:
                    return "按击门铃";
                default:
                    return "未知事件";
            }
        }

        #endregion        

        #region Clone

        public EventInfo Clone()
        {
            // Memberwise copy. The fields are value types, an enum and a string, so the copy is
            // independent.
            return this.MemberwiseClone() as EventInfo;
        }

        object ICloneable.Clone()
        {
            // Builds through the parameterless constructor and copies all five properties, so a
            // subclass instance comes back as a plain EventInfo.
            EventInfo aInfo = new EventInfo();
            aInfo.Datetime = this.Datetime;
            aInfo.Type = this.Type;
            aInfo.PersonID = this.PersonID;
            aInfo.Remark = this.Remark;
            aInfo.Flag = this.Flag;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// 系统事件记录数据表
    /// </summary>
    public class DBEventA 
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "EventLog";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 日期 (主键 系统的时间 确保唯一)
        /// </summary>
        public const string Datetime = "EventDate";
        /// <summary>
        /// 事件类型ID
        /// </summary>
        public const string Type = "EventType";
        /// <summary>
        /// 人员ID
        /// </summary>
        public const string PersonID = "PersonID";
        /// <summary>
        /// 备注
        /// </summary>
        public const string Remark = "Remark";
        /// <summary>
        /// 标志 0显示 -1不显示
        /// </summary>
        public const string Flag = "Flag";
        #endregion
    }
    #endregion

}
