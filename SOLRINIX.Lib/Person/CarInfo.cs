/*
 * Holds one vehicle record of plate, color, photo path, in-memory image, remark and flag, plus
 * DBCarA, whose string constants name its table, its temp table, and one column for each CarInfo
 * property. Both constructors fill every field, so strings start empty, Photo starts null and
 * TypeID starts at 1. The public Clone makes a memberwise copy, and the explicit ICloneable.Clone
 * copies all eight properties onto a new instance; either way the Image object is shared, not
 * duplicated.
 */
using System;
using System.Drawing;

namespace SOLRINIX.Lib.Person
{
    //车辆信息
    public class CarInfo : ICloneable
    {
        int mID;                //编号
        int mTypeID;            //类型
        string mNumber;            //牌号
        string mColor;            //颜色
        string mPhotoPath;        //照片路径（用于传输）
        Image mPhoto;            //照片
        string mRemark;            //备注
        int mFlag;                //标记

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public int TypeID
        {
            get { return mTypeID; }
            set { mTypeID = value; }
        }

        public string Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }

        public string Color
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public string PhotoPath
        {
            get { return mPhotoPath; }
            set { mPhotoPath = value; }
        }

        public Image Photo
        {
            get { return mPhoto; }
            set { mPhoto = value; }
        }

        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        public int Flag
        {
            get { return mFlag; }
            set { mFlag = value; }
        }

        /// <summary>
        /// ToString gives the numeric ID, not the plate number, so a fresh instance prints as "0".
        /// </summary>
        public override string ToString()
        {
            return this.ID.ToString();
        }

        //构造函数
        public CarInfo()
        {
            ID = 0;
            TypeID = 1;
            Number = "";
            Color = "";
            PhotoPath = "";
            Photo = null;
            Remark = "";
            Flag = 0;
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, except that ID comes from the argument.
        /// </summary>
        public CarInfo(int id)
        {
            ID = id;
            TypeID = 1;
            Number = "";
            Color = "";
            PhotoPath = "";
            Photo = null;
            Remark = "";
            Flag = 0;
        }

        //浅表克隆
        public CarInfo Clone()
        {
            // MemberwiseClone copies the Photo reference, so disposing the image through one copy
            // disposes it for the other too.
            return (CarInfo)this.MemberwiseClone();
        }

        #region ICloneable 成员

        /// <summary>
        /// Copies every property through its setter onto a new instance; a property added later
        /// must be copied here too or the clone keeps the constructor default.
        /// </summary>
        object ICloneable.Clone()
        {
            CarInfo en = new CarInfo();
            en.ID = this.ID;
            en.TypeID = this.TypeID;
            en.Number = this.Number;
            en.Color = this.Color;
            en.PhotoPath = this.PhotoPath;
            en.Photo = this.Photo;
            en.Remark = this.Remark;
            en.Flag = this.Flag;

            return en;
        }

        #endregion
    }

    //数据库中车辆表
    public class DBCarA
    {
        /// <summary>
        /// The temp table name is the table name with Temp appended.
        /// </summary>
        public const string Table = "CarA";                         //车辆表名称
        public const string TempTable = "CarATemp";                 //临时表名称

        public const string ID = "ID";                                  //编号
        public const string TypeID = "TypeID";                          //类型
        public const string Number = "Number";                          //牌号
        public const string Color = "Color";                            //颜色
        public const string PhotoPath = "PhotoPath";                    //照片路径
        public const string Photo = "Photo";                            //照片
        public const string Remark = "Remark";                          //备注
        public const string Flag = "Flag";                              //备用
    }
}
