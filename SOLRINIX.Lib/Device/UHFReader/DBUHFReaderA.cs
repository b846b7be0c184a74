using System;

namespace SOLRINIX.Lib.Device.UHFReader
{
    /// <summary>
    /// 数据字典之超柜超高频读卡设备
    /// </summary>
    public class DBUHFReaderA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "UHFReaderA";

        /// <summary>
        /// 设备序号
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// 超高频读卡设备名称
        /// </summary>
        public const string Name = "Name";
        /// <summary>
        /// 通讯方式
        /// </summary>
        public const string Mode = "Mode";

        /// <summary>
        /// 设备型号
        /// </summary>
        public const string Type = "Type";

        /// <summary>
        /// 设备地址
        /// </summary>
        public const string Address = "Address";


        /// <summary>
        /// 端口
        /// </summary>
        public const string ComPort = "ComPort";


        /// <summary>
        /// 客户端IP
        /// </summary>
        public const string ClientIP = "ClientIP";

        /// <summary>
        /// 客户端端口
        /// </summary>
        public const string ClientPort = "ClientPort";

        /// <summary>
        /// 主机IP
        /// </summary>
        public const string HostIP = "HostIP";

        /// <summary>
        /// 主机端口
        /// </summary>
        public const string HostPort = "HostPort";

        /// <summary>
        /// 子网掩码
        /// </summary>
        public const string SubnetMask = "SubnetMask";

        /// <summary>
        /// 网关
        /// </summary>
        public const string Gateway = "Gateway";

        /// <summary>
        /// MAC网卡标识
        /// </summary>
        public const string MAC = "MAC";

        /// <summary>
        /// 参保单位
        /// </summary>
        public const string DepartID = "DepartID";

    }
}
