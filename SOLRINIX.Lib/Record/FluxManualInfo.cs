/*
 * Holds one manually entered entry/exit record: the direction value IsExit, terminal and channel
 * numbers, time, photo path, an in-memory Image, operator id, remark and flag. DBFluxManualA names
 * the FluxManualA table, a FluxManualATemp table and one column per property, each under the
 * property's own name. Both constructors set IsExit to 0, Device to 1, OperatorID to 1 and Photo
 * to null, and they differ only in ID. With either copy route, the original and the copy share the
 * same Image object.
 */
using System;
using System.Drawing;
using SOLRINIX.Lib.Common;
using SOLRINIX.Lib.Enums;
using SOLRINIX.Lib.Person;
using SOLRINIX.Lib.Device.MD44;
using SOLRINIX.Lib.Device.MD24;
using SOLRINIX.Lib.Device.RS485;
using SOLRINIX.Lib.Param;

namespace SOLRINIX.Lib.Record
{
    #region 类定义
    /// <summary>
    /// 出入人工记录
    /// </summary>
    public class FluxManualInfo : ICloneable
    {
        int id;
        /// <summary>
        /// The direction is stored as an int. The property comment gives its meaning, and both
        /// constructors start it at 0.
        /// </summary>
        int isExit;
        int device;
        int route;
        System.DateTime datetime;
        string photoPath;
        /// <summary>
        /// No photo until one is assigned. PhotoPath and Photo are set separately, so either can be
        /// present without the other.
        /// </summary>
        Image photo = null;
        int operatorID;
        string remark;
        int flag;

        /// <summary>
        /// 主键
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 1进 0出
        /// </summary>
        public int IsExit
        {
            get { return this.isExit; }
            set { this.isExit = value; }
        }

        /// <summary>
        /// 系统终端号
        /// </summary>
        public int Device
        {
            get { return this.device; }
            set { this.device = value; }
        }

        /// <summary>
        /// 采集器通道号
        /// </summary>
        public int Route
        {
            get { return this.route; }
            set { this.route = value; }
        }

        /// <summary>
        /// 入采集器时间
        /// </summary>
        public DateTime Datetime
        {
            get { return this.datetime; }
            set { this.datetime = value; }
        }

        /// <summary>
        /// 采集的照片路径
        /// </summary>
        public string PhotoPath
        {
            get { return this.photoPath; }
            set { this.photoPath = value; }
        }

        /// <summary>
        /// 采集的照片
        /// </summary>
        public Image Photo
        {
            // Hands out the stored Image itself, not a copy, so changes made through it show in
            // every holder.
            get { return this.photo; }
            set { this.photo = value; }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int OperatorID
        {
            get { return this.operatorID; }
            set { this.operatorID = value; }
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
        /// 出入类型 (0终端 1国际 2OCX 6手动)
        /// </summary>
        public int Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }

        #region ToString
        public override string ToString()
        {
            // Shows only the direction value as text, for example "0" for a freshly constructed
            // record.
            return this.IsExit.ToString();
        }

        #endregion

        #region New
        public FluxManualInfo()
        {
            this.ID = 0;
            this.IsExit = 0;
            this.Device = 1;
            this.Route = 0;
            this.Datetime = DateTime.Now;
            this.PhotoPath = "";
            this.Photo = null;
            // OperatorID defaults to 1, so a record saved without setting it carries operator id
            // 1.
            this.OperatorID = 1;
            this.Remark = "";
            this.Flag = 0;
        }

        /// <summary>
        /// 指定主键值初始化
        /// </summary>
        public FluxManualInfo(int id)
        {
            // Same defaults as the parameterless constructor, except that ID comes from the
            // argument.
            this.ID = id;
            this.IsExit = 0;
            this.Device = 1;
            this.Route = 0;
            this.Datetime = DateTime.Now;
            this.PhotoPath = "";
            this.Photo = null;
            this.OperatorID = 1;
            this.Remark = "";
            this.Flag = 0;
        }
        #endregion

        #region Clone

        public FluxManualInfo Clone()
        {
            // Memberwise copy. The Image reference is shared, not duplicated.
            return this.MemberwiseClone() as FluxManualInfo;
        }

        object ICloneable.Clone()
        {
            // Builds through the default constructor and then copies every property. Photo is
            // shared with the original, and the result is a plain FluxManualInfo even for a
            // subclass.
            FluxManualInfo aInfo = new FluxManualInfo();
            aInfo.ID = this.ID;
            aInfo.IsExit = this.IsExit;
            aInfo.Device = this.Device;
            aInfo.Route = this.Route;
            aInfo.Datetime = this.Datetime;
            aInfo.PhotoPath = this.PhotoPath;
            aInfo.Photo = this.Photo;
            aInfo.OperatorID = this.OperatorID;
            aInfo.Remark = this.Remark;
            aInfo.Flag = this.Flag;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// 出入人工记录数据表
    /// </summary>
    public class DBFluxManualA
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "FluxManualA";
        /// <summary>
        /// 更新的临时表名
        /// </summary>
        public const string TempTable = "FluxManualATemp";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 主键
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// 1进 0出
        /// </summary>
        public const string IsExit = "IsExit";
        /// <summary>
        /// 系统终端号
        /// </summary>
        public const string Device = "Device";
        /// <summary>
        /// 采集器通道号
        /// </summary>
        public const string Route = "Route";
        /// <summary>
        /// 入采集器时间
        /// </summary>
        public const string Datetime = "Datetime";
        /// <summary>
        /// 采集的照片路径
        /// </summary>
        public const string PhotoPath = "PhotoPath";
        /// <summary>
        /// 采集的照片
        /// </summary>
        public const string Photo = "Photo";
        /// <summary>
        /// 操作人ID
        /// </summary>
        public const string OperatorID = "OperatorID";
        /// <summary>
        /// 备注
        /// </summary>
        public const string Remark = "Remark";
        /// <summary>
        /// 出入类型 (0终端 1国际 2OCX 6手动)
        /// </summary>
        public const string Flag = "Flag";
        #endregion
    }
    #endregion

}
