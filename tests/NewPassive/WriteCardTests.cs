/*
 * Tests uclWriteCard. The screen turns a card number into EPC bytes, writes them to the first tag,
 * reads them back to compare, and adds one to the number when WriteAutoAdd is set. The second test
 * covers the output-card parameters, which the reader keeps apart from the tags.
 */
using System;
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.Controls;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class WriteCardTests
    {
        /// <summary>
        /// Hex of the EPC now held by the first EPC tag in the StandIn, read straight from the
        /// reader instead of through the screen.
        /// </summary>
        private static string Epc(StandIn standIn)
        {
            return BitConverter.ToString(standIn.Reader.Tags.Epc[0].Epc).Replace("-", "");
        }

        [Fact]
        public void WriteTag_WritesTheCardNumberIntoTheEpc_ComparesAndAddsOne()
        {
            StandIn standIn = Ui.ConnectProgram();
            SSOption.Language = 1;
            SSOption.WriteMode = 1;
            SSOption.WriteType = 0;
            SSOption.WritePosition = 2;
            SSOption.WriteAutoAdd = true;
            uclWriteCard screen = new uclWriteCard();
            using (Form form = Ui.Show(screen))
            {
                Ui.Get<LimitTextBox>(screen, "ltxtCardDecimal").Text = "123456";//Wiegand34 十进制 位置 0
                screen.SendKey(form, new KeyEventArgs(Keys.F12));
                Ui.Pump(50);
                Assert.Equal("Comparison Succeed!", Ui.Get<Label>(screen, "lblReadState").Text);
                // 123456 is 0x1E240, so the first four EPC bytes become 0001E240 and the other
                // eight keep their starting value.
                Assert.Equal("0001E240" + "0000000000001234", Epc(standIn));
                Assert.Equal("123456", Ui.Get<TextBox>(screen, "txtReadCard").Text);
                // Auto-add moves the box on to 123457, while SSOption.WriteCard keeps 123456, the
                // number just written.
                Assert.Equal("123457", Ui.Get<LimitTextBox>(screen, "ltxtCardDecimal").Text);
                Assert.Equal(123456, SSOption.WriteCard);

                Ui.Get<ComboBox>(screen, "cmbWiegand").SelectedIndex = 0;//Wiegand26
                Ui.Get<ComboBox>(screen, "cmbWriteType").SelectedIndex = 1;//十六进制
                Ui.Get<ComboBox>(screen, "cmbPosition").SelectedIndex = 3;//位置 1
                Ui.Get<UserTextBox>(screen, "utxtCardHex").Value = "ABCDEF";
                Ui.Click(screen, "btnWriteTag");
                Assert.Equal("Comparison Succeed!", Ui.Get<Label>(screen, "lblReadState").Text);
                Assert.Equal("00ABCDEF" + "0000000000001234", Epc(standIn));
                // The hex value also goes up by one: ABCDEF + 1 = ABCDF0, shown through the mask
                // as "AB-CD-F0".
                Assert.Equal("AB-CD-F0", Ui.Get<UserTextBox>(screen, "utxtCardHex").Text);
            }
        }

        [Fact]
        public void OutCardParameters_GetAndSet()
        {
            StandIn standIn = Ui.ConnectProgram();
            uclWriteCard screen = new uclWriteCard();
            using (Form form = Ui.Show(screen))
            {
                Ui.Handler(screen, "btnGetOutType_Click");
                Assert.Equal(0, Ui.Get<ComboBox>(screen, "cmbOutType").SelectedIndex);
                Assert.Equal(0, Ui.Get<ComboBox>(screen, "cmbOutLen").SelectedIndex);
                Assert.Equal(0, Ui.Get<ComboBox>(screen, "cmbEnter").SelectedIndex);

                Ui.Get<ComboBox>(screen, "cmbOutType").SelectedIndex = 2;
                Ui.Get<ComboBox>(screen, "cmbOutLen").SelectedIndex = 2;
                Ui.Get<ComboBox>(screen, "cmbEnter").SelectedIndex = 1;
                Ui.Handler(screen, "btnSetOutType_Click");
                // Indexes 0, 0, 0 were read for the stored bytes 1, 8, 0, and indexes 2, 2, 1 are
                // stored as 3, 10, 1.
                Assert.Equal(new byte[] { 3, 10, 1 }, standIn.Reader.OutCard);
            }
        }
    }
}
