/*
 * Tests the uclParameters screen against a StandIn reader reached through SystemPub.PComm. Showing
 * the screen reads the reader's basic configuration, so each test waits for "Get Succeed!" before
 * touching the combos. The first test writes changed boxes back and checks the reader's own
 * config. The second checks the region presets, the two default buttons and the basic/senior page
 * switch.
 */
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class ParametersTests
    {
        [Fact]
        public void Open_ReadsTheConfig_SetWritesTheBoxes()
        {
            StandIn standIn = Ui.ConnectProgram();
            SSOption.Language = 1;
            uclParameters screen = new uclParameters();
            using (Form form = Ui.Show(screen))
            {
                // WaitFor polls for up to three seconds while pumping messages, because the read
                // started on show may end after Ui.Show returns.
                Ui.WaitFor(() => OutPut.Message == "Get Succeed!");
                ComboBox power = Ui.Get<ComboBox>(screen, "cmbPowerSize");
                ComboBox workMode = Ui.Get<ComboBox>(screen, "cmbWorkMode");
                // Index 30 matches the reader's starting PowerSize of 30, so the power combo's
                // index is the power value itself.
                Assert.Equal(30, power.SelectedIndex);
                Assert.Equal(5, Ui.Get<ComboBox>(screen, "cmbOutputMode").SelectedIndex);
                Assert.Equal(22, Ui.Get<ComboBox>(screen, "cmbMaxTag").SelectedIndex);

                power.SelectedIndex = 12;
                workMode.SelectedIndex = 2;
                Ui.Get<NumericUpDown>(screen, "nudOutInterval").Value = 45;
                Ui.Click(screen, "btnSetPara");
                Assert.Equal("Set Succeed!", OutPut.Message);
                Assert.Equal(12, standIn.Reader.Config.PowerSize);
                // Work-mode index 2 reaches the reader as 3, so that combo is offset by one, while
                // the interval is sent as typed.
                Assert.Equal(3, standIn.Reader.Config.WorkMode);
                Assert.Equal(45, standIn.Reader.Config.OutInterval);
                // Setting also updates the program's shared copy in SystemPub.BasicParameter.
                Assert.Equal(12, SystemPub.BasicParameter.PowerSize);

                // The combo is moved away first, so btnGetPara has to restore 12 from the reader.
                power.SelectedIndex = 0;
                Ui.Click(screen, "btnGetPara");
                Assert.Equal(12, power.SelectedIndex);
                Assert.Equal(2, workMode.SelectedIndex);
            }
        }

        [Fact]
        public void PresetsDefaultsAndPages()
        {
            Ui.ConnectProgram();
            uclParameters screen = new uclParameters();
            using (Form form = Ui.Show(screen))
            {
                Ui.WaitFor(() => OutPut.Message == "Get Succeed!");
                ComboBox fixedFreq = Ui.Get<ComboBox>(screen, "cmbFixedFreq");
                ComboBox hopping6 = Ui.Get<ComboBox>(screen, "cmbHopping6");
                Ui.Click(screen, "btnSenior");
                Assert.True(Ui.Get<Panel>(screen, "pnlSenior").Visible);
                Assert.False(Ui.Get<Panel>(screen, "pnlBasic").Visible);

                Ui.Click(screen, "btnEurope");
                Assert.Equal("Init Europe Standard!", OutPut.Message);
                Assert.Equal(10, fixedFreq.SelectedIndex);
                Assert.Equal(20, hopping6.SelectedIndex);
                Ui.Click(screen, "btnAmerica");
                Assert.Equal(136, hopping6.SelectedIndex);
                Ui.Click(screen, "btnChina");
                Assert.Equal(130, hopping6.SelectedIndex);

                Ui.Get<ComboBox>(screen, "cmbMaxTag").SelectedIndex = 0;
                Ui.Click(screen, "btnDefaultSenior");
                // The senior defaults put back index 22 and the basic defaults index 5, the same
                // indexes that were read from the reader on open.
                Assert.Equal(22, Ui.Get<ComboBox>(screen, "cmbMaxTag").SelectedIndex);

                Ui.Click(screen, "btnBasic");
                Assert.True(Ui.Get<Panel>(screen, "pnlBasic").Visible);
                Ui.Get<ComboBox>(screen, "cmbOutputMode").SelectedIndex = 0;
                Ui.Click(screen, "btnDefaultBasic");
                Assert.Equal(5, Ui.Get<ComboBox>(screen, "cmbOutputMode").SelectedIndex);
            }
        }
    }
}
