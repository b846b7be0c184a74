/*
 * Lays out one 16-byte packed log entry: two 4-byte IDs, a type byte, six date-time bytes and one
 * spare byte.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Finger
{
    //记录
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 16)]
    public struct FGDevLog
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] MainUserID;           //主指纹机编号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ObjUserID;            //子指纹机编号
        public byte LogType;                //记录类型
        /// <summary>
        /// Each date-time part is a single byte holding 0 to 255, so Year cannot carry a full
        /// four-digit year.
        /// </summary>
        public byte Year;                   //日期时间：年
        public byte Month;                    //日期时间：月
        public byte Day;                    //日期时间：日
        public byte Hour;                   //日期时间：小时
        public byte Min;                    //日期时间：分钟
        public byte Sec;                    //日期时间：秒
        public byte Rev;                    //保留
    }
}
