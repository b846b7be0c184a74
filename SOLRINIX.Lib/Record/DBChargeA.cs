namespace SOLRINIX.Lib.Record
{
    /// <summary>
    /// 数据字典之收费信息
    /// </summary>
    public class DBChargeA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "ChargeA";

        /// <summary>
        /// 临时表名称
        /// </summary>
        public const string TempTable = "ChargeATemp";

        /// <summary>
        /// 计费信息序号
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// 计费类型
        /// </summary>
        public const string ChargeType = "ChargeType";

        /// <summary>
        /// 计费标准序号
        /// </summary>
        public const string ChargeStandardID = "ChargeStandardID";

        /// <summary>
        /// 收费人员序号
        /// </summary>
        public const string PersonID = "PersonID";

        /// <summary>
        /// 流量记录序号
        /// </summary>
        public const string FluxID = "FluxID";

        /// <summary>
        /// 收费
        /// </summary>
        public const string Charge = "Charge";

        /// <summary>
        /// 操作人员序号
        /// </summary>
        public const string OperatorID = "OperatorID";
    }
}
