using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

using SOLRINIX.RFID;
using SOLRINIX.Communication;
using SOLRINIX.Bases;


namespace SOLRINIX.RFID.P30
{
    public delegate void CardReceivedEventHandler(object sender, CardReceivedEventArgs e);//声明收到卡片回调事件委托

    /// <summary>
    /// Unsolicited reader frames flow DataReceived -&gt; _recvBuffer -&gt; P30Manage -&gt;
    /// CommandReceived -&gt; CardReceived. Request methods call Communication, then CheckRecvData,
    /// and return 0 on success or an error code.
    /// </summary>
    public class P30Comm : CommBase
    {
        public event CardReceivedEventHandler CardReceived;//收到卡片数据事件

        public bool IsConnectedReader { get { return _IsConnectedReader; } }//读写器是否连线 
        /// <summary>
        /// Comes from ReadInformation, which GetInfomation fills and resets on failure. Every
        /// command below addresses the reader with this value.
        /// </summary>
        public int Address { get { return ReadInformation.Address; } }//读写器ID 

        private bool _IsConnectedReader = false;

        /// <summary>
        /// 读写器资讯
        /// </summary>
        public ReaderInfo ReadInformation = new ReaderInfo();

        /// <summary>
        /// Passed by ref to the parser, which may consume or replace it. Bytes of an incomplete
        /// frame must stay here until the rest arrives.
        /// </summary>
        private List<byte> _recvBuffer = new List<byte>();//保存接收数据缓冲

        public P30Comm()//构造函数
        {
            DataReceived += P30Comm_DataReceived;
            // Field initializers run before the constructor body, so _inputManage already exists
            // here even though it is declared further down.
            _inputManage.CommandReceived += _inputManage_CommandReceived;
        }

        P30Manage _inputManage = new P30Manage();//分析数据

        private void P30Comm_DataReceived(object sender, DataReceivedEventArgs e)
        {
            // Appending before parsing lets a frame split across several reads be completed on a
            // later call.
            _recvBuffer.AddRange(e.Data);
            _inputManage.InputReceived(ref _recvBuffer);
        }

        private void _inputManage_CommandReceived(object sender, CommandReceivedEventArgs e)
        {
            // Only the three EPC command ids raise CardReceived; every other parsed command is
            // dropped here.
            switch (e.Command.CID1)
            {
                case P30Quote.EPC_MULT:
                case P30Quote.EPC_APPOINT:
                    DealMultCard(e.Command);
                    break;
                case P30Quote.EPC_IDEN:
                    DealSingleCard(e.Command);
                    break;
            }
 
        }

