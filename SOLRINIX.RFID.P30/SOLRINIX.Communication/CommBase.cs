/*
 * Turns one serial or TCP connection to a reader into request/reply exchanges. Connect opens the
 * link and starts a background thread that runs ReadProc on that stream. Communication writes a
 * frame and collects the bytes that thread puts into _reply. Bytes that arrive while no request is
 * waiting are raised through DataReceived instead. _recvLock guards _reply and is the monitor the
 * two threads signal on, while _sendLock allows one exchange at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace SOLRINIX.Communication
{
    /// <summary>
    /// 通讯基类: 串口或TCP/IP, 一问一答, 后台线程接收
    /// </summary>
    public class CommBase
    {
        public event DataReceivedEventHandler DataReceived;//收到非应答数据事件(读写器主动发送)

        public CommType Type { get { return _type; } }//通讯方式
        public string PortName { get { return _portName; } }//串口名
        public string IP { get { return _ip; } }//远程IP地址

        private CommType _type = CommType.Serial;
        private string _portName = "";
        private string _ip = "";

        private const int CONNECT_TIMEOUT = 3000;//连接网络超时 ms
        private const int REPLY_TIMEOUT = 1000;//等待应答超时 ms
        private const int REPLY_IDLE = 50;//应答结束后的静默 ms

        private SerialPort _serial;
        private TcpClient _client;
        private Stream _stream;

        private readonly object _sendLock = new object();
        private readonly object _recvLock = new object();
        /// <summary>
        /// Also works as a flag: it is non-null from just before a frame is sent until its reply is
        /// taken, and ReadProc uses that to decide where bytes go.
        /// </summary>
        private List<byte> _reply;//等待应答时的接收缓冲, null:没有等待

        /// <summary>
        /// 联机, 先关闭之前的连接
        /// </summary>
        /// <param name="portNameOrIP">串口名或IP地址</param>
        /// <param name="baudRateOrPort">波特率或端口</param>
        /// <param name="type">通讯方式</param>
        /// <returns>0:成功,Others:失败</returns>
        public int Connect(string portNameOrIP, int baudRateOrPort, CommType type)
        {
            // Close sets _stream to null, so the previous receiver thread stops at its next loop
            // check or failed read, leaving one ReadProc per current stream.
            Close();
            try
            {
                if (type == CommType.Serial)
                {
                    _serial = new SerialPort(portNameOrIP, baudRateOrPort);
                    // The short timeout makes Read return regularly with a TimeoutException, which
                    // lets ReadProc notice a closed or replaced stream.
                    _serial.ReadTimeout = 100;
                    _serial.Open();
                    _stream = _serial.BaseStream;
                    _portName = portNameOrIP;
                }
                else
                {
                    _client = new TcpClient();
                    IAsyncResult ar = _client.BeginConnect(portNameOrIP, baudRateOrPort, null, null);
                    // Bounds the TCP connect to CONNECT_TIMEOUT (3 s); on timeout the catch closes
                    // the client and returns COMM_OPEN_FAIL.
                    if (!ar.AsyncWaitHandle.WaitOne(CONNECT_TIMEOUT))
                        throw new TimeoutException();
                    _client.EndConnect(ar);
                    _stream = _client.GetStream();
                    _ip = portNameOrIP;
                }
            }
            catch
            {
                Close();
                return Quote.COMM_OPEN_FAIL;
            }
            _type = type;
            Thread thread = new Thread(ReadProc);
            thread.IsBackground = true;
            thread.Start(_stream);
            return 0;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        private void Close()
        {
            _stream = null;
            try
            {
                if (_serial != null) _serial.Close();
                if (_client != null) _client.Close();
            }
            catch
            {
            }
            _serial = null;
            _client = null;
        }

        /// <summary>
        /// 发送一帧并等待应答
        /// </summary>
        /// <param name="rcvData">应答数据</param>
        /// <param name="sndData">发送数据</param>
        /// <returns>0:成功,Others:失败</returns>
        protected int Communication(ref byte[] rcvData, byte[] sndData)
        {
            lock (_sendLock)
            {
                // The stream reference is read once, so a concurrent Close cannot null it between
                // the check and the write.
                Stream stream = _stream;
                if (stream == null) return Quote.COMM_NOT_OPEN;
                // The buffer is created before the write so that a reply arriving at once is
                // captured rather than raised as DataReceived.
                lock (_recvLock) _reply = new List<byte>();
                try
                {
                    stream.Write(sndData, 0, sndData.Length);
                }
                catch
                {
                    lock (_recvLock) _reply = null;
                    return Quote.COMM_SEND_FAIL;
                }
                lock (_recvLock)
                {
                    DateTime deadline = DateTime.Now.AddMilliseconds(REPLY_TIMEOUT);
                    int left = REPLY_TIMEOUT;
                    // Waits up to 1 s for the first bytes; left is recomputed from a fixed
                    // deadline, so a wake-up that brings no data does not extend the total wait.
                    while (_reply.Count == 0 && left > 0)
                    {
                        Monitor.Wait(_recvLock, left);
                        left = (int)(deadline - DateTime.Now).TotalMilliseconds;
                    }
                    int count = 0;
                    // Keeps collecting until 50 ms pass with no new bytes. If bytes arrive at 200
                    // ms and again at 230 ms, collection ends at about 280 ms.
                    while (_reply.Count > count)//等到不再有数据
                    {
                        count = _reply.Count;
                        Monitor.Wait(_recvLock, REPLY_IDLE);
                    }
                    rcvData = _reply.ToArray();
                    _reply = null;
                }
                // An empty buffer means nothing arrived in time, which gives COMM_TIMEOUT.
                return rcvData.Length > 0 ? 0 : Quote.COMM_TIMEOUT;
            }
        }

        /// <summary>
        /// 接收线程: 等待应答时放入应答缓冲, 否则触发 DataReceived
        /// </summary>
        private void ReadProc(object state)
        {
            Stream stream = (Stream)state;
            byte[] buffer = new byte[1024];
            // Runs only while the stream it was started with is still the current one.
            while (stream == _stream)
            {
                int len;
                try
                {
                    len = stream.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch
                {
                    break;
                }
                if (len <= 0) break;
                byte[] data = new byte[len];
                Array.Copy(buffer, data, len);
                lock (_recvLock)
                {
                    if (_reply != null)
                    {
                        _reply.AddRange(data);
                        Monitor.PulseAll(_recvLock);
                        continue;
                    }
                }
                // Raised outside the lock and on this background thread, not the UI thread.
                if (DataReceived != null) DataReceived(this, new DataReceivedEventArgs(data));
            }
        }
    }
}
