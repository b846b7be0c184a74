/*
 * Holds one device record of name, type, network addresses and port, switch and timeout settings,
 * and department, in private fields behind get/set properties that check nothing. Both
 * constructors set only ID, so every other field starts at its type default: null strings, zero
 * numbers and DateTime.MinValue for Time. Copies come two ways: the public Clone makes a
 * memberwise copy, and the explicit ICloneable.Clone builds a new instance and copies all fourteen
 * properties one by one.
 */
using System;

namespace SOLRINIX.Lib.Device.Finger
{
    public class FGDevInfo : ICloneable
    {
        int mID;                    //编号
        string mName;                //名称
        DateTime mTime;                //注册时间
        int mType;                      //类型
        string mClientIP;             //IP地址
        string mHostIP;             //主机IP地址
        int mHostPort;              //主机端口号
        string mSubnetMask;             //子网掩码
        string mGateway;            //网关
        int mWeiGand;                    //韦根开关
        int mTimeout;                    //超时时间
        int mVoiceSwitch;                //语音开关
        int mLangType;                   //语言类型
        int mDepartID;                  //所属部门

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public DateTime Time
        {
            get { return mTime; }
            set { mTime = value; }
        }

        public int Type
        {
            get { return mType; }
            set { mType = value; }
        }

        public string ClientIP
        {
            get { return mClientIP; }
            set { mClientIP = value; }
        }

        public string HostIP
        {
            get { return mHostIP; }
            set { mHostIP = value; }
        }

        public int HostPort
        {
            get { return mHostPort; }
            set { mHostPort = value; }
        }

        public string SubnetMask
        {
            get { return mSubnetMask; }
            set { mSubnetMask = value; }
        }

        public string Gateway
        {
            get { return mGateway; }
            set { mGateway = value; }
        }

        public int WeiGand
        {
            get { return mWeiGand; }
            set { mWeiGand = value; }
        }

        public int Timeout
        {
            get { return mTimeout; }
            set { mTimeout = value; }
        }

        public int VoiceSwitch
        {
            get { return mVoiceSwitch; }
            set { mVoiceSwitch = value; }
        }

        public int LangType
        {
            get { return mLangType; }
            set { mLangType = value; }
        }

        public int DepartID
        {
            get { return mDepartID; }
            set { mDepartID = value; }
        }

        /// <summary>
        /// Returns Name, which is null on any instance whose Name was never set, since neither
        /// constructor assigns it.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        //构造函数
        public FGDevInfo()
        {
            ID = 0;
        }
        /// <summary>
        /// Only ID comes from the argument; every other field keeps its type default, as in the
        /// parameterless constructor.
        /// </summary>
        public FGDevInfo(int id)
        {
            ID = id;
        }

        //浅表克隆
        public FGDevInfo Clone()
        {
            // MemberwiseClone copies each field as it is; every field here is a value type or an
            // immutable string, so the copy shares nothing that can change under it.
            return (FGDevInfo)this.MemberwiseClone();
        }

        #region ICloneable 成员

        /// <summary>
        /// Gives the same values as the public Clone, but by setting each property on a fresh
        /// instance, so a field added later must be copied here too or the clone keeps its default.
        /// </summary>
        object ICloneable.Clone()
        {
            FGDevInfo en = new FGDevInfo();
            en.ID = this.ID;
            en.Name = this.Name;
            en.Time = this.Time;
            en.Type = this.Type;
            en.ClientIP = this.ClientIP;
            en.HostIP = this.HostIP;
            en.HostPort = this.HostPort;
            en.SubnetMask = this.SubnetMask;
            en.Gateway = this.Gateway;
            en.WeiGand = this.WeiGand;
            en.Timeout = this.Timeout;
            en.VoiceSwitch = this.VoiceSwitch;
            en.LangType = this.LangType;
            en.DepartID = this.DepartID;
            return en;
        }

        #endregion
    }
}
