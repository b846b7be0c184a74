/*
 * Runs the main window of the reader demo and the status-message relay it listens to. OutPut is a
 * static hub: any code calls OutPutMessage with a Chinese and an English text, and frmMain shows
 * the chosen one in the status bar. frmMain holds seven page controls and shows one at a time in
 * pnlbody; toolbar buttons and function keys switch between them. It also stores the chosen link
 * type and language in SSOption. A 500 ms timer enables the page buttons only while
 * SystemPub.PComm reports a connected reader, and it clears status text after a few ticks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX;
using SOLRINIX.Communication;
using SOLRINIX.RFID;


/// <summary>
/// Static relay for status messages, shared by the whole program; it keeps the last text and state
/// so they can be read as well as received through the event.
/// </summary>
public class OutPut
{
    public static string Message = "";
    public static int State = 0;
    /// <summary>
    /// state 0 means success and any other value means an error; OutPut_OutPutMsg colours the text
    /// green or red by this rule.
    /// </summary>
    public delegate void OutPutMsgDelegate(string message, int state);
    public static event OutPutMsgDelegate OutPutMsg;

    /// <summary>
    /// Picks messageCH when SSOption.Language is 0 and messageEN for any other value, matching the
    /// language rule in LoadLanguage.
    /// </summary>
    public static void OutPutMessage(string messageCH, string messageEN,int state)
    {
        if (SSOption.Language == 0)
        {
            Message = messageCH;
        }
        else
        {
            Message = messageEN;
        }
        State = state;
        // Handlers run on the caller's thread, and the form handler touches controls directly, so
        // callers are expected to be on the UI thread.
        if (OutPutMsg != null) OutPutMsg(Message, state);
    }
}

namespace NewPassive
{
    public partial class frmMain : Form
    {
        // 窗口标题
        private string mainTitle = "";
        // 等待次数
        private int intCount = 0;

        /// <summary>
        /// Each page is created once with the form and reused, so whatever a page holds stays in
        /// place while other pages are shown.
        /// </summary>
        private uclConnect ucct = new uclConnect();
        private uclParameters ucpt = new uclParameters();
        private uclReadDemo urd = new uclReadDemo();
        private uclWriteISO uwiso = new uclWriteISO();
        private uclWriteEPC uwe = new uclWriteEPC();
        private uclSenior utp = new uclSenior();
        private uclWriteCard uwc = new uclWriteCard();
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示用户控件
        /// </summary>
        public void ShowUserControlProc(uclBasic uc)
        {
            // Showing the page already on screen does nothing, so it is not cleared and re-added.
            if (uclTemp == uc) return;
            // Removes the previous page from the panel without disposing it, so the same instance
            // can be shown again later.
            pnlbody.Controls.Clear();
            uclTemp = uc;
            uclTemp.Parent = pnlbody; // 放在容器panel中显示，用户控件中无背景颜色
            uclTemp.Dock = DockStyle.Fill;
            uclTemp.Focus();
        }

        /// <summary>
        /// 载入通讯接口
        /// </summary>
        private void LoadCommunication(int comm)
        {
            // The check marks are reset even when the link type has not changed. This keeps the
            // menu in line with comm; a value other than 0 or 1 leaves both items unchecked.
            tsmiComSerial.Checked = false;
            tsmiComNetwork.Checked = false;
            switch (comm)
            {
                case 0:
                    tsmiComSerial.Checked = true;
                    break;
                case 1:
                    tsmiComNetwork.Checked = true;
                    break;
            }
            // With no change, nothing more happens; at load, when the stored value equals comm,
            // the drop-down text is set later by ChangeLanguage.
            if (SSOption.Communication == comm) return;
            // Moves to the connect page first, so the Communication assignments below go to ucct
            // and not to whichever page was showing.
            ChangePageToConnect();
            // 记录改变后的通讯方式
            SSOption.Communication = comm;

            // Only 0 (serial) and 1 (network) are handled; any other value is stored but sets no
            // link type or label.
            switch (comm)
            {
                case 0:
                    uclTemp.Communication = CommType.Serial;
                    if (SSOption.Language == 0)
                    {
                        tsddbCommunication.Text = "串口通讯";
                    }
                    else
                    {
                        tsddbCommunication.Text = "SerialPort";
                    }
                    break;
                case 1:
                    uclTemp.Communication = CommType.NetWork;
                    if (SSOption.Language == 0)
                    {
                        tsddbCommunication.Text = "网络通讯";
                    }
                    else
                    {
                        tsddbCommunication.Text = "TCPIP";
                    }
                    break;
            }

        }
        private void tsmiComSerial_Click(object sender, EventArgs e)
        {
            LoadCommunication(0);
        }

        private void tsmiComNetwork_Click(object sender, EventArgs e)
        {
            LoadCommunication(1);
        }



        /// <summary>
        /// 改变语言
        /// </summary>
        private void ChangeLanguage()
        {
            // Language 0 gives Chinese texts and every other value falls to English, matching
            // OutPutMessage and LoadLanguage.
            switch (SSOption.Language)
            {
                case 0:
                    {
                        mainTitle = "新无源读卡器演示程序 (版本:" + SystemPub.AssemblyVersion + ")";

                        tsslState.Text = "当前状态:";

                        tsddbLanguage.Text = "中文(Chinese)";
                        tsmiComSerial.Text = "串口通讯";
                        tsmiComNetwork.Text = "网络通讯";
                        // A Communication value other than 0 or 1 leaves the drop-down text as it
                        // was.
                        switch (SSOption.Communication) {
                            case 0:
                                tsddbCommunication.Text = "串口通讯";
                                break;
                            case 1:
                                tsddbCommunication.Text = "网络通讯";
                                break;
                        }

                        tsbConnect.Text = "联机(Esc)";
                        tsbParameters.Text = "基本参数(F1)";
                        tsbWriteISO6B.Text = "6B演示(F2)";
                        tsbWriteEPC.Text = "EPC演示(F3)";
                        tsbReadDemo.Text = "读卡演示(F4)";
                        tsbSenior.Text = "定制参数";
                        tsbWrite.Text = "EPC写卡";

                        
                        
                        this.Text = mainTitle;
                    }
                    break;
                default:
                    {
                        mainTitle = "New Passive Demo (Version:" + SystemPub.AssemblyVersion + ")";

                        tsslState.Text = "Current Status:";

                        tsddbLanguage.Text = "English(英语)";
                        tsmiComSerial.Text = "SerialPort";
                        tsmiComNetwork.Text = "TCPIP";
                        switch (SSOption.Communication) {
                            case 0:
                                tsddbCommunication.Text = "Serial Port";
                                break;
                            case 1:
                                tsddbCommunication.Text = "TCPIP";
                                break;
                        }

                        tsbConnect.Text = "Connect(Esc)";
                        tsbParameters.Text = "Parameters(F1)";
                        tsbWriteISO6B.Text = "6B Demo(F2)";
                        tsbWriteEPC.Text = "EPC Demo(F3)";
                        tsbReadDemo.Text = "Read Demo(F4)";
                        tsbSenior.Text = "Custom Parameters";
                        tsbWrite.Text = "EPC Write";

                        this.Text = mainTitle;
                        
                        
                    }
                    break;
            }
        }
        /// <summary>
        /// 载入语言
        /// </summary>
        private void LoadLanguage(int language)
        {
            tsmiLngEnglish.Checked = false;
            tsmiLngChinese.Checked = false;
            switch (language)
            {
                case 0:
                    tsmiLngChinese.Checked = true;
                    // The 6B demo button is shown only for Chinese; in English it is hidden,
                    // although the F2 key can still open that page while a reader is connected.
                    tsbWriteISO6B.Visible = true;  //在英文情况不显示
                    break;
                default:
                    tsmiLngEnglish.Checked = true;
                    tsbWriteISO6B.Visible = false;
                    break;
            }
            // 记录改变后的语言
            SSOption.Language = language;

            ChangeLanguage();
            // Only the page currently on screen is told to switch language.
            uclTemp.ChangeLanguage(); // 对用户控件子窗口的语言操作
        }

        private void tsmiLngEnglish_Click(object sender, EventArgs e)
        {
            LoadLanguage(1);
        }

        private void tsmiLngChinese_Click(object sender, EventArgs e)
        {
            LoadLanguage(0);
        }

        /// <summary>
        /// The order matters: ChangePageToConnect sets uclTemp before LoadCommunication and
        /// LoadLanguage use it, and the handler is subscribed before any step can post a message.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // 输出输入状态
            OutPut.OutPutMsg += new OutPut.OutPutMsgDelegate(OutPut_OutPutMsg);
            // 加载连接界面
            ChangePageToConnect();
            // 通讯加载
            LoadCommunication(SSOption.Communication);
            // 语言加载
            LoadLanguage(SSOption.Language);
            
        }

        private void tsbConnect_Click(object sender, EventArgs e)
        {
            // 加载连接界面
            ChangePageToConnect();

        }

        private void tsbParameters_Click(object sender, EventArgs e)
        {
            ChangePageToParameter();

        }

        /// <summary>
        /// ISO6B演示
        /// </summary>
        private void tsbWriteISO6B_Click(object sender, EventArgs e)
        {
            ChangePageToWriteISO6B();
        }

        /// <summary>
        /// 写EPC演示
        /// </summary>
        private void tsbWriteEPC_Click(object sender, EventArgs e)
        {
            ChangePageToWriteEPC();
        }

        /// <summary>
        /// 读卡演示
        /// </summary>
        private void tsbReadDemo_Click(object sender, EventArgs e)
        {
            ChangePageToRead();
        }

        /// <summary>
        /// 定制参数
        /// </summary>
        private void tsbSenior_Click(object sender, EventArgs e)
        {
            ChangePageToSenior();
        }

        /// <summary>
        /// EPC写卡演示
        /// </summary>
        private void tsbWrite_Click(object sender, EventArgs e)
        {
            ChangePageToWriteCard();
        }
        /// <summary>
        /// 记录操作
        /// </summary>
        private void OutPut_OutPutMsg(string message,int state)
        {
            // Restarts the countdown in CheckMessage so each new message gets its full display
            // time.
            intCount = 0;
            tsslMessage.Text = "";
            // 刷新消息
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // The custom format "[0]" wraps the number in brackets, so state 3 appends "[3]" and
            // state 0 appends "[0]".
            tsslMessage.Text = message + state.ToString("[0]");
            switch (state)
            {
                case 0:
                    tsslMessage.ForeColor = Color.Green;
                    break;
                default:
                    tsslMessage.ForeColor = Color.Red;
                    break;
            }
        }

        /// <summary>
        /// 等待一段时间清空提示信息
        /// </summary>
        private void CheckMessage(int sec)
        {
            // Counts timer ticks since the last message. With sec = 4 and a 500 ms timer, the
            // count reaches 5 on the fifth tick, so text is cleared about 2.5 seconds after it
            // appeared. After that it clears the already-empty label again every five ticks.
            intCount++;
            if (intCount > sec)
            {
                intCount = 0;
                tsslMessage.Text = "";
            }
        }
        /// <summary>
        /// 系统定时
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Polls the connection twice a second: every page button except Connect is enabled
            // only while a reader is connected, so pages other than the connect page cannot be
            // reached from the toolbar without one.
            tsbWrite.Enabled = tsbSenior.Enabled = tsbReadDemo.Enabled = tsbWriteEPC.Enabled = tsbWriteISO6B.Enabled = tsbParameters.Enabled = SystemPub.PComm.IsConnectedReader;
            // 等待消除提示信息
            CheckMessage(4);
        }

        #region 加载界面
        /// <summary>
        /// 改变到联机界面
        /// </summary>
        private void ChangePageToConnect()
        {
            // Returns focus to the form after the switch, so the function keys handled in
            // frmMain_KeyDown keep working.
            ShowUserControlProc(ucct);
            this.Focus();
        }

        /// <summary>
        /// 改变到参数界面
        /// </summary>
        private void ChangePageToParameter()
        {
            ShowUserControlProc(ucpt);
            this.Focus();
        }

        /// <summary>
        /// 改变到读卡界面
        /// </summary>
        private void ChangePageToRead()
        {
            ShowUserControlProc(urd);
            this.Focus();
        }

        /// <summary>
        /// 改变到ISO6B写卡界面
        /// </summary>
        private void ChangePageToWriteISO6B()
        {
            ShowUserControlProc(uwiso);
            this.Focus();
        }

        /// <summary>
        /// 改变到EPC写卡界面
        /// </summary>
        private void ChangePageToWriteEPC()
        {
            ShowUserControlProc(uwe);
            this.Focus();
        }

        /// <summary>
        /// 改变到定制参数界面
        /// </summary>
        private void ChangePageToSenior()
        {
            ShowUserControlProc(utp);
            this.Focus();
        }

        /// <summary>
        /// 改变到EPC写卡界面
        /// </summary>
        private void ChangePageToWriteCard()
        {
            ShowUserControlProc(uwc);
            this.Focus();
        }
        #endregion

        /// <summary>
        /// 快捷键操作
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape always returns to the connect page; F1 to F4 open their pages only while a
            // reader is connected, the same rule the timer applies to the toolbar buttons.
            if (e.KeyData == Keys.Escape)
            {
                // 加载连接界面
                ChangePageToConnect();
            }
            else if (e.KeyData == Keys.F1)
            {
                // 加载参数界面
                if (SystemPub.PComm.IsConnectedReader) ChangePageToParameter();
            }
            else if (e.KeyData == Keys.F2)
            {
                if (SystemPub.PComm.IsConnectedReader) ChangePageToWriteISO6B();
            }
            else if (e.KeyData == Keys.F3)
            {
                if (SystemPub.PComm.IsConnectedReader) ChangePageToWriteEPC();
            }
            else if (e.KeyData == Keys.F4)
            {
                if (SystemPub.PComm.IsConnectedReader) ChangePageToRead();
            }
            else if (e.KeyData == Keys.F12 || e.KeyData == Keys.F11 || e.KeyData == Keys.F9 || e.KeyData == Keys.F10)
            {
                // F9 to F12 are not handled here but passed on to the page on screen, with the
                // original sender and key data.
                uclTemp.SendKey(sender, e);// 传递解码命令
            }
            

        }

        /// <summary>
        /// Only the connect page is asked to release what it loaded; the other pages get no call
        /// here.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 卸载Dll加载的非托管资源
            ucct.UnloadPara();
        }

    }
}
