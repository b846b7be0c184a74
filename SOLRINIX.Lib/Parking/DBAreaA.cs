namespace SOLRINIX.Lib.Parking
{
    /// <summary>
    /// 数据字典之区域
    /// </summary>
    public class DBAreaA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "AreaA";

        /// <summary>
        /// 临时表名称
        /// </summary>
        public const string TempTable = "AreaATemp";

        /// <summary>
        /// 区域序号
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// 区域名称
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// 区域可停车辆数
        /// </summary>
        public const string Count = "Count";

        /// <summary>
        /// 区域剩余车辆数
        /// </summary>
        public const string Space = "Space";

        /// <summary>
        /// 区域备注信息
        /// </summary>
        public const string Remark = "Remark";
        
        /// <summary>
        /// 删除标记
        /// </summary>
        public const string Flag = "Flag";
    }
}
