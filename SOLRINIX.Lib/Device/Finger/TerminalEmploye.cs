/*
 * Lays out one 40-byte employee record for native marshaling, packed to single bytes so the fields
 * sit back to back with no padding.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Finger
{
    //员工结构（40Bytes）
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 40)]
    public struct FGDevEmploye
    {
        /// <summary>
        /// Each ByValArray is copied inline as SizeConst bytes; 4 + 14 + six single bytes + 4 + 8 +
        /// 4 adds up to exactly the declared Size of 40, so any length change must still total 40.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] UserID;                               //员工号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] UserName;                             //姓名

        /// <summary>
        /// These six one-byte fields fill offsets 18 through 23, after UserID at 0–3 and UserName
        /// at 4–17.
        /// </summary>
        public byte ManageClass;                            //管理权限
        public byte AttendRole;                             //实行考勤
        public byte DeptID;                                 //部门
        public byte AttendPlan;                             //考勤规则
        public byte VerifyMode;                             //验证方式
        public byte FingerCount;                            //指纹数量
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] UserPassword;                         //密码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] CardID;                               //卡号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Reserve;                              //保留
    }
}
