/*
 * Presents the 30-byte TCP/IP parameter block through string and integer properties that read and
 * write one backing array in place. These are four dotted IPv4 fields, a big-endian port and a MAC
 * string. AddRange copies a block in over a zeroed array, and ToArray copies it out.
 */
using System;

namespace SOLRINIX.RFID
{
    /// <summary>
    /// 读写器TCP/IP参数 (命令 0xB9), 30 字节:
    /// <para>0-3:IP地址 4-7:子网掩码 8-9:保留 10:IP配置 11-14:网关 15-18:服务器IP 19-20:服务器端口(高位在前) 21-26:MAC 27-29:保留</para>
    /// 没有属性的字节原样保留
    /// </summary>
    public class TcpipParaInfo
    {
        public const int SIZE = 30;

        private byte[] _data = new byte[SIZE];

        public string IP { get { return GetIP(0); } set { SetIP(0, value); } }
        public string SubnetMask { get { return GetIP(4); } set { SetIP(4, value); } }
        public byte IPConfig { get { return _data[10]; } set { _data[10] = value; } }
        public string Gateway { get { return GetIP(11); } set { SetIP(11, value); } }
        public string ServerIP { get { return GetIP(15); } set { SetIP(15, value); } }
        /// <summary>
        /// Bytes 19 and 20 hold the port high byte first: 8080 (0x1F90) is stored as 0x1F then
        /// 0x90.
        /// </summary>
        public int ServerPort
        {
            get { return _data[19] * 0x100 + _data[20]; }
            set { _data[19] = (byte)(value / 0x100); _data[20] = (byte)(value % 0x100); }
        }
        /// <summary>
        /// The getter yields dash-separated uppercase pairs such as 00-1A-2B-3C-4D-5E. The setter
        /// accepts dashes or colons and needs exactly six parts.
        /// </summary>
        public string MAC
        {
            get { return BitConverter.ToString(_data, 21, 6); }
            set
            {
                string[] parts = value.Split('-', ':');
                if (parts.Length != 6) throw new FormatException("MAC: 00-11-22-33-44-55");
                for (int i = 0; i < 6; i++)
                    _data[21 + i] = Convert.ToByte(parts[i], 16);
            }
        }

        private string GetIP(int start)
        {
            return _data[start] + "." + _data[start + 1] + "." + _data[start + 2] + "." + _data[start + 3];
        }

        /// <summary>
        /// A string that IPAddress.Parse rejects throws before any byte is written. Only the first
        /// four bytes of the parsed address are copied.
        /// </summary>
        private void SetIP(int start, string value)
        {
            byte[] ip = System.Net.IPAddress.Parse(value).GetAddressBytes();
            Array.Copy(ip, 0, _data, start, 4);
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
