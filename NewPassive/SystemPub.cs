/*
 * Holds process-wide shared state: the assembly version string, one P30Comm reader connection that
 * every page goes through, and one BasicParaInfo object for reader parameters.
 */
using System.Reflection;
using SOLRINIX.RFID;
using SOLRINIX.RFID.P30;

namespace NewPassive
{
    /// <summary>
    /// 系统公共数据
    /// </summary>
    public class SystemPub
    {
        /// <summary>
        /// 程序版本
        /// </summary>
        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// 所有界面共用的读写器通讯
        /// </summary>
        public static P30Comm PComm = new P30Comm();

        /// <summary>
        /// 读写器基本参数
        /// </summary>
        public static BasicParaInfo BasicParameter = new BasicParaInfo();
    }
}
