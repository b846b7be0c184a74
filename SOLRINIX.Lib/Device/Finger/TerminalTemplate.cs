/*
 * Lays out a 260-byte packed record: a 4-byte int PersonID in host byte order, then 256 inline
 * template bytes.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Finger
{
    //指纹模板（260Bytes）
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 260)]
    public struct FGDevTemplate
    {
        public int PersonID;                                //人员编号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] Template;                             //模板数据
    }
}
