namespace SOLRINIX.Communication
{
    /// <summary>
    /// 通讯方式
    /// </summary>
    public enum CommType
    {
        /// <summary>
        /// This also decides whether Connect's second argument is a baud rate or a TCP port.
        /// </summary>
        Serial = 0,     //串口通讯
        NetWork = 1     //网络通讯 TCP/IP
    }
}
