/*
 * Tests the two tag-writing screens: uclWriteISO for the 6B tag and uclWriteEPC for EPC memory
 * banks. Each identifies a tag, reads with F9 and writes with F12, and every step is checked
 * against the tag data held in the StandIn. Both screens normalize hex typed with spaces or lower
 * case and refuse text that is not hex, leaving the tag as it was.
 */
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class WriteDemoTests
    {
        /// <summary>
        /// Sends the key as the screen's own key handler would receive it, then pumps so the result
        /// shows before the asserts.
        /// </summary>
        private static void Key(uclBasic screen, Keys key)
        {
            screen.SendKey(screen, new KeyEventArgs(key));
            Ui.Pump(50);
        }

        [Fact]
        public void Iso6B_IdentifyReadWrite_AndRefusesTextThatIsNotHex()
        {
            StandIn standIn = Ui.ConnectProgram();
            SSOption.Language = 1;
            uclWriteISO screen = new uclWriteISO();
            using (Form form = Ui.Show(screen))
            {
                TextBox data = Ui.Get<TextBox>(screen, "txtData");
                Ui.Click(screen, "btnIdentify");
                Assert.Equal("E00401000000ABCD", Ui.Get<TextBox>(screen, "txtUID").Text);
                Assert.Equal("1", Ui.Get<TextBox>(screen, "txtAntenna").Text);

                Ui.Get<NumericUpDown>(screen, "nudAddress").Value = 4;
                Ui.Get<NumericUpDown>(screen, "nudLength").Value = 3;
                Key(screen, Keys.F9);
                // The 6B tag's data counts up from 00, so 3 bytes from address 4 read as 040506.
                Assert.Equal("040506", data.Text);

                data.Text = "a1 b2";
                Key(screen, Keys.F12);
                Assert.Equal("Write Succeed!", Ui.Get<Label>(screen, "lblWriteState").Text);
                // The space is dropped and the letters upper-cased; the two bytes land at
                // addresses 4 and 5 because nudAddress is still 4.
                Assert.Equal("A1B2", data.Text);
                Assert.Equal(0xB2, standIn.Reader.Tags.Iso6B[0].Data[5]);

                data.Text = "XYZ";
                Key(screen, Keys.F12);
                Assert.Equal("Data is not hex!", Ui.Get<Label>(screen, "lblWriteState").Text);
                data.Text = "";
                Key(screen, Keys.F12);
                Assert.Equal("Data is not hex!", Ui.Get<Label>(screen, "lblWriteState").Text);
                // Byte 4 still holds A1, so neither refused write reached the tag.
                Assert.Equal(0xA1, standIn.Reader.Tags.Iso6B[0].Data[4]);

                SSOption.Language = 0;
                screen.ChangeLanguage();
                Assert.Equal("读取数据(F9)", Ui.Get<Button>(screen, "btnRead").Text);
                SSOption.Language = 1;
            }
        }

        [Fact]
        public void Epc_IdentifyReadBanksWriteUserAndEpc_AndRefusesTextThatIsNotHex()
        {
            StandIn standIn = Ui.ConnectProgram();
            SSOption.Language = 1;
            uclWriteEPC screen = new uclWriteEPC();
            using (Form form = Ui.Show(screen))
            {
                TextBox data = Ui.Get<TextBox>(screen, "txtData");
                ComboBox memory = Ui.Get<ComboBox>(screen, "cmbMemory");
                NumericUpDown start = Ui.Get<NumericUpDown>(screen, "nudAddress");
                Ui.Click(screen, "btnIdentify");
                Assert.Equal("E20000170000000000001234", Ui.Get<TextBox>(screen, "txtEPC").Text);

                memory.SelectedIndex = 2;//TID
                Ui.Get<NumericUpDown>(screen, "nudLength").Value = 12;
                Key(screen, Keys.F9);
                // Twelve bytes from the start of TID read back the whole TID given to the first
                // tag.
                Assert.Equal("E2003412013C0700000A0B0C", data.Text);
                memory.SelectedIndex = 3;//User
                start.Value = 1;
                Ui.Get<NumericUpDown>(screen, "nudLength").Value = 4;
                Key(screen, Keys.F9);
                // Start counts in 16-bit words: word 1 is bytes 2 and 3 of user data 00112233…, so
                // 4 bytes from there give 22334455.
                Assert.Equal("22334455", data.Text);

                data.Text = "CAFE";
                Key(screen, Keys.F12);
                Assert.Equal("CAFE", data.Text);
                // CAFE goes to word 1, bytes 2 and 3 of the user bank, so byte 3 becomes FE.
                Assert.Equal(0xFE, standIn.Reader.Tags.Epc[0].Banks[3][3]);

                memory.SelectedIndex = 1;//EPC
                // In the EPC bank the EPC number starts at word 2, after the CRC and PC words, so
                // this write replaces the tag's EPC, as Identify then shows.
                start.Value = 2;
                data.Text = "300833B2DDD9014000000001";
                Key(screen, Keys.F12);
                Ui.Click(screen, "btnIdentify");
                Assert.Equal("300833B2DDD9014000000001", Ui.Get<TextBox>(screen, "txtEPC").Text);

                data.Text = "12G4";
                Key(screen, Keys.F12);
                Assert.Equal("Data is not hex!", Ui.Get<Label>(screen, "lblWriteState").Text);

                SSOption.Language = 0;
                screen.ChangeLanguage();
                Assert.Equal("3-用户区", memory.Items[3]);
                // Changing language rebuilds the item texts but keeps the selected bank.
                Assert.Equal(1, memory.SelectedIndex);
                SSOption.Language = 1;
            }
        }
    }
}
