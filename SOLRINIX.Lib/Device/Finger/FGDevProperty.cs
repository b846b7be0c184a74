/*
 * Two small structs for native exchange: an 18-byte inline caption buffer, and a six-byte
 * date-time made of single bytes.
 */
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Finger
{
    public struct FGDevCaption
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public byte[] Caption;
    };

    //TerminalTime
    public struct TerminalDatetime
    {
        public byte year;
        public byte month;
        public byte day;
        public byte hour;
        public byte minute;
        public byte second;
    };
}
