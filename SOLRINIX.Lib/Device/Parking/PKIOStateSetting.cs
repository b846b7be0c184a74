/*
 * Lays out an 8-byte packed entry and exit input setting: for each side, a 16-bit delay in seconds
 * followed by a mode byte and a switch byte.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRINIX.Lib.Device.Parking
{
    //进出状态设置
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi, Size = 8)]
    public struct PKIOStateSetting
    {
        /// <summary>
        /// Int16 is marshaled in host byte order.
        /// </summary>
        public Int16 IDelay;         //入口输入延迟（x1秒）
        public byte IMode;           //入口输入模式（1-闭合，0-常开）
        public byte ISwitch;         //入口输入开关
        public Int16 ODelay;         //出口输入延迟（x1秒）
        public byte OMode;           //出口输入模式（1-闭合，0-常开）
        public byte OSwitch;         //出口输入开关
    }
}
