/*
 * Carries a received byte array to the handlers of the data-received event; the array reference is
 * stored and returned as given, not copied.
 */
using System;

namespace SOLRINIX.Communication
{
    public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);//声明收到数据事件委托

    /// <summary>
    /// 收到数据事件参数
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        private byte[] _data;

        /// <summary>
        /// 收到的数据
        /// </summary>
        public byte[] Data { get { return _data; } }

        public DataReceivedEventArgs(byte[] data)
        {
            _data = data;
        }
    }
}
