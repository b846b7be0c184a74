/*
 * Reassembles reader reply frames from a byte stream that may arrive in pieces, turning each
 * complete frame into a CommandInfo. InputReceived queues incoming bytes in a private buffer.
 * InputManage then walks a buffer: it skips bytes until a reply header, reads the six header
 * bytes, works out the frame length from the command byte, and removes what it consumed. The
 * instance version raises CommandReceived for each recognised frame, while the static version
 * collects them into a list for the caller. Incomplete frames stay at the front of the buffer for
 * the next call.
 */
using SOLRINIX.Bases;
using System;
using System.Collections.Generic;

namespace SOLRINIX.RFID.P30
{
    /// <summary>
    /// 离线来源于串口
    /// </summary>
    public class P30Manage : P30Quote
    {
        //缓存
        private List<byte> _manageBuffer = new List<byte>();

        //接收到指令事件
        public event CommandReceivedEventHandler CommandReceived;

        /// <summary>
        /// 输入管理
        /// </summary>
        /// <param name="inputBuffer"></param>
        public void InputReceived(ref List<byte> inputBuffer)
        {
            // Moves the caller's bytes into the private buffer and hands the caller a fresh empty
            // list through ref, so the same bytes are never queued twice. Parsing then runs over
            // everything queued so far.
            if (inputBuffer.Count >= 0)
            {
                this._manageBuffer.AddRange(inputBuffer);
                inputBuffer = new List<byte>();

                InputManage(ref this._manageBuffer);
            }
        }

        public bool InputManage(ref List<byte> inputBuffer)
        {
            CommandInfo info = new CommandInfo();
            bool madesucceed = false;

            try
            {
                //依次解析包
                while (inputBuffer.Count >= LEN_SEVEN)
                {
                    // Resynchronises by dropping bytes one at a time until the front byte is the
                    // reply header, stopping once fewer than seven bytes remain.
                    while (inputBuffer.Count >= LEN_SEVEN && inputBuffer[0] != SOI_RECIVE)     //尝试移除非法包
                        inputBuffer.RemoveAt(0);

                    // Fewer than seven bytes cannot hold a header plus checksum, so they stay
                    // queued for a later call.
                    if (inputBuffer.Count < LEN_SEVEN)
                        break;

                    // Header layout: [1] and [2] are the address low byte first, [3] the command,
                    // [4] the sub-command or return code, and [5] a count or length whose meaning
                    // depends on the command.
                    info.Address = Convert.ToInt32(inputBuffer[1] + inputBuffer[2] * 0x100);
                    info.CID = Convert.ToInt32(inputBuffer[3]) + Convert.ToInt32(inputBuffer[4]) * 256;
                    info.CID1 = Convert.ToInt32(inputBuffer[3]);
                    info.CID2 = Convert.ToInt32(inputBuffer[4]);
                    info.RTN = Convert.ToInt32(inputBuffer[4]);
                    info.Count = Convert.ToInt32(inputBuffer[5]);
                    // Defaults for frames that no branch below recognises; each branch overwrites
                    // the fields it uses.
                    info.Length = info.Count - 1;
                    info.DataLength = 0;
                    madesucceed = false;
                    // By default only the six header bytes are dropped. An unrecognised frame's
                    // data and checksum are left behind and skipped by the resync loop on the next
                    // pass.
                    int packetLength = LEN_SIX;     //已解析包的长度(含数据与校验), 未解析只移除包头

                    // Multi-tag and matched replies carry [5] records whose common length is in
                    // [6]. With 2 records of 12 bytes, DataLength is 24, data runs from index 7 to
                    // 30, the checksum is at 31, and the frame is 32 bytes long.
                    if ((info.CID1 == P30Quote.EPC_MULT || info.CID1 == P30Quote.EPC_APPOINT) && info.Count > 0)
                    {
                        info.Length = Convert.ToInt32(inputBuffer[6]);
                        info.DataLength = info.Count * info.Length;

                        // If the whole frame has not arrived yet, the loop stops without removing
                        // anything, so the same header is parsed again once more bytes are queued.
                        if ((inputBuffer.Count >= LEN_SEVEN + info.DataLength + 1))     //含最后的校验字节
                        {
                            info.DataBytes = ConvertBase.GetData(inputBuffer, LEN_SEVEN, info.DataLength);
                            packetLength = LEN_SEVEN + info.DataLength + 1;

                            //接收到包
                            madesucceed = true;
                        }
                        else break;
                    }
                    else if ((info.CID1 == P30Quote.ISO6B_IDEN || info.CID1 == P30Quote.EPC_IDEN) && info.Count > 0)
                    {
                        // For identification replies, [5] is the data length itself and the frame
                        // holds one record. With [5] = 12, data is indexes 6 to 17, the checksum
                        // is at 18, and the frame is 19 bytes.
                        info.DataLength = info.Count;
                        info.Count = 1;

                        if ((inputBuffer.Count >= LEN_SEVEN + info.DataLength))
                        {
                            info.DataBytes = ConvertBase.GetData(inputBuffer, LEN_SIX, info.DataLength);
                            packetLength = LEN_SEVEN + info.DataLength;

                            //接收到包
                            madesucceed = true;
                        }
                        else break;
                    }
                    else if (info.CID1 == P30Quote.EPC_RW && info.RTN == 0x00)
                    {
                        // Read/write replies are accepted only when the return code in [4] is
                        // zero; they are then sized like identification replies.
                        info.DataLength = info.Count;
                        info.Count = 1;

                        if ((inputBuffer.Count >= LEN_SEVEN + info.DataLength))
                        {
                            info.DataBytes = ConvertBase.GetData(inputBuffer, LEN_SIX, info.DataLength);
                            packetLength = LEN_SEVEN + info.DataLength;

                            //接收到包
                            madesucceed = true;
                        }
                        else break;
                    }

                    // The event fires only for a recognised complete frame and only when a handler
                    // is attached; the frame is removed from the buffer either way.
                    if (madesucceed && this.CommandReceived != null)
                        this.CommandReceived(this, new CommandReceivedEventArgs(info));

                    inputBuffer.RemoveRange(0, packetLength);
                }
            }
            catch (Exception e)
            {
                // Any exception raised while parsing is passed on to the caller, leaving the
                // buffer as it was at that point.
                throw e;
            }

            // Reflects only the last frame handled in this call, because madesucceed is reset for
            // each frame.
            return madesucceed;
        }

