/*
 * Lays out one 24-byte packed stage record: two control bytes, a reserved pair, three start and
 * end time windows, a start and end date, and four reserved bytes.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Parking
{
    //阶段信息（24）单个结果
    //（0x89H读阶段信息请求命令/0x79H读阶段信息响应命令）
    //请求命令：主机发出：数据段为阶段号
    //响应命令：终端送出：阶段信息
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 24)]
    public struct PKStageInfo
    {
        /// <summary>
        /// Offsets are WeekContrl 0, NextStage 1, Reserve1 2–3, the three time windows 4–15,
        /// StartDate 16–17, EndDate 18–19 and Reserve2 20–23, which totals the declared 24.
        /// </summary>
        public byte WeekContrl;	              //当天控制
        public byte NextStage;                //下一阶段 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Reserve1;               //保留
        /// <summary>
        /// Each time value is a raw two-byte array; the struct itself neither decodes the bytes nor
        /// checks that a start comes before its end.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] StartTime1;             //开始时间1 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] EndTime1;               //结束时间1 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] StartTime2;             //开始时间2 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] EndTime2;               //结束时间2 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] StartTime3;             //开始时间3 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] EndTime3;               //结束时间3 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] StartDate;              //开始日期 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] EndDate;                //结束日期 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Reserve2;               //保留 
    }
}
