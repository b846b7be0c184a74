/*
 * Names the employee table, its temp table and fourteen columns as string constants. Each column
 * constant is spelled exactly like a property of EmployeInfo, and its value equals its own
 * constant name, so renaming either one breaks that one-to-one spelling.
 */
namespace SOLRINIX.Lib.Person
{
    //数据库中员工表
    public class DBEmployeA
    {
        public const string Table = "EmployeA";                         //员工表名称
        /// <summary>
        /// TempTable is Table with Temp appended.
        /// </summary>
        public const string TempTable = "EmployeATemp";                             //临时表名称

        /// <summary>
        /// Columns are listed in the same order as the EmployeInfo fields.
        /// </summary>
        public const string ID = "ID";                                 //编号
        public const string Name = "Name";                             //姓名
        public const string DepartID = "DepartID";                     //部门
        public const string ManageClass = "ManageClass";               //权限
        public const string Political = "Political";                   //政治面貌
        public const string Telephone = "Telephone";                   //电话
        public const string Email = "Email";                           //Email
        public const string EntryDate = "EntryDate";                   //入职日期
        public const string LeftDate = "LeftDate";                     //离职日期
        public const string Address = "Address";                       //地址
        public const string PhotoPath = "PhotoPath";                   //照片路径
        public const string Photo = "Photo";                           //照片
        public const string Remark = "Remark";                         //备注
        public const string Flag = "Flag";                             //备用

    }
}
