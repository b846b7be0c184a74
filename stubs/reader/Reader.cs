// STAND-IN (not product code): a P30 UHF RFID reader for the NewPassive program, the P30 example and the tests.
// There is no reader on these machines; this plays the device on 127.0.0.1. It answers the frames that
// P30Command builds from its own state (address, configuration blocks, the tags of Tags.cs), and while its
// configuration's WorkMode is Active (2) it sends the multi-tag frame of its EPC tags by itself twice a second.
// Request: 7C addrLo addrHi CID1 CID2 LEN data xor.  Reply: CC addrLo addrHi CID1 RTN LEN data xor.
// Factory configuration: the values of uclParameters' DefaultBasicPara/DefaultSeniorPara, but WorkMode 1 (Command).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SOLRINIX.Bases;
using SOLRINIX.RFID;

namespace P30ReaderStub
{
    public class Reader
    {
        //返回码
        public const byte RTN_OK = 0;
        public const byte RTN_NO_TAG = 1;       //没有(匹配的)标签
        public const byte RTN_BAD_PARA = 2;     //参数或地址超出范围
        public const byte RTN_UNKNOWN = 3;      //不支持的命令

        private const byte ANTENNA = 1;

        public int Address = 1;
        public BasicParaInfo Config = new BasicParaInfo();
        public byte[] Tcpip = new byte[30];
        public byte[] Canbus = new byte[21];
        public byte[] Syris = new byte[4];
        public byte[] OutCard = { 1, 8, 0 };
        public byte[] Remote = new byte[8];
        public readonly Tags Tags;

        private readonly object _lock = new object();
        private readonly List<Stream> _clients = new List<Stream>();
        private TcpListener _listener;

        public Reader(Tags tags)
        {
            Tags = tags;
            Config.PowerSize = 30;
            Config.HoppingEnable = 1;
            Config.FixedFreq = 110;
            Config.Hopping1 = 84;
            Config.Hopping2 = 93;
            Config.Hopping3 = 102;
            Config.Hopping4 = 110;
            Config.Hopping5 = 119;
            Config.Hopping6 = 130;
            Config.WorkMode = 1;
            Config.ReadInterval = 10;
            Config.OutputMode = 6;
            Config.OutInterval = 30;
            Config.PulseWidth = 10;
            Config.PulsePeriod = 15;
            Config.Antenna = 1;
            Config.CardType = 0x10;
            Config.SameIDinterval = 1;
            Config.Buzzer = 1;
            Config.Area = 2;
            Config.Length = 2;
            Config.MaxTag = 32;
            byte[] tcpip = { 192, 168, 1, 200, 255, 255, 255, 0, 0, 0, 0, 192, 168, 1, 1, 192, 168, 1, 100, 0xC0, 0x00, 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };
            Array.Copy(tcpip, Tcpip, tcpip.Length);
            Canbus[0] = 3;
            Canbus[20] = 10;
        }

        /// <summary>
        /// 在 127.0.0.1 上监听, port 0 取空闲端口; 返回监听端口
        /// </summary>
        public int Start(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Thread accept = new Thread(AcceptProc);
            accept.IsBackground = true;
            accept.Start();
            Thread active = new Thread(ActiveProc);
            active.IsBackground = true;
            active.Start();
            return ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (Stream s in _clients) s.Close();
                _clients.Clear();
            }
        }

