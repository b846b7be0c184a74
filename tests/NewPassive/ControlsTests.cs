/*
 * Tests the two text-box controls and the SSOption settings store. Keyed and LimitKeyed subclass
 * the controls only to reach the protected OnKeyPress, where a Handled result means the character
 * was refused. The mask test walks UserTextBox through hex, four-digit and IP masks, checking how
 * a shorter value or a changed mask is padded or trimmed to fit.
 */
using System.IO;
using System.Windows.Forms;
using SOLRINIX.Controls;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class ControlsTests
    {
        private class Keyed : UserTextBox
        {
            public bool Refuses(char c)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        private class LimitKeyed : LimitTextBox
        {
            public bool Refuses(char c)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void SSOption_KeepsItsValuesInItsFile_AndHasDefaultsWithoutIt()
        {
            // NewPassive.ini beside the test binaries is deleted first, so Load has to fall back
            // to its defaults.
            string file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "NewPassive.ini");
            File.Delete(file);
            SSOption.Load();
            Assert.Equal(1, SSOption.Language);
            Assert.Equal(0, SSOption.Communication);
            Assert.Equal(9600, SSOption.BaudRate);
            Assert.Equal("127.0.0.1", SSOption.IP);
            Assert.Equal(49152, SSOption.IPPort);

            // Load runs right after these setters, so the values only come back if each setter
            // writes them to the file.
            SSOption.IP = "10.1.2.3";
            SSOption.IPPort = 6000;
            SSOption.PortName = "/dev/ttyUSB1";
            SSOption.WriteAutoAdd = true;
            // 4294967295 is 0xFFFFFFFF, the largest 32-bit unsigned value, so the card number is
            // checked at full width.
            SSOption.WriteCard = 4294967295;
            SSOption.Load();
            Assert.Equal("10.1.2.3", SSOption.IP);
            Assert.Equal(6000, SSOption.IPPort);
            Assert.Equal("/dev/ttyUSB1", SSOption.PortName);
            Assert.True(SSOption.WriteAutoAdd);
            Assert.Equal(4294967295, SSOption.WriteCard);
            // The file is deleted and reloaded at the end, so later tests start from the defaults.
            File.Delete(file);
            SSOption.Load();
        }

        [Fact]
        public void LimitTextBox_RefusesCharactersOutsideLimitText()
        {
            LimitKeyed box = new LimitKeyed();
            box.LimitText = "1234567890";
            Assert.False(box.Refuses('7'));
            // Backspace is not in LimitText yet is accepted, so editing keys pass the filter.
            Assert.False(box.Refuses('\b'));
            Assert.True(box.Refuses('a'));
            Assert.True(box.Refuses('.'));
        }

        [Fact]
        public void UserTextBox_LaysItsValueIntoTheMask_AndRefusesOtherCharacters()
        {
            Keyed box = new Keyed();
            box.InputChar = '0';
            box.InputMask = "HH-HH-HH-HH";
            Assert.Equal("00-00-00-00", box.Text);
            box.Value = "0000ABCD";
            Assert.Equal("00-00-AB-CD", box.Text);
            Assert.Equal("0000ABCD", box.Text.Replace("-", ""));
            box.InputMask = "HH-HH-HH";
            // Shortening the mask keeps the rightmost digits: "00-00-AB-CD" becomes "00-AB-CD".
            Assert.Equal("00-AB-CD", box.Text);
            box.Value = "1F";
            // A short value is right-aligned and padded on the left with InputChar, so "1F" gives
            // "00-00-1F".
            Assert.Equal("00-00-1F", box.Text);
            Assert.True(box.Refuses('G'));
            Assert.False(box.Refuses('c'));

            box.StdInputMask = UserTextBox.InputMaskType.NumFour;
            box.InputMask = "0000";
            // The four-digit mask keeps the last four characters of "00001F", giving "001F".
            Assert.Equal("001F", box.Text);
            box.Value = "7";
            Assert.Equal("0007", box.Text);
            Assert.True(box.Refuses('A'));

            box.StdInputMask = UserTextBox.InputMaskType.IPAddress;
            Assert.False(box.Refuses('.'));
        }
    }
}