        /// <summary>
        /// Payload layout is [0] antenna, then info.Length data bytes. An exception from short data
        /// or from a subscriber is swallowed so reception keeps running.
        /// </summary>
        public void DealSingleCard(CommandInfo info)
        {
            try
            {
                if (CardReceived != null)
                {
                    CardInfo c = new CardInfo
                    {
                        Name = Type == CommType.Serial ? PortName : IP,
                        Address = info.Address,
                        Count = info.Count,
                        Length = info.Length,
                        Antenna = info.DataBytes[0],
                        DataBytes = ConvertBase.GetData(info.DataBytes, 1, info.Length),
                    };
                    CardReceived(this, new CardReceivedEventArgs(c));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DataBytes holds info.Count records of info.Length bytes each: antenna, data, XOR
        /// checksum. Example with Length 14: record 1 spans 14..27, its checksum covers 14..26, and
        /// its 12 data bytes are 15..26.
        /// </summary>
        public void DealMultCard(CommandInfo info)
        {
            for (int i = 0; i < info.Count; i++)
            {
                // Each record has its own try, so a bad record is skipped without losing the ones
                // after it.
                try
                {
                    // The XOR of the record's first Length-1 bytes must equal its last byte. A
                    // mismatch silently drops that card.
                    if (Checksum.XOR(info.DataBytes, i * info.Length, info.Length - 1) == info.DataBytes[i * info.Length + info.Length - 1])
                    {
                        if (CardReceived != null)
                        {
                            CardInfo c = new CardInfo
                            {
                                Name = Type == CommType.Serial ? PortName : IP,
                                Address = info.Address,
                                Count = info.Count,
                                Length = info.Length - 2,
                                Antenna = info.DataBytes[i * info.Length],
                                DataBytes = ConvertBase.GetData(info.DataBytes, i * info.Length + 1, info.Length - 2),
                            };
                            CardReceived(this, new CardReceivedEventArgs(c));

                        }
                    }
                }
                catch
                {
                }
            }

        }
        

        /// <summary>
        /// 通讯检查接受数据
        /// </summary>
        /// <param name="cid">Status and Command Identifier</param>
        /// <param name="isSet">49:Set,50:Get</param>
        private int CheckRecvData(int fCount, byte[] rcvData, int cid,int isSet)
        {
            // A non-zero transport result is passed through unchanged and the reply is not
            // inspected.
            if (fCount != 0) return fCount;
            // A reply needs at least 6 bytes, byte 3 equal to the expected command id, and byte 4
            // equal to 0. Callers then read the payload length at byte 5 and the payload from byte
            // 6.
            if (rcvData.Length >= 6 && rcvData[4] == 0 && rcvData[3] == cid)
                return 0;

            // Any other reply maps to 203 for a set request and 202 for anything else, so callers
            // can tell which direction failed.
            if(isSet == P30Quote.COMM_SET)
                return 203;
            else
                return 202;
        }

        /// <summary>
        /// 读取读写器资讯
        /// </summary>
        /// <returns>0:成功,Others:失败</returns>
        public int GetInfomation()
        {
            // Cleared first, so the flag is only true once the whole reply below has parsed.
            _IsConnectedReader = false;
            byte[] sndData = P30Command.GetInformation();
            // Placeholder only; Communication supplies the reply through ref.
            byte[] rcvData = new byte[1]; 
            int result = Communication(ref rcvData, sndData); 
            result = CheckRecvData(result, rcvData, P30Quote.INFO, P30Quote.COMM_GET);
            if (result == 0)
            {
                rcvData = ConvertBase.GetData(rcvData, 6, rcvData[5]);
                string str =Encoding.ASCII.GetString(rcvData, 0, rcvData.Length);
                // Fixed character positions in the ASCII payload: 18 is type, 19..23 is version,
                // 29..33 is address. A payload shorter than 34 characters throws from Substring,
                // and the exception propagates.
                ReadInformation.Type = str.Substring(18, 1);
                ReadInformation.Version = str.Substring(19, 5);
                // Strips "V" and dots before parsing, e.g. "V1.23" -> "123" -> 123. Any other
                // non-digit makes Convert.ToInt32 throw.
                string ver = ReadInformation.Version.Replace("V", "");
                ver = ver.Replace(".", "");
                ReadInformation.Ver = Convert.ToInt32(ver);
                ReadInformation.Address = Convert.ToInt32(str.Substring(29, 5));
                _IsConnectedReader = true;
            }
            else
            {
                // On failure ReadInformation is replaced with a fresh ReaderInfo, so Address
                // reverts to that object's default for later commands.
                ReadInformation = new ReaderInfo();
                _IsConnectedReader = false;
            }
            return result;
        }

        /// <summary>
        /// 读取基本参数
        /// </summary>
        /// <param name="paraInfo">0:ID of the reader(2 bytes). <para>1(bit1):Gateway mode.0:Disable,1:Enable. </para>1(bit2):TCPIP Mode</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetConfig(ref byte[] paraInfo)
        {
            byte[] sndData = P30Command.GetConfig(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.PARA, P30Quote.COMM_GET);
            // paraInfo is only replaced on success; on failure the caller's array is left as
            // passed.
            if (result == 0) paraInfo = ConvertBase.GetData(rcvData, 6, rcvData[5]);

            return result;
        }

        /// <summary>
        /// 读取基本参数
        /// </summary>
        /// <param name="paraInfo">0:ID of the reader(2 bytes). <para>1(bit1):Gateway mode.0:Disable,1:Enable. </para>1(bit2):TCPIP Mode</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetConfig(ref BasicParaInfo paraInfo)
        {
            byte[] temp = new byte[1];
            // Delegates to the byte[] overload and fills the passed object with AddRange only when
            // the read succeeded.
            int result = GetConfig(ref temp);
            if (result == 0)
                paraInfo.AddRange(temp);
            return result;
        }

        /// <summary>
        /// 设置基本参数
        /// </summary>
        /// <param name="paraInfo">0:ID of the reader(2 bytes). <para>1(bit1):Gateway mode.0:Disable,1:Enable. </para>1(bit2):TCPIP Mode</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetConfig(byte[] paraInfo)
        {
            byte[] sndData = P30Command.SetConfig(Address, paraInfo);
            // Set replies carry no payload that is used, so only the header check in CheckRecvData
            // matters.
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.PARA, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 设置基本参数
        /// </summary>
        /// <param name="paraInfo">0:ID of the reader(2 bytes). <para>1(bit1):Gateway mode.0:Disable,1:Enable. </para>1(bit2):TCPIP Mode</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetConfig(BasicParaInfo paraInfo)
        {
            return SetConfig(paraInfo.ToArray());
        }


        /// <summary>
        /// 读基本参数
        /// 读读写器的地址(IP)、子网掩码、网关地址等参数
        /// </summary>
        /// <param name="paraInfo">0-3:IP Address</br>4-7:Subnet mask </br>8</br>9</br>10:IP Config </br>11-14:Gateway</br>15-18:Server IP</br>19-20:Server Port </br>21-26:MAC</br>27-29:保留</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetTcpip(ref byte[] paraInfo)
        {
            byte[] sndData = P30Command.GetTcpip(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.TCPIP, P30Quote.COMM_GET);
            if (result == 0) paraInfo = ConvertBase.GetData(rcvData, 6, rcvData[5]);

            return result;
        }


        /// <summary>
        /// 读基本参数
        /// 读读写器的地址(IP)、子网掩码、网关地址等参数
        /// </summary>
        /// <param name="paraInfo">0-3:IP Address</br>4-7:Subnet mask </br>8</br>9</br>10:IP Config </br>11-14:Gateway</br>15-18:Server IP</br>19-20:Server Port </br>21-26:MAC</br>27-29:保留</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetTcpip(ref TcpipParaInfo paraInfo)
        {
            byte[] temp = new byte[1];
            int result = GetTcpip(ref temp);
            if (result == 0)
                paraInfo.AddRange(temp);
            return result;
        }

        /// <summary>
        /// 设置基本参数
        /// 设置读写器的地址(IP)、子网掩码、网关地址等参数
        /// </summary>
        /// <param name="paraInfo">0-3:IP Address</br>4-7:Subnet mask </br>8</br>9</br>10:IP Config </br>11-14:Gateway</br>15-18:Server IP</br>19-20:Server Port </br>21-26:MAC</br>27-29:保留</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetTcpip(byte[] paraInfo)
        {
            byte[] sndData = P30Command.SetTcpip(Address, paraInfo);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.TCPIP, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 设置基本参数
        /// 设置读写器的地址(IP)、子网掩码、网关地址等参数
        /// </summary>
        /// <param name="paraInfo">param to set</param>
        /// <returns>0:successful,Others:fail</returns>
        public int SetTcpip(TcpipParaInfo paraInfo)
        {
            return SetTcpip(paraInfo.ToArray());
        }

        /// <summary>
        /// 读基本参数
        /// </summary>
        /// <param name="paraInfo">0:Output Bandrate.3:9600,4:57600 </br>1(bit0):Communication Mode.0:Master, 1(bit1):ID Mode.0:IP IDENTIFY (8-bit),1:UNIQUE ID (48-bit)</br>2-7:Unique ID </br>8-15:reserved </br>16:Generic Message.Bit 0:iIdentify.Bit 1:Send Card Type1:Identify. Bit 2:Send Card Type 2:Identify </br>17:工作模式 0-open、1-lock </br>18:时间格式,0不加时间,1ms </br>19:采样频率 </br>20:Number of Card(up to)</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetCanbus(ref byte[] paraInfo)
        {
            byte[] sndData = P30Command.GetCanbus(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.CANBUS, P30Quote.COMM_GET);

            if (result == 0) paraInfo = ConvertBase.GetData(rcvData, 6, rcvData[5]);

            return result;
        }


        /// <summary>
        /// 读基本参数
        /// </summary>
        /// <param name="paraInfo">0:Output Bandrate.3:9600,4:57600 </br>1(bit0):Communication Mode.0:Master, 1(bit1):ID Mode.0:IP IDENTIFY (8-bit),1:UNIQUE ID (48-bit)</br>2-7:Unique ID </br>8-15:reserved </br>16:Generic Message.Bit 0:iIdentify.Bit 1:Send Card Type1:Identify. Bit 2:Send Card Type 2:Identify </br>17:工作模式 0-open、1-lock </br>18:时间格式,0不加时间,1ms </br>19:采样频率 </br>20:Number of Card(up to)</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetCanbus(ref CanbusParaInfo paraInfo)
        {
            byte[] temp = new byte[1];
            int result = GetCanbus(ref temp);
            if (result == 0)
                paraInfo.AddRange(temp);
            return result;
        }

        /// <summary>
        /// 设置基本参数
        /// </summary>
        /// <param name="paraInfo">0:Output Bandrate.3:9600,4:57600 </br>1(bit0):Communication Mode.0:Master, 1(bit1):ID Mode.0:IP IDENTIFY (8-bit),1:UNIQUE ID (48-bit)</br>2-7:Unique ID </br>8-15:reserved </br>16:Generic Message.Bit 0:iIdentify.Bit 1:Send Card Type1:Identify. Bit 2:Send Card Type 2:Identify </br>17:工作模式 0-open、1-lock </br>18:时间格式,0不加时间,1ms </br>19:采样频率 </br>20:Number of Card(up to)</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetCanbus(byte[] paraInfo)
        {
            byte[] sndData = P30Command.SetCanbus(Address, paraInfo);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.CANBUS, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 设置基本参数
        /// </summary>
        /// <param name="paraInfo">0:Output Bandrate.3:9600,4:57600 </br>1(bit0):Communication Mode.0:Master, 1(bit1):ID Mode.0:IP IDENTIFY (8-bit),1:UNIQUE ID (48-bit)</br>2-7:Unique ID </br>8-15:reserved </br>16:Generic Message.Bit 0:iIdentify.Bit 1:Send Card Type1:Identify. Bit 2:Send Card Type 2:Identify </br>17:工作模式 0-open、1-lock </br>18:时间格式,0不加时间,1ms </br>19:采样频率 </br>20:Number of Card(up to)</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetCanbus(CanbusParaInfo paraInfo)
        {
            return SetCanbus(paraInfo.ToArray());
        }

        /// <summary>
        /// 读盲区参数
        /// </summary>
        /// <param name="paraInfo">盲区参数</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetSyris(ref byte[] paraInfo)
        {
            byte[] sndData = P30Command.GetSyris(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.SYRIS, P30Quote.COMM_GET);
            if (result == 0) paraInfo = ConvertBase.GetData(rcvData, 6, rcvData[5]);

            return result;
        }

        /// <summary>
        /// 设置盲区参数
        /// </summary>
        /// <param name="paraInfo">盲区参数</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetSyris(byte[] paraInfo)
        {
            byte[] sndData = P30Command.SetSyris(Address, paraInfo);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.SYRIS, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 将byte[]转成标签EPC数据,使用在循环发卡交易回应
        /// </summary>
        /// <param name="data">[0]:Card Count [1]:Card Length [2]:Antenna Number [3~Length-2]:Data,[Length-1]:Checksum,Repeat</param>
        /// <returns>EPC卡片列表</returns>
        public List<CardInfo> ByteToMultCardInfo(byte[] data)
        {
            List<CardInfo> lstCard = new List<CardInfo>();
            int nCount = 0;
            // Input layout is [0] card count, [1] record length, then records from offset 2. Input
            // under 16 bytes returns an empty list, never null.
            if (data.Length >= 16) //长度小于16,读取的数据是不对的,可能是其它命令交易时进来的
            { 
                nCount = data[0];
                int nLength = data[1];
                for (int i = 0; i < nCount; i++)
                {
                    try
                    {
                        // Same record check as DealMultCard, shifted by the 2 header bytes.
                        // Example with count 2 and length 14: record 1 spans 16..29, checksum at
                        // 29, data 17..28.
                        if (Checksum.XOR(data, i * nLength + 2, nLength - 1) == data[i * nLength + 2 + nLength - 1])
                        {
                            CardInfo c = new CardInfo
                            {
                                Name = Type == CommType.Serial ? PortName : IP,
                                Address = Address,
                                Count = nCount,
                                Length = nLength - 2, //不结算checksum
                                Antenna = data[i * nLength + 2],
                                DataBytes = ConvertBase.GetData(data, i * nLength + 2 + 1, nLength - 2), //0:count,1:lenght
                            };
                            lstCard.Add(c);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return lstCard;
        }

        /// <summary>
        /// byte[]转成标签EPC数据,使用在卡片交易回应
        /// </summary>
        /// <param name="data">[0]:Antenna Number [1~size]:Data</br></param>
        /// <returns>EPC卡片列表</returns>
        public CardInfo ByteToCardInfo(byte[] data)
        {
            // data[0] is the antenna and the rest is data, so an empty array throws. Address is
            // this reader's Address, not a value read from the frame.
            CardInfo c = new CardInfo
            {
                Name = Type == CommType.Serial ? PortName : IP,
                Address = Address,
                Count = 1,
                Length = data.Length - 1,
                Antenna = data[0],
                DataBytes = ConvertBase.GetData(data, 1, data.Length - 1),
            };

            return c;
        }

        /// <summary>
        /// 通讯读单组标签EPC
        /// </summary>
        /// <param name="cardInfo">[0]:Antenna Number</br>[1:Length-1]:Data</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetEPCSingleCard(ref byte[] cardInfo)
        {
            byte[] sndData = P30Command.Identify6C(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.EPC_IDEN, P30Quote.COMM_GET);
            if (result == 0) cardInfo = ConvertBase.GetData(rcvData, 6, rcvData[5]);

            return result;
        }


        /// <summary>
        /// 通讯读单组标签EPC
        /// </summary>
        /// <param name="cardInfo">Parame to read</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetEPCSingleCard(ref CardInfo cardInfo)
        {
            byte[] temp = new byte[1];
            // cardInfo is only replaced on success; on failure it keeps whatever the caller
            // passed.
            int result = GetEPCSingleCard(ref  temp);
            if (result == 0) cardInfo = ByteToCardInfo(temp);

            return result;
        }


        /// <summary>
        /// 通讯读EPC
        /// </summary>
        /// <param name="rcvData">0:Antenna(Mask)</br>1(Bit0):Pseudo-Random Number Generator (On=1, Off=0)</br>1(Bit1):CRC Error(0:CRC not Match。1:CRC Match)</br>1(Bit2~7):reserve</br>2:tcount</br>3:length PC+EPC</br>4:2 bytes PC</br>5~length+3:indefinite length EPC</br>last2:2 bytes CRC</param>
        /// <param name="mem">Memory Bank</param>
        /// <param name="state">Address</param>
        /// <param name="len">Length</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetEPCCard(ref byte[] rcvData, byte mem, byte state, byte len)
        {
            // The reply goes into temp so rcvData is untouched unless the exchange succeeds.
            byte[] sndData = P30Command.Read6C(Address, mem, state, len);
            byte[] temp = new byte[1];

            int result = Communication(ref temp, sndData);
            result = CheckRecvData(result, temp, P30Quote.EPC_RW, P30Quote.COMM_GET);
            if (result == 0) rcvData = ConvertBase.GetData(temp, 6, temp[5]);

            return result;
        }

        /// <summary>
        /// 通讯写EPC
        /// </summary>
        /// <param name="mem">Memory Bank</param>
        /// <param name="state">Address</param>
        /// <param name="len">Length</param>
        /// <param name="sndData">Data</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetEPCCard(byte mem, byte state, byte len, byte[] sndData)
        {
            byte[] data = P30Command.Write6C(Address, mem, state, len, sndData);
            byte[] temp = new byte[0];

            int result = Communication(ref temp, data);
            result = CheckRecvData(result, temp, P30Quote.EPC_RW, P30Quote.COMM_SET);

            return result;
        }

        /// <summary>
        /// 通讯读多组标签EPC
        /// </summary>
        /// <param name="cardInfo">[0]:Antenna Number</br>[1:Length-1]:Data</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetEPCMultCard(ref byte[] cardInfo)
        {
            byte[] sndData = P30Command.Identify6CMult(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.EPC_MULT, P30Quote.COMM_GET);
            // The copy starts at byte 5 so the count (byte 5) and record length (byte 6) headers
            // stay in front for ByteToMultCardInfo. Example: 3 cards of 14 bytes copies 3*14+2 =
            // 44 bytes.
            if (result == 0) cardInfo = ConvertBase.GetData(rcvData, 5, rcvData[5] * rcvData[6] + 2);

            return result;
        }

        /// <summary>
        /// 通讯读多组标签EPC
        /// </summary>
        /// <param name="cardInfo">卡片列表</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetEPCMultCard(ref List<CardInfo> cardInfo)
        {
            byte[] temp = new byte[1];
            int result = GetEPCMultCard(ref temp);
            if (result == 0) cardInfo = ByteToMultCardInfo(temp);

            return result;
        }

        /// <summary>
        /// 通讯读定标签EPC
        /// </summary>
        /// <param name="mem">Memory Bank</param>
        /// <param name="state">Address</param>
        /// <param name="len">Length</param>
        /// <param name="appointLen">Specify Length</param>
        /// <param name="appointData">Specify Data</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetEPCAppointCard(ref byte[] rcvData, byte mem, byte state, byte len, byte appointLen, byte[] appointData)
        {
            byte[] sndData = P30Command.Read6CAppoint(Address, mem, state, len, appointLen, appointData);
            byte[] temp = new byte[1];

            int result = Communication(ref temp, sndData);
            result = CheckRecvData(result, temp, P30Quote.EPC_APPOINT, P30Quote.COMM_GET);
            if (result == 0) rcvData = ConvertBase.GetData(temp, 6, temp[5]);

            return result;
        }

        /// <summary>
        /// 通讯写定标签EPC
        /// </summary>
        /// <returns>0:成功,Others:失败</returns>
        public int SetEPCAppointCard(byte mem, byte state, byte len, byte[] sndData, byte appointLen, byte[] appointData)
        {
            byte[] data = P30Command.Write6CAppoint(Address, mem, state, len, sndData, appointLen, appointData);
            byte[] temp = new byte[0];

            int result = Communication(ref temp, data);
            result = CheckRecvData(result, temp, P30Quote.EPC_APPOINT, P30Quote.COMM_SET);

            return result;
        }

        /// <summary>
        /// 读取单张ISO6B标签
        /// </summary>
        /// <param name="rcvData">Parameter to read</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetISO6BSingleCard(ref byte[] rcvData)
        {
            byte[] sndData = P30Command.Identify6B(Address);
            byte[] temp = new byte[1];

            int result = Communication(ref temp, sndData);
            result = CheckRecvData(result, temp, P30Quote.ISO6B_IDEN, P30Quote.COMM_GET);
            if (result == 0) rcvData = ConvertBase.GetData(temp, 6, temp[5]);
            return result;
        }


        /// <summary>
        /// 读取单张ISO6B标签
        /// </summary>
        /// <param name="cardInfo">Parameter to read</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetISO6BSingleCard(ref CardInfo cardInfo)
        {
            byte[] temp = new byte[1];
            int result = GetISO6BSingleCard(ref  temp);
            if (result == 0) cardInfo = ByteToCardInfo(temp);
            return result;
        }

        /// <summary>
        /// 读取ISO6B标签内容
        /// </summary>
        /// <param name="rcvData">0:Antenna(Mask)</br>1-8:UID</br>9:length</br>10~length+9:Read data content</br>11~length:Read data content</param>
        /// <param name="state">address</param>
        /// <param name="len">length</param>
        public int GetISO6BCard(ref byte[] rcvData, byte state, byte len)
        {
            byte[] sndData = P30Command.Read6B(Address, state, len);
            byte[] temp = new byte[1];

            int result = Communication(ref temp, sndData);
            result = CheckRecvData(result, temp, P30Quote.ISO6B_RW, P30Quote.COMM_GET);
            if (result == 0) rcvData = ConvertBase.GetData(temp, 6, temp[5]);

            return result;
        }

        /// <summary>
        /// Write new data content into IS6B tag.
        /// </summary>
        /// <param name="state">address</param>
        /// <param name="len">length</param>
        /// <param name="sndData">Data</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetISO6BCard(byte state, byte len, byte[] sndData)
        {
            byte[] data = P30Command.Write6B(Address, state, len, sndData);
            byte[] temp = new byte[0];

            int result = Communication(ref temp, data);
            result = CheckRecvData(result, temp, P30Quote.ISO6B_RW, P30Quote.COMM_SET);

            return result;
        }

        /// <summary>
        /// 保密
        /// </summary>
        /// <returns>0:成功,Others:失败</returns>
        public int SetSecret()
        {
            byte[] sndData = P30Command.SetSecret(Address);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.SECRET, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 重启动读写器
        /// </summary>
        /// <returns>0:成功,Others:失败</returns>
        public int SetReset()
        {
            byte[] sndData = P30Command.SetReset(Address);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.SOFTRESET, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 进入回波抗干扰算法
        /// </summary>
        /// <param name="para">init mode, 4 params</param>
        /// <returns>0:成功,Others:失败</returns>
        public int InitSyris(byte[] para)
        {
            byte[] sndData = P30Command.InitSyris(Address, para);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.INITSYRIS, P30Quote.COMM_SET);
            return result;
        }

        /// <summary>
        /// 修改读写器ID
        /// </summary>
        /// <param name="para">New ID of the reader</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetAddress(int para)
        {
            // Sent to the current Address and checked against the INFO id. ReadInformation is not
            // updated here, so Address keeps the old ID until GetInfomation runs again.
            byte[] sndData = P30Command.SetAddress(Address, para);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.INFO, P30Quote.COMM_SET);
            return result;
        }


        /// <summary>
        /// 设置远程输入接口
        /// </summary>
        /// <param name="position">Select middle ground</param>
        /// <param name="state">Enable/Disable</param>
        /// <returns>0:成功,Others:失败</returns>
        public int SetRemote(byte position, byte state)
        {
            byte[] sndData = P30Command.SetRemote(Address, position, state);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.REMOTE, P30Quote.COMM_SET);
            return result;
        }
        /// <summary>
        /// 读出卡方式参数
        /// <para>RFIDCTRLCard12 命令 0x31</para>
        /// </summary>
        /// <param name="paraInfo">0: mode 0-卡在内 1-卡在外 1: 空白卡卡长度 0-80MM 1-120MM </br>2(Bit 1): 当状态位 0-无卡 1-有卡时 续插卡出设备 0-不续插 1-续插</param>
        /// <returns>0:成功,Others:失败</returns>
        public int GetOutCard(ref byte[] paraInfo)
        {
            byte[] sndData = P30Command.GetOutCard(Address);
            byte[] rcvData = new byte[1];

            int result = Communication(ref rcvData, sndData);
            result = CheckRecvData(result, rcvData, P30Quote.OUTCARD, P30Quote.COMM_GET);
            if (result == 0) paraInfo = ConvertBase.GetData(rcvData, 6, rcvData[5]);

            return result;
        }

        /// <summary>
        /// 设置出卡方式参数
        /// <para>RFIDCTRLCard13 命令 0x32</para>
        /// </summary>
        /// <param name="mode">设置出卡方式 1字节
        /// <para>0: 卡在内 1: 卡在外</para>
        /// </param>
        /// <param name="size">设置出卡方式 1字节
        /// <para>0: 空白卡卡长 80MM 1: 空白卡卡长 120MM</para>
        /// </param>
        /// <param name="rtn">设置出卡方式 1字节
        /// <para>Bit 1: 当状态位 0-无卡 1-有卡时 续插卡出设备。</para>
        /// <para>0- 不续插 1- 续插</para>
        /// <para>其它位：保留</para>
        /// </param>
        public int SetOutCard(byte mode, byte size, byte rtn)
        {
            byte[] sndData = P30Command.SetOutCard(Address, mode, size, rtn);
            byte[] rcvData = new byte[0];

            int result = Communication(ref rcvData, sndData);
            // Get and set share the OUTCARD id; only the isSet argument picks the 202 or 203
            // failure code.
            result = CheckRecvData(result, rcvData, P30Quote.OUTCARD, P30Quote.COMM_SET);
            return result;
        }
    }
}
