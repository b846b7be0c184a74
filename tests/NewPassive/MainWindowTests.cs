/*
 * Drives frmMain and its connect screen through Ui. It switches language and communication type
 * from the menu handlers, then reloads SSOption as a restart would. It also connects to a StandIn
 * reader over TCP/IP and, for the serial path, through a socat pseudo-terminal. Each test sets
 * Language and Communication first because SSOption is static and shared across the UI collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NewPassive;
using SOLRINIX.Tests.Helpers;
using Xunit;

namespace SOLRINIX.Tests.NewPassive
{
    [Collection("UI")]
    public class MainWindowTests
    {
        [Fact]
        public void LanguageAndCommunication_SwitchTheScreens_AndSurviveARestart()
        {
            // Language 1 gives the English captions and Communication 0 the serial panel, as the
            // asserts below check.
            SSOption.Language = 1;
            SSOption.Communication = 0;
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.Pump(200);
                uclConnect connect = Ui.Get<uclConnect>(main, "ucct");
                Assert.Equal(7, Ui.Get<ToolStrip>(main, "tspBar").Items.Count);
                Assert.True(Ui.Get<StatusStrip>(main, "stsbar").Visible);
                Assert.Equal("Connect(Esc)", Ui.Get<ToolStripButton>(main, "tsbConnect").Text);
                Assert.True(Ui.Get<Panel>(connect, "pnlSerial").Visible);

                // These menu items are run through their handlers because Ui can only click
                // buttons.
                Ui.Handler(main, "tsmiLngChinese_Click");
                Ui.Handler(main, "tsmiComNetwork_Click");

                Assert.Equal("联机(Esc)", Ui.Get<ToolStripButton>(main, "tsbConnect").Text);
                Assert.Equal("EPC写卡", Ui.Get<ToolStripButton>(main, "tsbWrite").Text);
                Assert.Equal("远程IP地址:", Ui.Get<Label>(connect, "lblIP").Text);
                Assert.Equal("网络通讯", Ui.Get<ToolStripDropDownButton>(main, "tsddbCommunication").Text);
                Assert.True(Ui.Get<Panel>(connect, "pnlNetWork").Visible);
                Assert.False(Ui.Get<Panel>(connect, "pnlSerial").Visible);
                main.Close();
            }

            // Load re-reads the file, so Language 0 and Communication 1 here show that the two
            // menu handlers saved their choices.
            SSOption.Load();//重新启动: 从配置文件读取
            Assert.Equal(0, SSOption.Language);
            Assert.Equal(1, SSOption.Communication);
            using (frmMain again = new frmMain())
            {
                again.Show();
                Ui.Pump(200);
                uclConnect connect = Ui.Get<uclConnect>(again, "ucct");
                Assert.Equal("联机(Esc)", Ui.Get<ToolStripButton>(again, "tsbConnect").Text);
                Assert.True(Ui.Get<Panel>(connect, "pnlNetWork").Visible);
                Ui.Handler(again, "tsmiLngEnglish_Click");
                Assert.Equal("Connect(Esc)", Ui.Get<ToolStripButton>(again, "tsbConnect").Text);
                Assert.Equal("Remote Address:", Ui.Get<Label>(connect, "lblIP").Text);
                again.Close();
            }
        }

        [Fact]
        public void ConnectOverNetwork_ShowsTheReader_AndAPortWithoutReaderFails()
        {
            StandIn standIn = new StandIn();
            // The address set on the reader is what the result label later reports as "Reader
            // Address: 3".
            standIn.Reader.Address = 3;
            SSOption.Language = 1;
            SSOption.Communication = 1;
            SSOption.IP = "127.0.0.1";
            SSOption.IPPort = standIn.Port;
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.Pump(200);
                uclConnect connect = Ui.Get<uclConnect>(main, "ucct");

                Ui.Click(connect, "btnNetConnect");
                // OutPut holds the last message and state written by any screen, so this assert
                // reads the outcome of the click just made.
                Assert.Equal("Connect Succeed!", OutPut.Message);
                Assert.Equal(0, OutPut.State);
                Label result = Ui.Get<Label>(connect, "lblResult");
                Assert.Contains("Passive Reader", result.Text);
                Assert.Contains("Reader Version: V1.00", result.Text);
                Assert.Contains("Reader Address: 3", result.Text);
                // The clock tick is run by hand so the toolbar refresh happens now instead of on
                // the timer; after it, Parameters and Write must be enabled.
                Ui.Handler(main, "tmrClock_Tick");
                Assert.True(Ui.Get<ToolStripButton>(main, "tsbParameters").Enabled);
                Assert.True(Ui.Get<ToolStripButton>(main, "tsbWrite").Enabled);

                // With the reader stopped, nothing answers on that port, and the connect must
                // report state 101.
                standIn.Reader.Stop();
                Ui.Get<Control>(connect, "ltxtIPPort").Text = standIn.Port.ToString();
                Ui.Click(connect, "btnNetConnect");
                Assert.Equal("Connect Fail!", OutPut.Message);
                Assert.Equal(101, OutPut.State);

                Ui.Get<Control>(connect, "ltxtIPPort").Text = "";//端口清空: 联机失败, 关闭时保留原端口
                // The message is cleared first, so the "Connect Fail!" below can only come from
                // this click.
                OutPut.OutPutMessage("", "", 0);
                Ui.Click(connect, "btnNetConnect");
                Assert.Equal("Connect Fail!", OutPut.Message);
                // The connect button has to be usable again after a failed attempt.
                Assert.True(Ui.Get<Button>(connect, "btnNetConnect").Enabled);
                main.Close();
                Assert.Equal(standIn.Port, SSOption.IPPort);
            }
        }

        [Fact]
        public void ConnectOverSerialPort_ThroughThePtyStandIn()
        {
            StandIn standIn = new StandIn();
            // Random.Next excludes its upper bound, so the link is named /dev/ttyUSB50 to
            // /dev/ttyUSB98.
            string link = "/dev/ttyUSB" + new Random().Next(50, 99);
            // socat opens a raw pseudo-terminal with echo off, links it at that path and relays
            // its bytes to the StandIn's TCP port, so the serial code reaches the same in-process
            // reader.
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,link=" + link + ",raw,echo=0 tcp:127.0.0.1:" + standIn.Port) { UseShellExecute = false });
            try
            {
                // Waits up to 50 × 100 ms, about five seconds, for socat to create the link,
                // pumping the WinForms queue meanwhile.
                for (int i = 0; i < 50 && !File.Exists(link); i++) Ui.Pump(100);
                SSOption.Language = 1;
                SSOption.Communication = 0;
                SSOption.PortName = link;
                SSOption.BaudRate = 9600;
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    Ui.Pump(200);
                    uclConnect connect = Ui.Get<uclConnect>(main, "ucct");
                    // The port combo starts from the saved SSOption.PortName.
                    Assert.Equal(link, Ui.Get<ComboBox>(connect, "cmbPortName").Text);

                    Ui.Click(connect, "btnSerialConnect");
                    Assert.Equal("Connect Succeed!", OutPut.Message);
                    Assert.Contains("Reader Version: V1.00", Ui.Get<Label>(connect, "lblResult").Text);
                    main.Close();
                }
            }
            finally
            {
                // socat is killed and the link removed even when an assert fails, so no relay is
                // left running.
                socat.Kill();
                File.Delete(link);
            }
        }
    }
}
