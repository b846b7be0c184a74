/*
 * Lays out a 12-byte packed setting made of three 4-byte arrays for remote ID, local ID and mask,
 * each copied inline when marshaled; 4 + 4 + 4 gives the declared Size.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Parking
{
    //远程通讯设备屏蔽设置
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 12)]
    public struct PKCanbusSetting
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] RemoteID;               //目的主机ID
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] LocalID;                //本机ID
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Mask;                   //掩码
    }
}
