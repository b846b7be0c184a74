/*
 * Builds request frames for the P30 reader protocol. Each static method covers one operation and
 * returns a byte array ready to send. Every frame has the same layout: the send header byte, a
 * two-byte reader address with the low byte first, a command byte, a sub-command byte (general or
 * senior get/set), a data-length byte, the data, and one checksum byte computed over everything
 * before it. Command codes, header bytes and sub-commands come from the inherited P30Quote
 * constants, and the checksum comes from the shared XorCheckSum helpers. The methods keep no
 * state, so they can be called in any order.
 */
using SOLRINIX.Bases;
using SOLRINIX.Communication;
using System;
using System.Collections.Generic;

namespace SOLRINIX.RFID.P30
{
    /// <summary>
    /// Inherits P30Quote so the protocol constants can be used unqualified; every member declared
    /// here is static.
    /// </summary>
    public class P30Command : P30Quote
    {
        /// <summary>
        /// 异或校验码 字节数组
        /// </summary>
        /// <param name="buff">字节数组</param>
        /// <param name="start">开始序号</param>
        /// <param name="len">长度</param>
        private static byte XorCheckSum(byte[] buff, int start, int len)
        {
            // Delegates to Checksum.XOR over len bytes from start. Every builder passes start 0
            // and the current count, so the checksum covers header, address, command, length and
            // data, but not itself.
            return Checksum.XOR(buff, start, len);
        }

        /// <summary>
        /// List overload used by all the builders here, since they assemble frames in a
        /// List&lt;byte&gt; and only convert to an array after the checksum is appended.
        /// </summary>
        private static byte XorCheckSum(List<byte> buff, int start, int len)
        {
            return Checksum.XOR(buff, start, len);
        }

