namespace SOLRINIX.Lib.Person
{
    /// <summary>
    /// 数据字典之用户
    /// </summary>
    public class DBPersonA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "PersonA";

        /// <summary>
        /// 临时表名称
        /// </summary>
        public const string TempTable = "PersonATemp";

        /// <summary>
        /// 序号
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// 姓名
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// 部门(分组)
        /// </summary>
        public const string DepartID = "DepartID";

        /// <summary>
        /// 卡Ⅰ号
        /// </summary>
        public const string CardID = "CardID";

        /// <summary>
        /// 卡Ⅱ号
        /// </summary>
        public const string IDCardID = "IDCardID";

        /// <summary>
        /// 工号
        /// </summary>
        public const string EmployeID = "EmployeID";
        
        /// <summary>
        /// 指纹ID
        /// </summary>
        public const string FingerID = "FingerID";

        /// <summary>
        /// 车载电子标签ID号
        /// </summary>
        public const string CarID = "CarID";

        /// <summary>
        /// 备注
        /// </summary>
        public const string Remark = "Remark";

        /// <summary>
        /// 删除标记
        /// </summary>
        public const string Flag = "Flag";
    }
}
