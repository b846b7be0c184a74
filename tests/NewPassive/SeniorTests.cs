/*
 * Tests uclSenior, which shows one extra parameter block of the reader at a time in a
 * PropertyGrid. A Get loads the selected block as TcpipParaInfo or CanbusParaInfo, edits go into
 * that object, and Set sends it back to the reader.
 */
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.RFID;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class SeniorTests
    {
        [Fact]
        public void GetShowsTheTcpipAndCanbusBlocks_SetWritesAChangedField()
        {
            StandIn standIn = Ui.ConnectProgram();
            SSOption.Language = 1;
            uclSenior screen = new uclSenior();
            using (Form form = Ui.Show(screen))
            {
                PropertyGrid grid = Ui.Get<PropertyGrid>(screen, "pgdPara");
                Ui.Click(screen, "btnGetPara");
                Assert.Equal("Get Succeed!", OutPut.Message);
                TcpipParaInfo tcpip = Assert.IsType<TcpipParaInfo>(grid.SelectedObject);
                Assert.Equal("192.168.1.200", tcpip.IP);
                Assert.Equal("00-1A-2B-3C-4D-5E", tcpip.MAC);

                tcpip.ServerPort = 6001;
                Ui.Click(screen, "btnSetPara");
                Assert.Equal("Set Succeed!", OutPut.Message);
                // Port 6001 is 0x1771, so it lands big-endian in bytes 19 and 20 of the reader's
                // TCP/IP block.
                Assert.Equal(new byte[] { 0x17, 0x71 }, new[] { standIn.Reader.Tcpip[19], standIn.Reader.Tcpip[20] });
                Ui.Click(screen, "btnGetPara");
                Assert.Equal(6001, ((TcpipParaInfo)grid.SelectedObject).ServerPort);

                Ui.Get<ComboBox>(screen, "cmbBlock").SelectedIndex = 1;
                // Picking another block empties the grid and disables Set until a Get loads the
                // new block, so Set has nothing to send in between.
                Assert.Null(grid.SelectedObject);
                Assert.False(Ui.Get<Button>(screen, "btnSetPara").Enabled);
                Ui.Click(screen, "btnGetPara");
                CanbusParaInfo canbus = Assert.IsType<CanbusParaInfo>(grid.SelectedObject);
                Assert.Equal(10, canbus.NumberOfCards);
                canbus.NumberOfCards = 20;
                Ui.Click(screen, "btnSetPara");
                // NumberOfCards sits at byte 20 of the reader's CAN bus block.
                Assert.Equal(20, standIn.Reader.Canbus[20]);

                SSOption.Language = 0;
                screen.ChangeLanguage();
                Assert.Equal("获取参数(&G)", Ui.Get<Button>(screen, "btnGetPara").Text);
                SSOption.Language = 1;
            }
        }
    }
}