        /// <summary>
        /// 读取读写器信息
        /// </summary>
        /// <returns></returns>
        public static byte[] GetInformation()
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            // Both address bytes are ADDR_PUB rather than a caller-supplied reader address, which
            // is why this request takes no parameter.
            buff.Add(ADDR_PUB);
            buff.Add(ADDR_PUB);
            buff.Add(INFO);
            buff.Add(COMM_GET);
            // Zero data length, so the whole frame is seven bytes: six header bytes plus the
            // checksum.
            buff.Add(0x00);
            // The checksum must be the last byte added, because it is computed over the list
            // exactly as it stands at this point.
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 读取RFID 读写器参数
        /// </summary>
        /// <param name="address">读写器地址</param>
        /// <returns></returns>
        public static byte[] GetConfig(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            // Address is split low byte first: address 0x1234 sends 0x34 then 0x12. Values from 0
            // to 65535 fit these two bytes.
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(PARA);
            buff.Add(COMM_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 设置RFID读写器参数
        /// </summary>
        /// <param name="address">读写器地址</param>
        /// <param name="para">参数</param>
        /// <returns></returns>
        public static byte[] SetConfig(int address, byte[] para)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(PARA);
            buff.Add(COMM_SET);
            // The length byte is the raw parameter count, so para must hold at most 255 bytes. The
            // parameter bytes are passed through unchanged.
            buff.Add((byte)para.Length);
            buff.AddRange(para);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 读取TCP/IP配置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] GetTcpip(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(TCPIP);
            // TCP/IP, CANBUS and SYRIS settings use the senior sub-commands SENIOR_GET and
            // SENIOR_SET instead of COMM_GET and COMM_SET. The frame layout stays the same.
            buff.Add(SENIOR_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }


        /// <summary>
        /// 设置TCP/IP配置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] SetTcpip(int address, byte[] para)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(TCPIP);
            // Mirrors SetConfig: a length byte taken from para.Length followed by para itself, but
            // with the senior set sub-command.
            buff.Add(SENIOR_SET);
            buff.Add((byte)para.Length);
            buff.AddRange(para);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 读取CANBUS配置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] GetCanbus(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(CANBUS);
            buff.Add(SENIOR_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }


        /// <summary>
        /// 设置CANBUS配置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] SetCanbus(int address, byte[] para)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(CANBUS);
            buff.Add(SENIOR_SET);
            buff.Add((byte)para.Length);
            buff.AddRange(para);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }


        /// <summary>
        /// 读取syris配置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] GetSyris(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(SYRIS);
            buff.Add(SENIOR_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }


        /// <summary>
        /// 设置syris配置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] SetSyris(int address, byte[] para)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(SYRIS);
            buff.Add(SENIOR_SET);
            buff.Add((byte)para.Length);
            buff.AddRange(para);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.2 ISO18000-6C 电子标签 身份标识
        /// </summary>
        /// <returns></returns>
        public static byte[] Identify6C(int address)
        {
            // Identification request: EPC_IDEN with a general get and no data. Replies to it are
            // sized by the identification branch of P30Manage.InputManage.
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(EPC_IDEN);
            buff.Add(COMM_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.3 ISO18000-6C 卡片读取 
        /// </summary>
        /// <param name="mem"> 读取的存储区 </param>
        /// <param name="state">状态：0 单次UII 1 EPC 全部 2 TID 用户数据 3 保留区 </param>
        /// <param name="length">长度 </param>
        /// <returns></returns>
        public static byte[] Read6C(int address, byte mem, byte state, byte length)
        {
            // Converts the requested byte count to 16-bit words, rounding up. Length 5 gives 2 + 1
            // = 3 words; length 4 gives 2.
            int wordLen = (length % 2 > 0 ? (length / 2) + 1 : (length / 2));

            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(EPC_RW);
            buff.Add(COMM_GET);
            // Data length is fixed at three, counting the memory bank, state and word-count bytes
            // added below.
            buff.Add(0x03);

            buff.Add(mem);
            buff.Add(state);
            buff.Add((byte)wordLen);

            buff.Add(XorCheckSum(buff, 0, buff.Count));

            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.4 ISO18000-6C 卡片写入
        /// </summary>
        /// <param name="mem">写入的存储区 </param>
        /// <param name="length">长度 </param>
        /// <param name="data">数据区 </param>
        /// <returns></returns>
        public static byte[] Write6C(int address, byte mem, byte state, byte length, byte[] data)
        {
            // Same rounding as Read6C; an odd byte count is padded to a whole word further down.
            int wordLen = (length % 2 > 0 ? (length / 2) + 1 : (length / 2));

            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(EPC_RW);
            buff.Add(COMM_SET);

            // Declared data length is the three control bytes plus the padded payload. Length 5
            // gives 3 words, so 3 + 6 = 9. This matches the bytes actually added only when data
            // holds exactly length bytes.
            buff.Add((byte)(3 + wordLen * 2));
            buff.Add(mem);
            buff.Add(state);
            buff.Add((byte)wordLen);

            buff.AddRange(data);
            // Pads an odd-length payload with one zero byte so the data fills wordLen whole words.
            // With length 5, the five data bytes plus this pad make six.
            if (length % 2 > 0)
                buff.Add(0x00);

            buff.Add(XorCheckSum(buff, 0, buff.Count));

            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.5 ISO18000-6C 电子标签 循环查询
        /// </summary>
        /// <returns></returns>
        public static byte[] Identify6CMult(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            // Multi-tag query with no data. Its replies carry a record count and a per-record
            // length, which P30Manage uses to size the frame.
            buff.Add(EPC_MULT);
            buff.Add(COMM_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.6 ISO18000-6C 卡片指定读取
        /// </summary>
        /// <param name="state">状态：0 单次UII 1 EPC 全部 2 TID 用户数据 3 保留区 </param>
        /// <param name="length">数据长度</param>
        /// <param name="appointLen">指定匹配长度</param>
        /// <param name="appointData">指定匹配数据</param>
        /// <returns></returns>
        public static byte[] Read6CAppoint(int address, byte mem, byte state, byte length, byte appointLen, byte[] appointData)
        {
            // Word count for the read, rounded up as in Read6C.
            int wordLen = (length % 2 > 0 ? (length / 2) + 1 : (length / 2));

            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(EPC_APPOINT);
            buff.Add(COMM_GET);
            // Data length counts the appointLen byte, the match bytes, and the mem, state and
            // word-count bytes. For example, appointLen 4 gives 4 + 4 = 8.
            buff.Add((byte)(4 + appointLen));
            buff.Add(appointLen);
            byte tmp = 0;
            // Always writes exactly appointLen match bytes. Any index appointData cannot supply
            // (array too short, or null) throws inside the try, and the empty catch leaves a zero.
            // So a 2-byte appointData with appointLen 4 yields its two bytes, then 0x00, 0x00.
            for (int i = 0; i < appointLen; i++)
            {
                tmp = 0;
                try
                {
                    tmp = appointData[i];
                }
                catch { }
                buff.Add(tmp);
            }
            // mem, state and word count come after the match bytes. In Read6C these three bytes
            // are the only data.
            buff.Add(mem);
            buff.Add(state);
            buff.Add((byte)wordLen);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.7 ISO18000-6C 卡片指定写入
        /// </summary>
        /// <param name="mem"></param>
        /// <param name="state"></param>
        /// <param name="length"></param>
        /// <param name="data"></param>
        /// <param name="appointLen"></param>
        /// <param name="appointData"></param>
        /// <returns></returns>
        public static byte[] Write6CAppoint(int address, byte mem, byte state, byte length, byte[] data, byte appointLen, byte[] appointData)
        {
            int wordLen = (length % 2 > 0 ? (length / 2) + 1 : (length / 2));

            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(EPC_APPOINT);
            buff.Add(COMM_SET);
            // Adds the padded payload to the read layout: appointLen 4 and length 5 (3 words) give
            // 4 + 4 + 6 = 14.
            buff.Add((byte)(4 + appointLen + wordLen * 2));
            buff.Add(appointLen);
            byte tmp = 0;
            for (int i = 0; i < appointLen; i++)
            {
                tmp = 0;
                try
                {
                    tmp = appointData[i];
                }
                catch { }
                buff.Add(tmp);
            }

            buff.Add(mem);
            buff.Add(state);
            buff.Add((byte)wordLen);
            // Payload follows the word count and is padded below to whole words, as in Write6C.
            buff.AddRange(data);
            if (length % 2 > 0)
                buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.8 ISO18000-6B 电子标签 身份标识
        /// </summary>
        /// <returns></returns>
        public static byte[] Identify6B(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(ISO6B_IDEN);
            buff.Add(COMM_GET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.9 ISO18000-6B 卡片读取
        /// </summary>
        /// <param name="state">状态：0 UID 1 用户数据 2 保留区 </param>
        /// <param name="length">长度</param>
        /// <returns></returns>
        public static byte[] Read6B(int address, byte state, byte length)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(ISO6B_RW);
            buff.Add(COMM_GET);
            // The 6B read carries two data bytes, state and length. Unlike the 6C commands, length
            // is sent as given and not converted to words.
            buff.Add(0x02);
            buff.Add(state);
            buff.Add(length);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.10 ISO18000-6B 卡片写入
        /// </summary>
        /// <param name="state"> 状态：0 UID 1 用户数据 2 保留区 </param>
        /// <param name="length">长度</param>
        /// <param name="data">数据区</param>
        /// <returns></returns>
        public static byte[] Write6B(int address, byte state, byte length, byte[] data)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(ISO6B_RW);
            buff.Add(COMM_SET);
            // Data length is state plus length plus the payload. No padding is applied here, so it
            // matches the bytes sent only when data holds exactly length bytes.
            buff.Add((byte)(2 + length));
            buff.Add(state);
            buff.Add(length);
            buff.AddRange(data);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.2.11 标签快速应答特殊命令
        /// </summary>
        /// <returns></returns>
        public static byte[] SetSecret(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            // SECRET command with a general set and no data.
            buff.Add(SECRET);
            buff.Add(COMM_SET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.3.1 SYRIS 数据通讯
        /// </summary>
        /// <returns></returns>
        public static byte[] InitSyris(int address, byte[] para)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(INITSYRIS);
            buff.Add(COMM_SET);

            // Syris data is carried as para, with its byte count in the single length byte, so
            // para is limited to 255 bytes.
            buff.Add((byte)para.Length);
            buff.AddRange(para);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.3.2 复位读写器
        /// </summary>
        /// <returns></returns>
        public static byte[] SetReset(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            // Reset request carries no data; only the command and the set sub-command are sent.
            buff.Add(SOFTRESET);
            buff.Add(COMM_SET);
            buff.Add(0x00);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 12.3.3 修改读写器地址(仅用于读写器指标)
        /// </summary>
        /// <returns></returns>
        public static byte[] SetAddress(int address, int paraAddr)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));

            // Reuses the INFO command that GetInformation reads, but with a general set. The frame
            // goes to the current address, and its two data bytes are the new address low byte
            // first: paraAddr 0x0102 sends 0x02, 0x01.
            buff.Add(INFO);
            buff.Add(COMM_SET);
            buff.Add(0x02);
            buff.Add((byte)(paraAddr % 0x100));
            buff.Add((byte)(paraAddr / 0x100));

            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 设置遥控配置
        /// </summary>
        /// <param name="position"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public static byte[] SetRemote(int address, byte position, byte state)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));

            // Remote setting uses REMOTE with the senior set; the two data bytes are position,
            // then state.
            buff.Add(P30Quote.REMOTE);
            buff.Add(SENIOR_SET);
            buff.Add(0x02);
            buff.Add(position);
            buff.Add(state);

            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// Card-output setting: mode, size and rtn are sent as three data bytes, in that order,
        /// under OUTCARD with a general set. GetOutCard reads the same setting back.
        /// </summary>
        public static byte[] SetOutCard(int address, byte mode, byte size, byte rtn)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));
            buff.Add(OUTCARD);
            buff.Add(COMM_SET);
            buff.Add(0x03);
            buff.Add(mode);
            buff.Add(size);
            buff.Add(rtn);
            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }

        /// <summary>
        /// 获取出卡模式
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static byte[] GetOutCard(int address)
        {
            List<byte> buff = new List<byte>();
            buff.Add(SOI_SEND);
            buff.Add((byte)(address % 0x100));
            buff.Add((byte)(address / 0x100));

            // Read counterpart of SetOutCard: the same OUTCARD command with a general get and no
            // data.
            buff.Add(OUTCARD);
            buff.Add(COMM_GET);
            buff.Add(0x00);

            buff.Add(XorCheckSum(buff, 0, buff.Count));
            return buff.ToArray();
        }
    }
}
