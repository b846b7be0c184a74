/*
 * A TextBox that silently drops typed characters not found in LimitText, while control keys such
 * as backspace still pass and an empty LimitText allows everything.
 */
using System.Windows.Forms;

namespace SOLRINIX.Controls
{
    /// <summary>
    /// 限制输入字符的文本框
    /// </summary>
    public class LimitTextBox : TextBox
    {
        private string _limitText = "";

        /// <summary>
        /// 允许输入的字符, 空:不限制
        /// </summary>
        public string LimitText
        {
            get { return _limitText; }
            // Null is stored as empty, which means no restriction.
            set { _limitText = value ?? ""; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && _limitText.Length > 0 && _limitText.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
