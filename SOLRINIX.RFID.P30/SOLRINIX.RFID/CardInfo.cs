using System;

namespace SOLRINIX.RFID
{
    /// <summary>
    /// 标签数据
    /// </summary>
    public class CardInfo
    {
        /// <summary>
        /// All fields start non-null, and DataBytes starts as an empty array, so Length works
        /// before data is set.
        /// </summary>
        private string _name = "";
        private int _address = 0;
        private int _count = 0;
        private int _length = 0;
        private int _antenna = 0;
        private byte[] _dataBytes = new byte[0];

        /// <summary>
        /// 来源 串口名或IP地址
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// 读写器地址
        /// </summary>
        public int Address { get { return _address; } set { _address = value; } }

        /// <summary>
        /// 同一帧中的标签数
        /// </summary>
        public int Count { get { return _count; } set { _count = value; } }

        /// <summary>
        /// 数据长度
        /// </summary>
        public int Length { get { return _length; } set { _length = value; } }

        /// <summary>
        /// 天线号
        /// </summary>
        public int Antenna { get { return _antenna; } set { _antenna = value; } }

        /// <summary>
        /// 标签数据 EPC 或 UID
        /// </summary>
        public byte[] DataBytes { get { return _dataBytes; } set { _dataBytes = value; } }
    }

    /// <summary>
    /// 收到卡片事件参数
    /// </summary>
    public class CardReceivedEventArgs : EventArgs
    {
        private CardInfo _card;

        public CardInfo Card { get { return _card; } }

        public CardReceivedEventArgs(CardInfo card)
        {
            // The reference is kept, so handlers see any later change to the CardInfo.
            _card = card;
        }
    }
}