        private void AcceptProc()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    Stream stream = client.GetStream();
                    lock (_clients) _clients.Add(stream);
                    Thread t = new Thread(ClientProc);
                    t.IsBackground = true;
                    t.Start(stream);
                }
            }
            catch (Exception)
            {
                //监听已停止
            }
        }

        private void ClientProc(object state)
        {
            Stream stream = (Stream)state;
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[1024];
            try
            {
                int n;
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++) buffer.Add(chunk[i]);
                    byte[] frame;
                    while ((frame = NextFrame(buffer)) != null)
                    {
                        byte[] reply = Answer(frame);
                        if (reply != null) Send(stream, reply);
                    }
                }
            }
            catch (Exception)
            {
                //连接已断开
            }
            lock (_clients) _clients.Remove(stream);
            stream.Close();
        }

        /// <summary>
        /// 从缓冲中取出一个完整的请求帧, 丢弃帧头前的数据和校验错误的帧
        /// </summary>
        private static byte[] NextFrame(List<byte> buffer)
        {
            while (true)
            {
                int start = buffer.IndexOf(0x7C);
                if (start < 0) { buffer.Clear(); return null; }
                buffer.RemoveRange(0, start);
                if (buffer.Count < 7 || buffer.Count < 7 + buffer[5]) return null;
                int len = 7 + buffer[5];
                if (Checksum.XOR(buffer, 0, len - 1) == buffer[len - 1])
                {
                    byte[] frame = buffer.GetRange(0, len).ToArray();
                    buffer.RemoveRange(0, len);
                    return frame;
                }
                buffer.RemoveAt(0);
            }
        }

        private static void Send(Stream stream, byte[] data)
        {
            lock (stream) stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// 主动方式: 每 500ms 向所有连接发送场内的 EPC 标签
        /// </summary>
        private void ActiveProc()
        {
            while (true)
            {
                Thread.Sleep(500);
                byte[] frame;
                lock (_lock)
                {
                    if (Config.WorkMode != 2 || Tags.Epc.Count == 0) continue;
                    frame = MultiFrame();
                }
                lock (_clients)
                {
                    foreach (Stream s in _clients)
                    {
                        try { Send(s, frame); }
                        catch (Exception) { }
                    }
                }
            }
        }

        /// <summary>
        /// 回答一个请求帧; 不是本机地址的帧返回 null
        /// </summary>
        private byte[] Answer(byte[] frame)
        {
            int addr = frame[1] + frame[2] * 0x100;
            byte cid1 = frame[3], cid2 = frame[4];
            byte[] data = ConvertBase.GetData(frame, 6, frame[5]);
            byte[] reply;
            lock (_lock)
            {
                if (addr != Address && addr != 0xFFFF) return null;
                int oldAddress = Address;
                byte[] result = null;
                byte rtn = Execute(cid1, cid2, data, ref result);
                if (cid1 == 0x11 && rtn == RTN_OK)
                    reply = MultiFrame();
                else
                    reply = Frame(oldAddress, cid1, rtn, result ?? new byte[0]);
                Console.WriteLine("{0:HH:mm:ss} addr {1} CID 0x{2:X2}/0x{3:X2} {4} -> RTN {5}{6}", DateTime.Now, addr, cid1, cid2,
                    BitConverter.ToString(data), rtn, result == null ? "" : " " + BitConverter.ToString(result));
            }
            return reply;
        }

        private byte Execute(byte cid1, byte cid2, byte[] data, ref byte[] result)
        {
            bool get = cid2 == 0x32 || cid2 == 0x22;
            switch (cid1)
            {
                case 0x82://读写器资讯 / 修改地址
                    if (get)
                    {
                        result = Encoding.ASCII.GetBytes("SOLRINIX P30 UHF  PV1.00 ADR:" + Address.ToString("00000"));
                        return RTN_OK;
                    }
                    if (data.Length != 2) return RTN_BAD_PARA;
                    Address = data[0] + data[1] * 0x100;
                    return RTN_OK;
                case 0x81://基本参数
                    if (get) { result = Config.ToArray(); return RTN_OK; }
                    if (data.Length != BasicParaInfo.SIZE) return RTN_BAD_PARA;
                    Config.AddRange(data);
                    return RTN_OK;
                case 0xB9:
                    return Block(ref Tcpip, get, data, ref result);
                case 0xB8:
                    return Block(ref Canbus, get, data, ref result);
                case 0xBA:
                    return Block(ref Syris, get, data, ref result);
                case 0x31://出卡方式
                    return Block(ref OutCard, get, data, ref result);
                case 0x8D://SYRIS 初始化参数
                    return Block(ref Syris, false, data, ref result);
                case 0xBB://遥控
                    if (data.Length != 2 || data[0] >= Remote.Length) return RTN_BAD_PARA;
                    Remote[data[0]] = data[1];
                    return RTN_OK;
                case 0x30://保密
                case 0x8F://复位
                    return data.Length == 0 ? RTN_OK : RTN_BAD_PARA;
                case 0x10://EPC 单标签
                    if (Tags.Epc.Count == 0) return RTN_NO_TAG;
                    result = WithAntenna(Tags.Epc[0].Epc);
                    return RTN_OK;
                case 0x11://EPC 多标签
                    return Tags.Epc.Count == 0 ? RTN_NO_TAG : RTN_OK;
                case 0x12://EPC 读写
                    if (Tags.Epc.Count == 0) return RTN_NO_TAG;
                    return Memory(Tags.Epc[0], get, data, 0, ref result);
                case 0x22://EPC 指定标签读写
                    if (data.Length < 1 || data.Length < 1 + data[0]) return RTN_BAD_PARA;
                    byte[] appoint = ConvertBase.GetData(data, 1, data[0]);
                    foreach (EpcTag tag in Tags.Epc)
                        if (StartsWith(tag.Epc, appoint))
                            return Memory(tag, get, data, 1 + data[0], ref result);
                    return RTN_NO_TAG;
                case 0x01://6B 单标签
                    if (Tags.Iso6B.Count == 0) return RTN_NO_TAG;
                    result = WithAntenna(Tags.Iso6B[0].Uid);
                    return RTN_OK;
                case 0x02://6B 读写
                    return Iso6B(get, data, ref result);
                default:
                    return RTN_UNKNOWN;
            }
        }

        private static byte Block(ref byte[] block, bool get, byte[] data, ref byte[] result)
        {
            if (get) { result = (byte[])block.Clone(); return RTN_OK; }
            if (data.Length != block.Length) return RTN_BAD_PARA;
            block = (byte[])data.Clone();
            return RTN_OK;
        }

        /// <summary>
        /// EPC 存储区读写: mem 字地址 字数 [数据]
        /// </summary>
        private static byte Memory(EpcTag tag, bool get, byte[] data, int start, ref byte[] result)
        {
            if (data.Length < start + 3 || data[start] > 3) return RTN_BAD_PARA;
            byte[] bank = tag.Banks[data[start]];
            int offset = data[start + 1] * 2, len = data[start + 2] * 2;
            if (len == 0 || offset + len > bank.Length) return RTN_BAD_PARA;
            if (get)
            {
                result = WithAntenna(ConvertBase.GetData(bank, offset, len));
                return RTN_OK;
            }
            if (data.Length != start + 3 + len) return RTN_BAD_PARA;
            Array.Copy(data, start + 3, bank, offset, len);
            return RTN_OK;
        }

        /// <summary>
        /// 6B 读写: 字节地址 长度 [数据]; 读回应 天线 UID 长度 数据
        /// </summary>
        private byte Iso6B(bool get, byte[] data, ref byte[] result)
        {
            if (Tags.Iso6B.Count == 0) return RTN_NO_TAG;
            Iso6BTag tag = Tags.Iso6B[0];
            if (data.Length < 2 || data[1] == 0 || data[0] + data[1] > tag.Data.Length) return RTN_BAD_PARA;
            if (get)
            {
                List<byte> r = new List<byte>(WithAntenna(tag.Uid));
                r.Add(data[1]);
                r.AddRange(ConvertBase.GetData(tag.Data, data[0], data[1]));
                result = r.ToArray();
                return RTN_OK;
            }
            if (data.Length != 2 + data[1]) return RTN_BAD_PARA;
            Array.Copy(data, 2, tag.Data, data[0], data[1]);
            return RTN_OK;
        }

        private static byte[] WithAntenna(byte[] data)
        {
            byte[] r = new byte[data.Length + 1];
            r[0] = ANTENNA;
            Array.Copy(data, 0, r, 1, data.Length);
            return r;
        }

        private static bool StartsWith(byte[] data, byte[] prefix)
        {
            if (prefix.Length > data.Length) return false;
            for (int i = 0; i < prefix.Length; i++)
                if (data[i] != prefix[i]) return false;
            return true;
        }

        private static byte[] Frame(int address, byte cid1, byte rtn, byte[] data)
        {
            List<byte> f = new List<byte> { 0xCC, (byte)(address % 0x100), (byte)(address / 0x100), cid1, rtn, (byte)data.Length };
            f.AddRange(data);
            f.Add(Checksum.XOR(f, 0, f.Count));
            return f.ToArray();
        }

        /// <summary>
        /// 多标签帧: CC addr 11 RTN 标签数 每标签长度 {天线 EPC 校验}... 校验, EPC 按最长补 0
        /// </summary>
        private byte[] MultiFrame()
        {
            int epcLen = 0;
            foreach (EpcTag tag in Tags.Epc) epcLen = Math.Max(epcLen, tag.Epc.Length);
            List<byte> f = new List<byte> { 0xCC, (byte)(Address % 0x100), (byte)(Address / 0x100), 0x11, RTN_OK, (byte)Tags.Epc.Count, (byte)(epcLen + 2) };
            foreach (EpcTag tag in Tags.Epc)
            {
                byte[] entry = WithAntenna(tag.Epc);
                Array.Resize(ref entry, epcLen + 1);
                f.AddRange(entry);
                f.Add(Checksum.XOR(entry, 0, entry.Length));
            }
            f.Add(Checksum.XOR(f, 0, f.Count));
            return f.ToArray();
        }
    }
}
