using System.Windows.Forms;

namespace NewPassive
{
    /// <summary>
    /// 所有界面的用户控件基类
    /// </summary>
    public class uclBasic : UserControl
    {
        /// <summary>
        /// 通讯方式 (CommType)
        /// </summary>
        public virtual object Communication { get; set; }

        /// <summary>
        /// 语言变更
        /// </summary>
        public virtual void ChangeLanguage()
        {
        }

        /// <summary>
        /// 主窗口传递的快捷键 (F9 F10 F11 F12)
        /// </summary>
        public virtual void SendKey(object sender, KeyEventArgs e)
        {
        }
    }
}
