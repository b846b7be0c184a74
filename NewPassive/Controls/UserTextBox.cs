/*
 * A TextBox with two separate input rules: StdInputMask picks which keystrokes are accepted, and
 * InputMask lays the text out into input positions and separators. Value reads the text with
 * separators removed, and writes it back right-aligned into the mask's positions, padding with
 * InputChar. An empty mask makes Value the same as Text.
 */
using System.Text;
using System.Windows.Forms;

namespace SOLRINIX.Controls
{
    /// <summary>
    /// 格式输入文本框
    /// </summary>
    public class UserTextBox : TextBox
    {
        /// <summary>
        /// 标准输入格式, 决定可输入的字符
        /// </summary>
        public enum InputMaskType
        {
            IPAddress,      //IP地址: 数字和 .
            HH_HH_HH_HH,    //十六进制: 0-9 A-F 和 -
            NumFour         //四位数字
        }

        private string _inputMask = "";
        private char _inputChar = '0';
        private bool _errorInvalid = false;
        private InputMaskType _stdInputMask = InputMaskType.HH_HH_HH_HH;

        /// <summary>
        /// 输入格式: H 十六进制位, 数字为数字位, 其它字符为分隔符; 改变时按新格式重排 Value
        /// </summary>
        public string InputMask
        {
            get { return _inputMask; }
            set
            {
                // The old value must be read before the mask changes, because IsSeparator, and so
                // the Value getter, depends on the current mask.
                string old = Value;
                _inputMask = value ?? "";
                Value = old;
            }
        }

        /// <summary>
        /// 空位的填充字符
        /// </summary>
        public char InputChar
        {
            get { return _inputChar; }
            set { _inputChar = value; }
        }

        /// <summary>
        /// 输入无效字符时是否提示
        /// </summary>
        public bool ErrorInvalid
        {
            get { return _errorInvalid; }
            set { _errorInvalid = value; }
        }

        /// <summary>
        /// Only affects which keys OnKeyPress accepts; it does not change InputMask or the layout.
        /// </summary>
        public InputMaskType StdInputMask
        {
            get { return _stdInputMask; }
            set { _stdInputMask = value; }
        }

        /// <summary>
        /// 不含分隔符的值; 设置时从右向左填入格式的输入位, 不足的位填 InputChar
        /// </summary>
        public string Value
        {
            get
            {
                StringBuilder value = new StringBuilder();
                foreach (char c in Text)
                    if (!IsSeparator(c)) value.Append(c);
                return value.ToString();
            }
            set
            {
                string text = value ?? "";
                if (_inputMask.Length == 0)
                {
                    Text = text;
                    return;
                }
                char[] result = _inputMask.ToCharArray();
                int v = text.Length - 1;
                // Example: mask "HH-HH", InputChar '0' and value "ABC" give "0A-BC"; value
                // "123456" gives "34-56", so extra leading characters are dropped.
                for (int i = result.Length - 1; i >= 0; i--)
                {
                    if (IsSeparator(result[i])) continue;
                    result[i] = v >= 0 ? text[v--] : _inputChar;
                }
                Text = new string(result);
            }
        }

        private bool IsSeparator(char c)
        {
            // 'H' and digits are input positions; any other character counts as a separator only
            // if it appears in the mask, so with an empty mask nothing is stripped.
            return c != 'H' && !char.IsDigit(c) && _inputMask.IndexOf(c) >= 0;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string allowed;
            switch (_stdInputMask)
            {
                case InputMaskType.IPAddress:
                    allowed = "0123456789.";
                    break;
                case InputMaskType.NumFour:
                    allowed = "0123456789";
                    break;
                default:
                    allowed = "0123456789ABCDEF-";
                    break;
            }
            // Uppercasing before the check lets lowercase a to f through and inserts them as
            // capitals, since the changed KeyChar is passed on to the base handler.
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (!char.IsControl(e.KeyChar) && allowed.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
                if (_errorInvalid) System.Media.SystemSounds.Beep.Play();
            }
            base.OnKeyPress(e);
        }
    }
}
