/*
 * Lays out one 16-byte packed user card entry: a 3-byte card number, a door-control byte, 2-byte
 * start and end dates, a stage number byte, a 3-byte password and 4 spare bytes.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Parking
{
    //用户卡信息（16）单个结果
    //（0x83H读用户卡信息请求命令/0x73H读用户卡信息响应命令）
    //请求命令：主机发出：数据段为空
    //响应命令：终端送出：有效用户数
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 16)]
    public struct PKUserInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] CardID;               //用户号
        public byte CtlDoor;                //开门控制 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] StartDate;            //起始日期 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] EndDate;              //截至日期 
        /// <summary>
        /// StageNum sits at offset 8 and holds 0 to 255 in a single byte.
        /// </summary>
        public byte StageNum;               //阶段编号 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] Password;             //密码 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Reserve;              //备用 
    }
}
