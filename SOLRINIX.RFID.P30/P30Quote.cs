/*
 * Protocol constants shared by the command builder and the reply parser: header bytes, header
 * sizes, command codes and sub-command codes.
 */
using SOLRINIX.Communication;

namespace SOLRINIX.RFID.P30
{
    public class P30Quote : Quote
    {
        //协议常量     
        public const byte ADDR_PUB = 255;
        /// <summary>
        /// Header size: start byte, two address bytes, command, sub-command and length. LEN_SEVEN
        /// adds the checksum and is the smallest complete frame.
        /// </summary>
        public const int LEN_SIX = 6;
        public const int LEN_SEVEN = 7;
        //帧头
        public const int SOI_SEND = 124;   //主机发送  
        /// <summary>
        /// Requests start with SOI_SEND and replies with SOI_RECIVE; the parser resynchronises on
        /// the reply value.
        /// </summary>
        public const int SOI_RECIVE = 204; //从机接收  

        //ISO18000 六 B
        public const byte ISO6B_IDEN = 0x01;
        public const int ISO6B_RW = 0x02;
        public const int ISO6B_LOCK = 0x04;
        public const int ISO6B_UNLOCK = 0x05;
        public const int ISO6B_KILL = 0x06;

        //ISO18000 六 C
        public const byte EPC_IDEN = 0x10;
        public const byte EPC_MULT = 0x11;
        public const int EPC_RW = 0x12;
        public const int EPC_LOCK = 0x14;
        public const int EPC_UNLOCK = 0x15;
        public const int EPC_KILL = 0x16;
        public const int EPC_APPOINT = 0x22;

        public const byte PARA = 0x81;
        public const byte CANBUS = 0xB8;
        public const byte TCPIP = 0xB9;
        public const byte SYRIS = 0xBA;
        public const byte REMOTE = 0xBB;
        public const byte INFO = 0x82;
        public const byte SECRET = 0x30;
        public const byte OUTCARD = 0x31;
        public const byte INITSYRIS = 0x8D;
        public const byte SOFTRESET = 0x8F;

        //通用命令字
        public const byte COMM_GET = 0x32;
        /// <summary>
        /// General sub-commands, sent in the fifth frame byte. The TCP/IP, CANBUS, SYRIS and remote
        /// settings use the senior pair below instead.
        /// </summary>
        public const byte COMM_SET = 0x31;
        //高级命令字
        public const byte SENIOR_GET = 0x22;
        public const byte SENIOR_SET = 0x21;
    }
}
