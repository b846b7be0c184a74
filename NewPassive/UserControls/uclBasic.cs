using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.Bases;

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

        /// <summary>
        /// 在标签上显示操作状态, 成功绿色, 失败红色
        /// </summary>
        protected void ShowLabelState(string messageCH, string messageEN, Label label, bool flag)
        {
            // Language 0 shows the Chinese message; any other value shows English.
            label.Text = SSOption.Language == 0 ? messageCH : messageEN;
            label.ForeColor = flag ? Color.Green : Color.Red;
            // DoEvents repaints the label before the blocking reader call that often follows. It
            // also handles pending input, which can re-enter handlers.
            Application.DoEvents();
        }

        /// <summary>
        /// 十六进制文本 (可含空格和 -) 转为数据; 空或不是十六进制返回 false
        /// </summary>
        protected static bool GetHexData(string text, ref byte[] data)
        {
            // Separators are removed first: "0A-1B 2C" becomes "0A1B2C", which gives three bytes.
            string hex = text.Replace(" ", "").Replace("-", "");
            // Each byte needs two digits, so an odd count is rejected.
            if (hex.Length == 0 || hex.Length % 2 != 0) return false;
            foreach (char c in hex)
                if (!Uri.IsHexDigit(c)) return false;
            // On any false return, data is left as the caller passed it.
            data = ConvertBase.HexStringToByteArray(hex);
            return true;
        }

        /// <summary>
        /// 数据转十六进制文本
        /// </summary>
        protected static string ToHex(byte[] data, int start, int len)
        {
            // BitConverter gives "0A-1B"; removing the dashes gives "0A1B". Throws
            // ArgumentOutOfRangeException if start plus len runs past the array.
            return BitConverter.ToString(data, start, len).Replace("-", "");
        }
    }
}
