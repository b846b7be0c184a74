/*
 * Lays out one 8-byte packed swipe record: a 3-byte card number at offsets 0–2, a state byte at 3,
 * a 2-byte date at 4–5 and a 2-byte time at 6–7.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Parking
{
    //用户记录（8）单个结果
    //（0x82H读记录区记录信息请求命令/0x72H读记录区记录信息响应命令）
    //请求命令：主机发出：数据段为空
    //响应命令：终端送出：有效记录数
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 8)]
    public struct PKRecordInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] CardID;             //用户号
        public byte State;                //刷卡状态 
        /// <summary>
        /// Date and Time stay raw two-byte arrays; nothing here decodes them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Date;               //刷卡日期 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Time;               //刷卡时间 
    }
}
