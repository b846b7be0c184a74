/*
 * Holds the settings of one UHF card-reader device as a plain property bag: an ID, name, model and
 * communication mode, an address and COM port, client and host network endpoints, mask, gateway,
 * MAC and a department. Each property has a same-named column constant in DBUHFReaderA. Both
 * constructors fill every field with the same fixed defaults and differ only in ID. The public
 * Clone uses MemberwiseClone, while the explicit ICloneable.Clone builds a fresh object and copies
 * each property across. Because all members are ints or strings, both give equal field values.
 */
using System;
using SOLRINIX.Lib.Enums;

namespace SOLRINIX.Lib.Device.UHFReader
{
    /// <summary>
    /// 超柜超高频读卡设备
    /// </summary>
    public class UHFReaderInfo : ICloneable
    {
        private int _id;
        /// <summary>
        /// 序号
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Type and Mode are stored as raw ints, and nothing in this class restricts their range.
        /// </summary>
        private int _type;
        /// <summary>
        /// 设备型号
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _mode;
        /// <summary>
        /// 通讯方式
        /// </summary>
        public int Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private string _address;
        /// <summary>
        /// 设备地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        private int _comPort;
        /// <summary>
        /// 端口
        /// </summary>
        public int ComPort
        {
            get { return _comPort; }
            set { _comPort = value; }
        }
        private string _clientIP;
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string ClientIP
        {
            get { return _clientIP; }
            set { _clientIP = value; }
        }
        private int _clientPort;
        /// <summary>
        /// 客户端端口
        /// </summary>
        public int ClientPort
        {
            get { return _clientPort; }
            set { _clientPort = value; }
        }
        private string _hostIP;
        /// <summary>
        /// 主机IP
        /// </summary>
        public string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }
        private int _hostPort;
        /// <summary>
        /// 主机端口
        /// </summary>
        public int HostPort
        {
            get { return _hostPort; }
            set { _hostPort = value; }
        }
        private string _subnetMask;
        /// <summary>
        /// 子网掩码
        /// </summary>
        public string SubnetMask
        {
            get { return _subnetMask; }
            set { _subnetMask = value; }
        }
        private string _gateway;
        /// <summary>
        /// 网关
        /// </summary>
        public string Gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }
        private string _mac;
        /// <summary>
        /// MAC网卡标识
        /// </summary>
        public string MAC
        {
            get { return _mac; }
            set { _mac = value; }
        }

        private int _departID;
        /// <summary>
        /// 参保单位
        /// </summary>
        public int DepartID
        {
            get { return _departID; }
            set { _departID = value; }
        }

        /// <summary>
        /// 显示名称
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns Name as the object's text form, which is the empty string for a freshly
            // constructed reader.
            return Name;
        }

        /// <summary>
        /// 空构造函数
        /// </summary>
        public UHFReaderInfo()
        {
            // Every default here is repeated in UHFReaderInfo(int). A default changed in one
            // constructor must be changed in the other, or objects will differ depending on which
            // constructor made them.
            ID = 0;
            Name = "";
            Type = 0;
            Mode = 0;
            Address = "65535";
            ComPort = 1;

            // The network defaults are literals in code and are not read from any configuration,
            // so each new object starts with identical client, host, mask, gateway and MAC values.
            ClientIP = "192.168.1.115";
            ClientPort = 49152;
            HostIP = "192.168.1.254";
            HostPort = 49153;
            SubnetMask = "255.255.255.0";

            Gateway = "192.168.1.1";
            MAC = "5E-45-A2-6C-30-1E";


            DepartID = 1;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">设备序号</param>
        public UHFReaderInfo(int id)
        {
            // Only ID comes from the argument. For example, new UHFReaderInfo(7) equals new
            // UHFReaderInfo() in every field except ID, which is 7.
            this.ID = id;
            Name = "";
            Type = 0;
            Mode = 0;
            Address = "65535";
            ComPort = 1;

            ClientIP = "192.168.1.115";
            ClientPort = 49152;
            HostIP = "192.168.1.254";
            HostPort = 49153;
            SubnetMask = "255.255.255.0";

            Gateway = "192.168.1.1";
            MAC = "5E-45-A2-6C-30-1E";


            DepartID = 1;
        }

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        public UHFReaderInfo Clone()
        {
            // Returns a typed copy. C# binds reader.Clone() on a UHFReaderInfo variable to this
            // public method, not to the explicit interface method.
            return (UHFReaderInfo)this.MemberwiseClone();
        }


        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>复制后的对象</returns>
        Object ICloneable.Clone()
        {
            // Reachable only through an ICloneable reference. The new object first receives the
            // constructor defaults, and then all fourteen properties are overwritten below. A
            // property added to the class must also be copied here, or the copy keeps its default.
            UHFReaderInfo uhfReader = new UHFReaderInfo();
            uhfReader.ID = this.ID;
            uhfReader.Name = this.Name;
            uhfReader.Type = this.Type;
            uhfReader.Mode = this.Mode;
            uhfReader.Address = this.Address;
            uhfReader.ComPort = this.ComPort;
            uhfReader.ClientIP = this.ClientIP;
            uhfReader.ClientPort = this.ClientPort;
            uhfReader.HostIP = this.HostIP;
            uhfReader.HostPort = this.HostPort;
            uhfReader.SubnetMask = this.SubnetMask;
            uhfReader.Gateway = this.Gateway;
            uhfReader.MAC = this.MAC;
            uhfReader.DepartID = this.DepartID;
            return uhfReader;
        }
    }
}
