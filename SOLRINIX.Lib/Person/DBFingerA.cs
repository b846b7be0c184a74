namespace SOLRINIX.Lib.Person
{
    /// <summary>
    /// 数据字典之指纹用户
    /// </summary>
    public class DBFingerA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "FingerA";

        /// <summary>
        /// 临时表名称
        /// </summary>
        public const string TempTable = "FingerATemp";

        /// <summary>
        /// 序号
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// 姓名
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// 管理等级
        /// </summary>
        public const string ManageClass = "ManageClass";

        /// <summary>
        /// 考勤角色
        /// </summary>
        public const string AttendRole = "AttendRole";

        /// <summary>
        /// 部门(分组)
        /// </summary>
        public const string DepartID = "DepartID";
        /// <summary>
        /// 权限计划
        /// </summary>
        public const string AttendPlan = "AttendPlan";

        /// <summary>
        /// 识别方式
        /// </summary>
        public const string VerifyMode = "VerifyMode";

        /// <summary>
        /// 指纹模版数
        /// </summary>
        public const string TemplateCount = "TemplateCount";
        /// <summary>
        /// 是否用户密码
        /// </summary>
        public const string IsUserPassword = "IsUserPassword";

        /// <summary>
        /// 用户密码
        /// </summary>
        public const string UserPassword = "UserPassword";

        /// <summary>
        /// 卡号
        /// </summary>
        public const string CardID = "CardID";
        
        /// <summary>
        /// 保留信息
        /// </summary>
        public const string Reserve = "Reserve";
    }
}
