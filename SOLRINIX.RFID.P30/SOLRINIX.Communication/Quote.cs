namespace SOLRINIX.Communication
{
    /// <summary>
    /// 通讯常量
    /// </summary>
    public class Quote
    {
        //通讯返回码 0:成功
        public const int COMM_OPEN_FAIL = 101;  //打开串口或连接网络失败
        /// <summary>
        /// CommBase returns these nonzero codes. 0 means success.
        /// </summary>
        public const int COMM_NOT_OPEN = 102;   //未联机
        public const int COMM_SEND_FAIL = 103;  //发送失败
        public const int COMM_TIMEOUT = 104;    //等待应答超时
    }
}
