/*
 * Lays out a 20-byte packed network setting: a 6-byte MAC, then 4-byte IP, mask and gateway, then
 * a 2-byte port, since 6 + 4 + 4 + 4 + 2 = 20.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Parking
{
    //PKTcpipSetting
    //TCP/IP设置
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 20)]
    public struct PKTcpipSetting
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MAC;               //终端MAC地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IP;                //终端IP地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] SubnetMask;        //子网掩码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] GatewayIP;         //网关IP
        /// <summary>
        /// The port is a raw byte pair, not an int, so its byte order is whatever the caller writes
        /// into it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TCP_Port;          //服务端口
    }
}
