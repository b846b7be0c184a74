namespace SOLRINIX.Lib.Record
{
    /// <summary>
    /// 数据字典之流量记录
    /// </summary>
    public class DBFluxA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "FluxA";

        /// <summary>
        /// 临时表名称
        /// </summary>
        public const string TempTable = "FluxATemp";

        /// <summary>
        /// 通行记录序号
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// 卡ID号
        /// </summary>
        public const string CardID = "CardID";

        /// <summary>
        /// 是否出场
        /// </summary>
        public const string IsExit = "IsExit";

        /// <summary>
        /// 进场设备序号
        /// </summary>
        public const string InDevice = "InDevice";

        /// <summary>
        /// 出场设备序号
        /// </summary>
        public const string OutDevice = "OutDevice";

        /// <summary>
        /// 进场路径
        /// </summary>
        public const string InRoute = "InRoute";

        /// <summary>
        /// 出场路径
        /// </summary>
        public const string OutRoute = "OutRoute";

        /// <summary>
        /// 进场时间
        /// </summary>
        public const string InDateTime = "InDateTime";

        /// <summary>
        /// 出场时间
        /// </summary>
        public const string OutDateTime = "OutDateTime";

        /// <summary>
        /// 进场照片存放路径
        /// </summary>
        public const string InPhotoPath = "InPhotoPath";

        /// <summary>
        /// 出场照片存放路径
        /// </summary>
        public const string OutPhotoPath = "OutPhotoPath";

        /// <summary>
        /// 进场照片
        /// </summary>
        public const string InPhoto = "InPhoto";

        /// <summary>
        /// 出场照片
        /// </summary>
        public const string OutPhoto = "OutPhoto";

        /// <summary>
        /// 进场操作人员序号
        /// </summary>
        public const string InOperatorID = "InOperatorID";

        /// <summary>
        /// 出场操作人员序号
        /// </summary>
        public const string OutOperatorID = "OutOperatorID";

        /// <summary>
        /// 备注信息
        /// </summary>
        public const string Remark = "Remark";

        /// <summary>
        /// 删除标记
        /// </summary>
        public const string Flag = "Flag";
    }
}
