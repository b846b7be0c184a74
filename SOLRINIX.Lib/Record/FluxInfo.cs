/*
 * Models one vehicle passage record: the card, whether the swipe was an exit, the entry and exit
 * devices and routes, the times, photo paths and loaded photos, the operator on each side, a
 * remark and a deletion flag. Every property has a same-named column constant in DBFluxA. The
 * constructors stamp the entry time with the current local time, copy it to the exit time and
 * leave both photos null. The public Clone uses MemberwiseClone, and the explicit ICloneable.Clone
 * copies each property onto a new instance. Both copies share the source's Image objects.
 */
using System;
using System.Drawing;
using SOLRINIX.Lib.Enums;

namespace SOLRINIX.Lib.Record
{
    /// <summary>
    /// 流量记录表
    /// </summary>
    public class FluxInfo : ICloneable
    {
        private int _id;
        /// <summary>
        /// 流量记录序号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _cardID;
        /// <summary>
        /// 卡ID号
        /// </summary>
        public int CardID
        {
            get { return _cardID; }
            set { _cardID = value; }
        }

        /// <summary>
        /// IsExit uses the SwipeType enum rather than a bool, and the constructors start it at
        /// SwipeType.Non.
        /// </summary>
        private SwipeType _isExit;
        /// <summary>
        /// 是否出场
        /// </summary>
        public SwipeType IsExit
        {
            get { return _isExit; }
            set { _isExit = value; }
        }

        private int _inDevice;
        /// <summary>
        /// 进场设备序号
        /// </summary>
        public int InDevice
        {
            get { return _inDevice; }
            set { _inDevice = value; }
        }

        private int _outDevice;
        /// <summary>
        /// 出场设备序号
        /// </summary>
        public int OutDevice
        {
            get { return _outDevice; }
            set { _outDevice = value; }
        }

        private int _inRoute;
        /// <summary>
        /// 进场路径
        /// </summary>
        public int InRoute
        {
            get { return _inRoute; }
            set { _inRoute = value; }
        }

        private int _outRoute;
        /// <summary>
        /// 出场路径
        /// </summary>
        public int OutRoute
        {
            get { return _outRoute; }
            set { _outRoute = value; }
        }

        /// <summary>
        /// DateTime is a value type, so each copy of a record holds independent times, while the
        /// Image properties below stay shared.
        /// </summary>
        private DateTime _inDateTime;
        /// <summary>
        /// 进场时间
        /// </summary>
        public DateTime InDateTime
        {
            get { return _inDateTime; }
            set { _inDateTime = value; }
        }

        private DateTime _outDateTime;
        /// <summary>
        /// 出场时间
        /// </summary>
        public DateTime OutDateTime
        {
            get { return _outDateTime; }
            set { _outDateTime = value; }
        }

        private string _inPhotoPath;
        /// <summary>
        /// 进场照片存放路径
        /// </summary>
        public string InPhotoPath
        {
            get { return _inPhotoPath; }
            set { _inPhotoPath = value; }
        }

        private string _outPhotoPath;
        /// <summary>
        /// 出场照片存放路径
        /// </summary>
        public string OutPhotoPath
        {
            get { return _outPhotoPath; }
            set { _outPhotoPath = value; }
        }

        /// <summary>
        /// Holds a System.Drawing.Image reference, so disposing the image through one FluxInfo
        /// makes it unusable through every copy that shares it. InPhotoPath is a separate string
        /// and is not kept in step with this image.
        /// </summary>
        private Image _inPhoto;
        /// <summary>
        /// 进场照片
        /// </summary>
        public Image InPhoto
        {
            get { return _inPhoto; }
            set { _inPhoto = value; }
        }

        private Image _outPhoto;
        /// <summary>
        /// 出场照片
        /// </summary>
        public Image OutPhoto
        {
            get { return _outPhoto; }
            set { _outPhoto = value; }
        }

        private int _inOperatorID;
        /// <summary>
        /// 进场操作人员序号
        /// </summary>
        public int InOperatorID
        {
            get { return _inOperatorID; }
            set { _inOperatorID = value; }
        }

