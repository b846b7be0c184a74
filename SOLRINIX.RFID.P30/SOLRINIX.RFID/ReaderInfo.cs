namespace SOLRINIX.RFID
{
    /// <summary>
    /// 读写器资讯
    /// </summary>
    public class ReaderInfo
    {
        /// <summary>
        /// Strings start empty and numbers 0, so a fresh ReaderInfo holds no null.
        /// </summary>
        private string _type = "";
        private string _version = "";
        private int _ver = 0;
        private int _address = 0;

        /// <summary>
        /// 读写器类型 A:有源 其它:无源
        /// </summary>
        public string Type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// 版本 如 V1.00
        /// </summary>
        public string Version { get { return _version; } set { _version = value; } }

        /// <summary>
        /// 版本号 如 100
        /// </summary>
        public int Ver { get { return _ver; } set { _ver = value; } }

        /// <summary>
        /// 读写器地址
        /// </summary>
        public int Address { get { return _address; } set { _address = value; } }
    }
}
