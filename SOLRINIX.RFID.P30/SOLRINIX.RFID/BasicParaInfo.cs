/*
 * Keeps the 28-byte basic parameter block in one array and gives every byte a named accessor, with
 * bytes 25 and 26 joined into Password. The properties read and write that array in place, so a
 * block is loaded with AddRange, changed through the properties and taken out with ToArray, with
 * no conversion step in between. AddRange copies in, and ToArray and Clone copy out, so no caller
 * ever holds the backing array.
 */
using System;

namespace SOLRINIX.RFID
{
    /// <summary>
    /// 读写器基本参数 (命令 0x81), 28 字节:
    /// <para>0:功率 1:跳频使能 2:定频 3-8:跳频1-6 9:工作方式 1应答 2主动 3被动 10:读卡间隔</para>
    /// <para>11:触发 12:输出方式 13:字节偏移 14:输出间隔 15:脉冲宽度 16:脉冲周期 17:天线(位)</para>
    /// <para>18:卡类型 19:相同ID间隔 20:蜂鸣器 21:数据区 22:起始字 23:长度 24:加密 25-26:密码(高位在前) 27:最大标签数</para>
    /// </summary>
    public class BasicParaInfo
    {
        public const int SIZE = 28;

        /// <summary>
        /// Always exactly SIZE bytes, because both this initializer and AddRange allocate SIZE, so
        /// the fixed indexes 0 to 27 used by the properties cannot go out of range.
        /// </summary>
        private byte[] _data = new byte[SIZE];

        public byte PowerSize { get { return _data[0]; } set { _data[0] = value; } }
        public byte HoppingEnable { get { return _data[1]; } set { _data[1] = value; } }
        public byte FixedFreq { get { return _data[2]; } set { _data[2] = value; } }
        public byte Hopping1 { get { return _data[3]; } set { _data[3] = value; } }
        public byte Hopping2 { get { return _data[4]; } set { _data[4] = value; } }
        public byte Hopping3 { get { return _data[5]; } set { _data[5] = value; } }
        public byte Hopping4 { get { return _data[6]; } set { _data[6] = value; } }
        public byte Hopping5 { get { return _data[7]; } set { _data[7] = value; } }
        public byte Hopping6 { get { return _data[8]; } set { _data[8] = value; } }
        public byte WorkMode { get { return _data[9]; } set { _data[9] = value; } }
        public byte ReadInterval { get { return _data[10]; } set { _data[10] = value; } }
        public byte Trigger { get { return _data[11]; } set { _data[11] = value; } }
        public byte OutputMode { get { return _data[12]; } set { _data[12] = value; } }
        public byte ByteOffset { get { return _data[13]; } set { _data[13] = value; } }
        public byte OutInterval { get { return _data[14]; } set { _data[14] = value; } }
        public byte PulseWidth { get { return _data[15]; } set { _data[15] = value; } }
        public byte PulsePeriod { get { return _data[16]; } set { _data[16] = value; } }
        public byte Antenna { get { return _data[17]; } set { _data[17] = value; } }
        public byte CardType { get { return _data[18]; } set { _data[18] = value; } }
        public byte SameIDinterval { get { return _data[19]; } set { _data[19] = value; } }
        public byte Buzzer { get { return _data[20]; } set { _data[20] = value; } }
        public byte Area { get { return _data[21]; } set { _data[21] = value; } }
        public byte StartWord { get { return _data[22]; } set { _data[22] = value; } }
        public byte Length { get { return _data[23]; } set { _data[23] = value; } }
        public byte Encrypt { get { return _data[24]; } set { _data[24] = value; } }
        /// <summary>
        /// Big-endian over bytes 25 and 26: 4660 (0x1234) is stored as 0x12 then 0x34, and is read
        /// back as 0x12 * 256 + 0x34. Only values from 0 to 65535 come back unchanged.
        /// </summary>
        public int Password
        {
            get { return _data[25] * 0x100 + _data[26]; }
            set { _data[25] = (byte)(value / 0x100); _data[26] = (byte)(value % 0x100); }
        }
        public byte MaxTag { get { return _data[27]; } set { _data[27] = value; } }

        /// <summary>
        /// 载入读写器的参数数据 (替换原有参数)
        /// </summary>
        public void AddRange(byte[] data)
        {
            // Starts from a new zeroed array, so bytes that a short input does not reach become 0
            // instead of keeping their old values. Input beyond 28 bytes is ignored, and a null
            // input throws on data.Length.
            _data = new byte[SIZE];
            Array.Copy(data, _data, Math.Min(data.Length, SIZE));
        }

        /// <summary>
        /// 参数数据
        /// </summary>
        public byte[] ToArray()
        {
            // Hands out a copy, so edits to the returned array do not reach this object.
            return (byte[])_data.Clone();
        }

        /// <summary>
        /// AddRange copies into a fresh array, so the clone and this object can be changed
        /// independently.
        /// </summary>
        public BasicParaInfo Clone()
        {
            BasicParaInfo info = new BasicParaInfo();
            info.AddRange(_data);
            return info;
        }
    }
}
