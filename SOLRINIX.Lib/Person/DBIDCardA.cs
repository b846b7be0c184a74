/*
 * Names the ID card table, its temp table (the table name plus Temp) and seven columns, each
 * spelled like the matching IDCardInfo property and listed in the same order.
 */
namespace SOLRINIX.Lib.Person
{
    public class DBIDCardA
    {
        public const string Table = "IDCardA";                         //身份证表名称
        public const string TempTable = "IDCardATemp";                             //临时表名称

        public const string ID = "ID";                                 //编号
        public const string Name = "Name";                             //姓名
        public const string Sex = "Sex";                               //性别
        public const string Birthday = "Birthday";                     //出生日期
        public const string Nation = "Nation";                         //民族
        public const string Address = "Address";                       //住址
        /// <summary>
        /// Number is the card number column, separate from the ID column.
        /// </summary>
        public const string Number = "Number";                         //身份证号
    }
}
