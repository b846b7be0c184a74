namespace SOLRINIX.RFID
{
    /// <summary>
    /// 频率标准
    /// </summary>
    public enum STANDARD
    {
        /// <summary>
        /// The numeric values are set explicitly, so reordering the names keeps their codes.
        /// </summary>
        China = 0,      //国标
        Europe = 1,     //欧标
        America = 2     //美标
    }
}