        private int _outOperatorID;
        /// <summary>
        /// 出场操作人员序号
        /// </summary>
        public int OutOperatorID
        {
            get { return _outOperatorID; }
            set { _outOperatorID = value; }
        }

        private string _remark;
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private int _flag;
        /// <summary>
        /// 删除标记
        /// </summary>
        public int Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        /// <summary>
        /// 显示是否出场
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the enum name of IsExit, for example Non on a fresh record, rather than the
            // card or the ID.
            return IsExit.ToString();
        }

        /// <summary>
        /// 空构造函数
        /// </summary>
        public FluxInfo()
        {
            ID = 0;                             //流量记录序号
            CardID = 0;                         //卡ID号
            IsExit = SwipeType.Non;             //是否出场
            InDevice = 1;                       //进场设备序号
            OutDevice = 1;                      //出场设备序号
            InRoute = 0;                        //进场路径
            OutRoute = 1;                       //出场路径
            // DateTime.Now gives local time and is read once per constructor call.
            InDateTime = DateTime.Now;          //进场时间
            // This line must follow the one above, because it reads the InDateTime property. Both
            // times then hold the same instant, for example 08:30:15 each. Placed earlier, it
            // would copy default(DateTime), which is DateTime.MinValue.
            OutDateTime = InDateTime;           //出场时间
            InPhotoPath = "";                   //进场照片存放路径
            OutPhotoPath = "";                  //出场照片存放路径
            InPhoto = null;                     //进场照片
            OutPhoto = null;                    //出场照片
            InOperatorID = 0;                   //进场操作人员序号
            OutOperatorID = 0;                  //出场操作人员序号
            Remark = "";                        //备注信息
            Flag = 0;                           //删除标记
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">流量记录序号</param>
        public FluxInfo(int id)
        {
            // Sets the same defaults as the parameterless constructor, with the given ID. Each
            // call reads DateTime.Now again, so two records built a moment apart carry different
            // times.
            this.ID = id;
            CardID = 0;                         //卡ID号
            IsExit = SwipeType.Non;             //是否出场
            InDevice = 1;                       //进场设备序号
            OutDevice = 1;                      //出场设备序号
            InRoute = 0;                        //进场路径
            OutRoute = 1;                       //出场路径
            InDateTime = DateTime.Now;          //进场时间
            OutDateTime = InDateTime;           //出场时间
            InPhotoPath = "";                   //进场照片存放路径           
            OutPhotoPath = "";                  //出场照片存放路径
            InPhoto = null;                     //进场照片
            OutPhoto = null;                    //出场照片
            InOperatorID = 0;                   //进场操作人员序号
            OutOperatorID = 0;                  //出场操作人员序号
            Remark = "";                        //备注信息
            Flag = 0;                           //删除标记
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        public FluxInfo Clone()
        {
            // A shallow copy: value fields are duplicated, but InPhoto and OutPhoto point at the
            // same Image objects as the source.
            return (FluxInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        Object ICloneable.Clone()
        {
            // Builds a new record, which briefly takes a fresh DateTime.Now, then overwrites all
            // seventeen properties, including both times, so the copy keeps the source's times.
            // The photos are assigned by reference and are not duplicated.
            FluxInfo flux = new FluxInfo();
            flux.ID = this.ID;
            flux.CardID = this.CardID;
            flux.IsExit = this.IsExit;
            flux.InDevice = this.InDevice;
            flux.OutDevice = this.OutDevice;
            flux.InRoute = this.InRoute;
            flux.OutRoute = this.OutRoute;
            flux.InDateTime = this.InDateTime;
            flux.OutDateTime = this.OutDateTime;
            flux.InPhotoPath = this.InPhotoPath;
            flux.OutPhotoPath = this.OutPhotoPath;
            flux.InPhoto = this.InPhoto;
            flux.OutPhoto = this.OutPhoto;
            flux.InOperatorID = this.InOperatorID;
            flux.OutOperatorID = this.OutOperatorID;
            flux.Remark = this.Remark;
            flux.Flag = this.Flag;
            return flux;
        }
    }
}
