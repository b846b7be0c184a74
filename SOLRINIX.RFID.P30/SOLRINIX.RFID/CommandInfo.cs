/*
 * Describes one decoded command frame as a struct and hands it to the handlers of the
 * command-received event. Being a value type, the event argument holds its own copy of the fields,
 * but DataBytes still refers to the same array.
 */
using System;

namespace SOLRINIX.RFID
{
    public delegate void CommandReceivedEventHandler(object sender, CommandReceivedEventArgs e);//声明收到指令事件委托

    /// <summary>
    /// 收到的指令帧
    /// </summary>
    public struct CommandInfo
    {
        public int Address;     //读写器地址
        /// <summary>
        /// For example, CID1 0x81 and CID2 0x32 give 0x81 + 0x32 * 256 = 0x3281.
        /// </summary>
        public int CID;         //CID1 + CID2 * 256
        public int CID1;        //命令
        public int CID2;        //命令字
        public int RTN;         //返回码
        public int Count;       //标签数或数据长度
        public int Length;      //每个标签的长度
        public int DataLength;  //数据总长度
        public byte[] DataBytes;//数据
    }

    /// <summary>
    /// 收到指令事件参数
    /// </summary>
    public class CommandReceivedEventArgs : EventArgs
    {
        private CommandInfo _command;

        public CommandInfo Command { get { return _command; } }

        public CommandReceivedEventArgs(CommandInfo command)
        {
            _command = command;
        }
    }
}
