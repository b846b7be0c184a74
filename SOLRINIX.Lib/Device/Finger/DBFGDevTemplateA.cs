using System;

namespace SOLRINIX.Lib.Device.Finger
{
    /// <summary>
    /// 数据字典之指纹模板
    /// </summary>
    public class DBFGDevTemplateA
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string Table = "FingerTemplate";
        /// <summary>
        /// 人员ID
        /// </summary>
        public const string PersonID = "PersonID";
        /// <summary>
        /// 模板类型
        /// </summary>
        public const string Type = "Type";
        /// <summary>
        /// 模板数据
        /// </summary>
        public const string Template = "Template";
        /// <summary>
        /// 删除标记
        /// </summary>
        public const string Flag = "Flag";
    }
}
