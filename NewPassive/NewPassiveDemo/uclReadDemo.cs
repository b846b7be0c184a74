/*
 * Shows EPC tags in a list, one row per distinct EPC with its latest antenna and a read count.
 * Tags come from two paths that both end in AddCard. One is a timer that polls the reader with
 * GetEPCMultCard every 300 ms between Start and Stop. The other is the shared SystemPub.PComm
 * CardReceived event, subscribed in the constructor and removed in Dispose. Start and Stop toggle
 * blnReading, the timer and the opposite button together, and F9/F10 go through the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.RFID;

namespace NewPassive
{
    /// <summary>
    /// 读卡演示: 循环读取场内的 EPC 标签, 也显示读写器主动发送的标签
    /// </summary>
    public class uclReadDemo : uclBasic
    {
        private ListView lvwTags;
        private ColumnHeader colNo;
        private ColumnHeader colEPC;
        private ColumnHeader colAntenna;
        private ColumnHeader colTimes;
        private Panel pnlBtnBasic;
        private Button btnClear;
        private Button btnStop;
        private Button btnStart;
        private Timer tmrRead;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read by tmrRead_Tick to decide whether to re-arm the timer after each poll.
        /// </summary>
        private bool blnReading = false;                                      //是否在循环读卡

        public uclReadDemo()
        {
            InitializeComponent();
            SystemPub.PComm.CardReceived += PComm_CardReceived;
        }

        public override void ChangeLanguage()
        {
            if (SSOption.Language == 0)
            {
                this.colNo.Text = "序号";
                this.colEPC.Text = "EPC(十六进制)";
                this.colAntenna.Text = "天线";
                this.colTimes.Text = "读取次数";
                this.btnStart.Text = "开始读卡(F9)";
                this.btnStop.Text = "停止读卡(F10)";
                this.btnClear.Text = "清空列表";
            }
            else
            {
                this.colNo.Text = "No.";
                this.colEPC.Text = "EPC(Hex)";
                this.colAntenna.Text = "Antenna";
                this.colTimes.Text = "Times";
                this.btnStart.Text = "Start(F9)";
                this.btnStop.Text = "Stop(F10)";
                this.btnClear.Text = "Clear";
            }
        }

        private void uclReadDemo_Enter(object sender, EventArgs e)
        {
            ChangeLanguage();
        }

        public override void SendKey(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9://F9
                    // Keys only act when the matching button is enabled, so they follow the same
                    // Start/Stop state as the buttons.
                    if (btnStart.Enabled)
                        btnStart_Click(sender, e); break;
                case Keys.F10://F10
                    if (btnStop.Enabled)
                        btnStop_Click(sender, e); break;
            }
        }

        /// <summary>
        /// 加入列表: 新的 EPC 加一行, 已有的次数加 1
        /// </summary>
        private void AddCard(CardInfo card)
        {
            string epc = ToHex(card.DataBytes, 0, card.DataBytes.Length);
            // The EPC hex string is both the item key (Name) and the EPC column, so the keyed
            // lookup finds an earlier row for the same tag or returns null.
            ListViewItem item = lvwTags.Items[epc];
            if (item == null)
            {
                // Row numbers come from the current item count, so they restart at 1 after Clear.
                item = new ListViewItem((lvwTags.Items.Count + 1).ToString());
                item.Name = epc;
                item.SubItems.Add(epc);
                item.SubItems.Add(card.Antenna.ToString());
                item.SubItems.Add("1");
                lvwTags.Items.Add(item);
            }
            else
            {
                item.SubItems[2].Text = card.Antenna.ToString();
                item.SubItems[3].Text = (Convert.ToInt32(item.SubItems[3].Text) + 1).ToString();
            }
        }

        /// <summary>
        /// 读写器主动发送的标签 (通讯线程), 转到界面线程
        /// </summary>
        private void PComm_CardReceived(object sender, CardReceivedEventArgs e)
        {
            // BeginInvoke needs a window handle, so events arriving before the handle exists are
            // dropped; once it exists, AddCard runs on the UI thread.
            if (IsHandleCreated)
                BeginInvoke(new Action<CardInfo>(AddCard), e.Card);
        }

        private void tmrRead_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the reader call so the next interval counts from the end
            // of this poll, and it is re-armed only if blnReading is still true.
            tmrRead.Enabled = false;
            List<CardInfo> cards = new List<CardInfo>();
            int result = SystemPub.PComm.GetEPCMultCard(ref cards);
            if (result == 0)
            {
                foreach (CardInfo card in cards)
                    AddCard(card);
            }
            else
                OutPut.OutPutMessage("读卡失败!", "Read Fail!", result);
            tmrRead.Enabled = blnReading;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            blnReading = true;
            tmrRead.Enabled = true;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            blnReading = false;
            tmrRead.Enabled = false;
            btnStart.Enabled = true;
            btnStop.Enabled = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lvwTags.Items.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing keeps the shared PComm from calling into this control after it is
                // disposed.
                SystemPub.PComm.CardReceived -= PComm_CardReceived;
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lvwTags = new ListView();
            colNo = new ColumnHeader();
            colEPC = new ColumnHeader();
            colAntenna = new ColumnHeader();
            colTimes = new ColumnHeader();
            pnlBtnBasic = new Panel();
            btnClear = new Button();
            btnStop = new Button();
            btnStart = new Button();
            tmrRead = new Timer(components);
            pnlBtnBasic.SuspendLayout();
            SuspendLayout();
            // 
            // lvwTags
            // 
            lvwTags.Columns.AddRange(new ColumnHeader[] { colNo, colEPC, colAntenna, colTimes });
            lvwTags.Dock = DockStyle.Fill;
            lvwTags.FullRowSelect = true;
            lvwTags.GridLines = true;
            lvwTags.Location = new Point(0, 0);
            lvwTags.Name = "lvwTags";
            lvwTags.Size = new Size(780, 375);
            lvwTags.TabIndex = 0;
            lvwTags.UseCompatibleStateImageBehavior = false;
            lvwTags.View = View.Details;
            // 
            // colNo
            // 
            colNo.Text = "No.";
            colNo.Width = 60;
            // 
            // colEPC
            // 
            colEPC.Text = "EPC(Hex)";
            colEPC.Width = 480;
            // 
            // colAntenna
            // 
            colAntenna.Text = "Antenna";
            colAntenna.Width = 100;
            // 
            // colTimes
            // 
            colTimes.Text = "Times";
            colTimes.Width = 100;
            // 
            // pnlBtnBasic
            // 
            pnlBtnBasic.BorderStyle = BorderStyle.FixedSingle;
            pnlBtnBasic.Controls.Add(btnClear);
            pnlBtnBasic.Controls.Add(btnStop);
            pnlBtnBasic.Controls.Add(btnStart);
            pnlBtnBasic.Dock = DockStyle.Bottom;
            pnlBtnBasic.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            pnlBtnBasic.Location = new Point(0, 375);
            pnlBtnBasic.Name = "pnlBtnBasic";
            pnlBtnBasic.Size = new Size(780, 38);
            pnlBtnBasic.TabIndex = 1;
            // 
            // btnClear
            // 
            btnClear.Dock = DockStyle.Left;
            btnClear.Location = new Point(360, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(180, 36);
            btnClear.TabIndex = 2;
            btnClear.TabStop = false;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnStop
            // 
            btnStop.Dock = DockStyle.Left;
            btnStop.Enabled = false;
            btnStop.Location = new Point(180, 0);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(180, 36);
            btnStop.TabIndex = 1;
            btnStop.TabStop = false;
            btnStop.Text = "Stop(F10)";
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += new EventHandler(btnStop_Click);
            // 
            // btnStart
            // 
            btnStart.Dock = DockStyle.Left;
            btnStart.Location = new Point(0, 0);
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(180, 36);
            btnStart.TabIndex = 0;
            btnStart.TabStop = false;
            btnStart.Text = "Start(F9)";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new EventHandler(btnStart_Click);
            // 
            // tmrRead
            // 
            tmrRead.Interval = 300;
            tmrRead.Tick += new EventHandler(tmrRead_Tick);
            // 
            // uclReadDemo
            // 
            Controls.Add(lvwTags);
            Controls.Add(pnlBtnBasic);
            Name = "uclReadDemo";
            Size = new Size(780, 413);
            Enter += new EventHandler(uclReadDemo_Enter);
            pnlBtnBasic.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
