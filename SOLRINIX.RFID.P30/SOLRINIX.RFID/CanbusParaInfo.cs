/*
 * Wraps the 21-byte CANBUS parameter block in one array. It has whole-byte properties for offsets
 * 0 and 16 to 20, two flags packed into bits 0 and 1 of byte 1, and a hex-string view of bytes 2
 * to 7. As with the basic block, AddRange copies data in over a fresh zeroed array and ToArray
 * copies it out, so the backing array is never shared.
 */
using System;

namespace SOLRINIX.RFID
{
    /// <summary>
    /// 读写器CANBUS参数 (命令 0xB8), 21 字节:
    /// <para>0:输出波特率 3:9600 4:57600 1(bit0):通讯模式 1(bit1):ID模式 0:IP识别(8位) 1:唯一ID(48位) 2-7:唯一ID 8-15:保留</para>
    /// <para>16:通用信息 17:工作模式 0开放 1锁定 18:时间格式 0不加时间 1ms 19:采样频率 20:最多卡数</para>
    /// 没有属性的字节原样保留
    /// </summary>
    public class CanbusParaInfo
    {
        public const int SIZE = 21;

        private byte[] _data = new byte[SIZE];

        public byte OutputBaudRate { get { return _data[0]; } set { _data[0] = value; } }
        public bool CommunicationMode { get { return GetBit(0); } set { SetBit(0, value); } }
        public bool IDMode { get { return GetBit(1); } set { SetBit(1, value); } }
        /// <summary>
        /// The getter turns bytes 2 to 7 into 12 uppercase hex digits without dashes; for example,
        /// 00 1A 2B 3C 4D 5E gives "001A2B3C4D5E". The setter checks only the length. A pair that
        /// is not hex throws from Convert.ToByte after the earlier pairs have already been written.
        /// </summary>
        public string UniqueID
        {
            get { return BitConverter.ToString(_data, 2, 6).Replace("-", ""); }
            set
            {
                if (value.Length != 12) throw new FormatException("UniqueID: 12 hex digits");
                for (int i = 0; i < 6; i++)
                    _data[2 + i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
            }
        }
        public byte GenericMessage { get { return _data[16]; } set { _data[16] = value; } }
        public byte WorkMode { get { return _data[17]; } set { _data[17] = value; } }
        public byte TimeFormat { get { return _data[18]; } set { _data[18] = value; } }
        public byte Sampling { get { return _data[19]; } set { _data[19] = value; } }
        public byte NumberOfCards { get { return _data[20]; } set { _data[20] = value; } }

        private bool GetBit(int bit)
        {
            return (_data[1] & (1 << bit)) != 0;
        }

        private void SetBit(int bit, bool value)
        {
            // Only the chosen bit of byte 1 changes. For example, with 0x02, SetBit(0, true) gives
            // 0x03, and then SetBit(1, false) gives 0x01.
            _data[1] = (byte)(value ? _data[1] | (1 << bit) : _data[1] & ~(1 << bit));
        }

        /// <summary>
        /// 载入读写器的参数数据 (替换原有参数)
        /// </summary>
        public void AddRange(byte[] data)
        {
            _data = new byte[SIZE];
            Array.Copy(data, _data, Math.Min(data.Length, SIZE));
        }

        /// <summary>
        /// 参数数据
        /// </summary>
        public byte[] ToArray()
        {
            return (byte[])_data.Clone();
        }
    }
}