        /// <summary>
        /// Static variant that returns parsed frames through infoList instead of raising an event.
        /// Leftover bytes remain in the caller's inputBuffer.
        /// </summary>
        public static bool InputManage(ref List<byte> inputBuffer,ref List<CommandInfo> infoList)
        {
            CommandInfo info = new CommandInfo();
            bool madesucceed = false;
            // Any list passed in is replaced, so infoList holds only the frames parsed during this
            // call.
            infoList = new List<CommandInfo>();     //一次清除
            try
            {
                //依次解析包
                while (inputBuffer.Count >= LEN_SEVEN)
                {
                    while (inputBuffer.Count >= LEN_SEVEN && inputBuffer[0] != SOI_RECIVE)     //尝试移除非法包
                        inputBuffer.RemoveAt(0);

                    if (inputBuffer.Count < LEN_SEVEN)
                        break;

                    info.Address = Convert.ToInt32(inputBuffer[1] + inputBuffer[2] * 0x100);
                    info.CID = Convert.ToInt32(inputBuffer[3]) + Convert.ToInt32(inputBuffer[4]) * 256;
                    info.CID1 = Convert.ToInt32(inputBuffer[3]);
                    info.CID2 = Convert.ToInt32(inputBuffer[4]);
                    info.RTN = Convert.ToInt32(inputBuffer[4]);
                    info.Count = Convert.ToInt32(inputBuffer[5]);
                    info.Length = info.Count - 1;
                    info.DataLength = 0;
                    int packetLength = LEN_SIX;     //已解析包的长度(含数据与校验), 未解析只移除包头

                    if ((info.CID1 == P30Quote.EPC_MULT || info.CID1 == P30Quote.EPC_APPOINT) && info.Count > 0)
                    {
                        info.Length = Convert.ToInt32(inputBuffer[6]);
                        info.DataLength = info.Count * info.Length;
                        // This variant reports RTN as zero for multi-tag, matched and
                        // identification replies, instead of the raw byte [4].
                        info.RTN = 0;
                        if ((inputBuffer.Count >= LEN_SEVEN + info.DataLength + 1))     //含最后的校验字节
                        {
                            info.DataBytes = ConvertBase.GetData(inputBuffer, LEN_SEVEN, info.DataLength);
                            packetLength = LEN_SEVEN + info.DataLength + 1;
                            infoList.Add(info);
                            //接收到包
                            madesucceed = true;
                        }
                        else break;
                    }
                    else if ((info.CID1 == P30Quote.ISO6B_IDEN || info.CID1 == P30Quote.EPC_IDEN) && info.Count > 0)
                    {
                        info.DataLength = info.Count;
                        info.Count = 1;
                        info.RTN = 0;
                        if ((inputBuffer.Count >= LEN_SEVEN + info.DataLength))
                        {
                            info.DataBytes = ConvertBase.GetData(inputBuffer, LEN_SIX, info.DataLength);
                            packetLength = LEN_SEVEN + info.DataLength;
                            infoList.Add(info);
                            //接收到包
                            madesucceed = true;
                        }
                        else break;
                    }
                    else if (info.CID1 == P30Quote.EPC_RW || info.CID1 == P30Quote.PARA || info.CID1 == P30Quote.SECRET || info.CID1 == P30Quote.OUTCARD)
                    {
                        // Read/write, parameter, SECRET and OUTCARD replies are accepted whatever
                        // their return code, so RTN keeps byte [4] for these frames.
                        info.DataLength = info.Count;
                        info.Count = 1;

                        if ((inputBuffer.Count >= LEN_SEVEN + info.DataLength))
                        {
                            info.DataBytes = ConvertBase.GetData(inputBuffer, LEN_SIX, info.DataLength);
                            packetLength = LEN_SEVEN + info.DataLength;
                            infoList.Add(info);
                            //接收到包
                            madesucceed = true;
                        }
                        else break;
                    }

                    inputBuffer.RemoveRange(0, packetLength);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            // Unlike the instance method, madesucceed is never reset, so true means at least one
            // frame was parsed during this call.
            return madesucceed;
        }
    }
}
