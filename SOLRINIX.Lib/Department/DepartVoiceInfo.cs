/*
 * Holds one voice-file record as plain fields behind get/set properties, and pairs it with
 * DBDepartVoiceA, whose constants give the table name and one column name per property (for
 * example ID maps to DmpID and Source to DmpSource). Both constructors fill every field with the
 * same defaults, differing only in ID, and stamp DateUpdate with the current time. There are two
 * ways to copy: the public Clone returns a memberwise copy, while the ICloneable version builds
 * through the default constructor and then copies each property. With either one, the copy shares
 * the Source byte array with the original.
 */
using System;

namespace SOLRINIX.Lib.Department
{
    #region 类定义
    /// <summary>
    /// ADI001J语音文件数据类
    /// </summary>
    public class DepartVoiceInfo : ICloneable
    {

        int id;
        int type;
        string name;
        System.DateTime dateUpdate;
        int isDownload;
        /// <summary>
        /// Raw audio bytes. The property hands out and stores this array reference directly,
        /// without copying it.
        /// </summary>
        byte[] source;
        int flag;

        /// <summary>
        /// 音频ID
        /// </summary>
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 音频类型
        /// </summary>
        public int Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// 音频名称ID
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 最近更新时间
        /// </summary>
        public DateTime DateUpdate
        {
            get { return this.dateUpdate; }
            set { this.dateUpdate = value; }
        }

        /// <summary>
        /// 是否已经从采集器上读取? 1/0
        /// </summary>
        public int IsDownload
        {
            get { return this.isDownload; }
            set { this.isDownload = value; }
        }

        /// <summary>
        /// 音频的原始数据
        /// </summary>
        public byte[] Source
        {
            get { return this.source; }
            set { this.source = value; }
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
            // Returns Name unchanged, so a control bound to these objects shows the name. If Name
            // was set to null, the result is null.
            return this.Name;
        }

        #endregion

        #region New
        public DepartVoiceInfo()
        {
            this.ID = 0;
            this.Type = 0;
            this.Name = "";
            this.DateUpdate = DateTime.Now;
            this.IsDownload = 0;
            // Source starts as a one-element array rather than null, so code reading Source.Length
            // on a fresh object gets 1 instead of an exception.
            this.Source = new byte[1];
            this.Flag = 0;
        }

        /// <summary>
        /// 指定主键值初始化
        /// </summary>
        public DepartVoiceInfo(int id)
        {
            this.ID = id;
            this.Type = 0;
            this.Name = "";
            this.DateUpdate = DateTime.Now;
            this.IsDownload = 0;
            this.Source = new byte[1];
            this.Flag = 0;
        }
        #endregion

        #region Clone

        public DepartVoiceInfo Clone()
        {
            // MemberwiseClone copies every field in one step. The byte array is copied by
            // reference, so writing into clone.Source[0] also changes the original.
            return this.MemberwiseClone() as DepartVoiceInfo;
        }

        object ICloneable.Clone()
        {
            // Going through the default constructor first means a DateTime.Now read and a one-byte
            // array are made, and both are then overwritten by the copied values below.
            DepartVoiceInfo aInfo = new DepartVoiceInfo();
            aInfo.ID = this.ID;
            aInfo.Type = this.Type;
            aInfo.Name = this.Name;
            aInfo.DateUpdate = this.DateUpdate;
            aInfo.IsDownload = this.IsDownload;
            // Assigns the same array reference, so this copy is as shallow as the one from the
            // public Clone.
            aInfo.Source = this.Source;
            aInfo.Flag = this.Flag;
            return aInfo;
        }
        #endregion
    }
    #endregion

    #region 数据库定义
    /// <summary>
    /// ADI001J语音文件数据表
    /// </summary>
    public class DBDepartVoiceA
    {
        // ===================================================================================
        // 数据库操作
        // ===================================================================================
        #region 公共数据
        /// <summary>
        /// 表名
        /// </summary>
        public const string Table = "DepartVoiceA";
        #endregion


        #region 数据字段名
        /// <summary>
        /// 音频ID
        /// </summary>
        public const string ID = "DmpID";
        /// <summary>
        /// 音频类型
        /// </summary>
        public const string Type = "DmpType";
        /// <summary>
        /// 音频名称ID
        /// </summary>
        public const string Name = "DmpName";
        /// <summary>
        /// 最近更新时间
        /// </summary>
        public const string DateUpdate = "DmpUpdate";
        /// <summary>
        /// 是否已经从采集器上读取? 1/0
        /// </summary>
        public const string IsDownload = "DmpIsDownload";
        /// <summary>
        /// 音频的原始数据
        /// </summary>
        public const string Source = "DmpSource";
        /// <summary>
        /// 标志 0显示 -1不显示
        /// </summary>
        public const string Flag = "Flag";
        #endregion
    }
    #endregion

}
