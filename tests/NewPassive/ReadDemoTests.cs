/*
 * Tests uclReadDemo, the reading screen, against the default StandIn tags: two EPC tags and one 6B
 * tag, of which only the two EPC tags are expected in the list. F9 and F10 go through SendKey as
 * the form would pass them on. The second test shows that tags the reader pushes in its active
 * work mode reach the list without Start.
 */
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.RFID;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class ReadDemoTests
    {
        [Fact]
        public void StartListsTheTagsWithRisingCounts_StopStops_ClearEmpties()
        {
            Ui.ConnectProgram();
            uclReadDemo screen = new uclReadDemo();
            using (Form form = Ui.Show(screen))
            {
                ListView tags = Ui.Get<ListView>(screen, "lvwTags");
                screen.SendKey(form, new KeyEventArgs(Keys.F9));
                // Column 3 holds the read count. Waiting until the second tag's count is past "1"
                // shows that repeated reads update the tag's row instead of adding new rows.
                Ui.WaitFor(() => tags.Items.Count == 2 && tags.Items[1].SubItems[3].Text != "1");
                Assert.Equal("E20000170000000000001234", tags.Items[0].SubItems[1].Text);
                Assert.Equal("E20000170000000000005678", tags.Items[1].SubItems[1].Text);
                Assert.Equal("1", tags.Items[0].SubItems[2].Text);

                screen.SendKey(form, new KeyEventArgs(Keys.F10));
                string times = tags.Items[0].SubItems[3].Text;
                // After F10 the count must not change over 800 ms of pumping.
                Ui.Pump(800);
                Assert.Equal(times, tags.Items[0].SubItems[3].Text);

                Ui.Click(screen, "btnClear");
                Assert.Empty(tags.Items);

                SSOption.Language = 0;
                screen.ChangeLanguage();
                Assert.Equal("开始读卡(F9)", Ui.Get<Button>(screen, "btnStart").Text);
                Assert.Equal("读取次数", tags.Columns[3].Text);
                // Language is set back to English because SSOption is shared with the other UI
                // tests.
                SSOption.Language = 1;
            }
        }

        [Fact]
        public void TagsTheReaderSendsByItself_ShowUpWithoutStart()
        {
            StandIn standIn = Ui.ConnectProgram();
            uclReadDemo screen = new uclReadDemo();
            using (Form form = Ui.Show(screen))
            {
                BasicParaInfo para = new BasicParaInfo();
                Assert.Equal(0, SystemPub.PComm.GetConfig(ref para));
                para.WorkMode = 2;//主动方式
                Assert.Equal(0, SystemPub.PComm.SetConfig(para));

                ListView tags = Ui.Get<ListView>(screen, "lvwTags");
                Ui.WaitFor(() => tags.Items.Count == 2);
                // The mode is reset on the reader's own config, not through PComm, so the reader
                // stops pushing tags once the test is done.
                standIn.Reader.Config.WorkMode = 1;
                Assert.True(Ui.Get<Button>(screen, "btnStart").Enabled);
                Assert.Equal("E20000170000000000005678", tags.Items[1].SubItems[1].Text);
            }
        }
    }
}
