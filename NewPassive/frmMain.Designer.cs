using System.Windows.Forms;
namespace NewPassive
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlbody = new System.Windows.Forms.Panel();
            this.stsbar = new System.Windows.Forms.StatusStrip();
            this.tsslState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslEmpty = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsddbCommunication = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiComSerial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiComNetwork = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbLanguage = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiLngChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLngEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tspBar = new System.Windows.Forms.ToolStrip();
            this.tsbConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbParameters = new System.Windows.Forms.ToolStripButton();
            this.tsbWriteISO6B = new System.Windows.Forms.ToolStripButton();
            this.tsbWriteEPC = new System.Windows.Forms.ToolStripButton();
            this.tsbReadDemo = new System.Windows.Forms.ToolStripButton();
            this.tsbSenior = new System.Windows.Forms.ToolStripButton();
            this.tsbWrite = new System.Windows.Forms.ToolStripButton();
            this.stsbar.SuspendLayout();
            this.tspBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlbody
            // 
            this.pnlbody.BackColor = System.Drawing.Color.Transparent;
            this.pnlbody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlbody.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlbody.Location = new System.Drawing.Point(0, 40);
            this.pnlbody.Name = "pnlbody";
            this.pnlbody.Size = new System.Drawing.Size(780, 469);
            this.pnlbody.TabIndex = 5;
            // 
            // stsbar
            // 
            this.stsbar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stsbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslState,
            this.tsslMessage,
            this.tsslEmpty,
            this.tsddbCommunication,
            this.tsddbLanguage});
            this.stsbar.Location = new System.Drawing.Point(0, 509);
            this.stsbar.Name = "stsbar";
            this.stsbar.Size = new System.Drawing.Size(780, 27);
            this.stsbar.TabIndex = 8;
            this.stsbar.Text = "statusStrip1";
            // 
            // tsslState
            // 
            this.tsslState.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslState.Name = "tsslState";
            this.tsslState.Size = new System.Drawing.Size(132, 22);
            this.tsslState.Text = "Current Status:";
            // 
            // tsslMessage
            // 
            this.tsslMessage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslMessage.Name = "tsslMessage";
            this.tsslMessage.Size = new System.Drawing.Size(0, 22);
            // 
            // tsslEmpty
            // 
            this.tsslEmpty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsslEmpty.Name = "tsslEmpty";
            this.tsslEmpty.Size = new System.Drawing.Size(433, 22);
            this.tsslEmpty.Spring = true;
            // 
            // tsddbCommunication
            // 
            this.tsddbCommunication.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbCommunication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiComSerial,
            this.tsmiComNetwork});
            this.tsddbCommunication.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsddbCommunication.Image = ((System.Drawing.Image)(resources.GetObject("tsddbCommunication.Image")));
            this.tsddbCommunication.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbCommunication.Name = "tsddbCommunication";
            this.tsddbCommunication.Size = new System.Drawing.Size(119, 25);
            this.tsddbCommunication.Text = "Communication";
            // 
            // tsmiComSerial
            // 
            this.tsmiComSerial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmiComSerial.Name = "tsmiComSerial";
            this.tsmiComSerial.Size = new System.Drawing.Size(140, 22);
            this.tsmiComSerial.Text = "&Serial Port";
            this.tsmiComSerial.Click += new System.EventHandler(this.tsmiComSerial_Click);
            // 
            // tsmiComNetwork
            // 
            this.tsmiComNetwork.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmiComNetwork.Name = "tsmiComNetwork";
            this.tsmiComNetwork.Size = new System.Drawing.Size(140, 22);
            this.tsmiComNetwork.Text = "&Network";
            this.tsmiComNetwork.Click += new System.EventHandler(this.tsmiComNetwork_Click);
            // 
            // tsddbLanguage
            // 
            this.tsddbLanguage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLngChinese,
            this.tsmiLngEnglish});
            this.tsddbLanguage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsddbLanguage.Image = ((System.Drawing.Image)(resources.GetObject("tsddbLanguage.Image")));
            this.tsddbLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbLanguage.Name = "tsddbLanguage";
            this.tsddbLanguage.Size = new System.Drawing.Size(81, 25);
            this.tsddbLanguage.Text = "Language";
            // 
            // tsmiLngChinese
            // 
            this.tsmiLngChinese.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmiLngChinese.Name = "tsmiLngChinese";
            this.tsmiLngChinese.Size = new System.Drawing.Size(158, 22);
            this.tsmiLngChinese.Text = "中文(Chinese)";
            this.tsmiLngChinese.Click += new System.EventHandler(this.tsmiLngChinese_Click);
            // 
            // tsmiLngEnglish
            // 
            this.tsmiLngEnglish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmiLngEnglish.Name = "tsmiLngEnglish";
            this.tsmiLngEnglish.Size = new System.Drawing.Size(158, 22);
            this.tsmiLngEnglish.Text = "English(英语)";
            this.tsmiLngEnglish.Click += new System.EventHandler(this.tsmiLngEnglish_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 500;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tspBar
            // 
            this.tspBar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tspBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbConnect,
            this.tsbParameters,
            this.tsbWriteISO6B,
            this.tsbWriteEPC,
            this.tsbReadDemo,
            this.tsbSenior,
            this.tsbWrite});
            this.tspBar.Location = new System.Drawing.Point(0, 0);
            this.tspBar.Name = "tspBar";
            this.tspBar.Size = new System.Drawing.Size(780, 40);
            this.tspBar.TabIndex = 10;
            // 
            // tsbConnect
            // 
            this.tsbConnect.Image = global::NewPassive.Properties.Resources.connect;
            this.tsbConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConnect.Name = "tsbConnect";
            this.tsbConnect.Size = new System.Drawing.Size(94, 37);
            this.tsbConnect.Text = "Connect(ESC)";
            this.tsbConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbConnect.Click += new System.EventHandler(this.tsbConnect_Click);
            // 
            // tsbParameters
            // 
            this.tsbParameters.Enabled = false;
            this.tsbParameters.Image = global::NewPassive.Properties.Resources.parameters;
            this.tsbParameters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbParameters.Name = "tsbParameters";
            this.tsbParameters.Size = new System.Drawing.Size(105, 37);
            this.tsbParameters.Text = "Parameters(F1)";
            this.tsbParameters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbParameters.Click += new System.EventHandler(this.tsbParameters_Click);
            // 
            // tsbWriteISO6B
            // 
            this.tsbWriteISO6B.Enabled = false;
            this.tsbWriteISO6B.Image = global::NewPassive.Properties.Resources.demo;
            this.tsbWriteISO6B.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWriteISO6B.Name = "tsbWriteISO6B";
            this.tsbWriteISO6B.Size = new System.Drawing.Size(124, 37);
            this.tsbWriteISO6B.Text = "6B Card Demo(F2)";
            this.tsbWriteISO6B.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbWriteISO6B.Click += new System.EventHandler(this.tsbWriteISO6B_Click);
            // 
            // tsbWriteEPC
            // 
            this.tsbWriteEPC.Enabled = false;
            this.tsbWriteEPC.Image = global::NewPassive.Properties.Resources.demo;
            this.tsbWriteEPC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWriteEPC.Name = "tsbWriteEPC";
            this.tsbWriteEPC.Size = new System.Drawing.Size(100, 37);
            this.tsbWriteEPC.Text = "EPC Demo(F3)";
            this.tsbWriteEPC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbWriteEPC.Click += new System.EventHandler(this.tsbWriteEPC_Click);
            // 
            // tsbReadDemo
            // 
            this.tsbReadDemo.Enabled = false;
            this.tsbReadDemo.Image = global::NewPassive.Properties.Resources.demo;
            this.tsbReadDemo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReadDemo.Name = "tsbReadDemo";
            this.tsbReadDemo.Size = new System.Drawing.Size(107, 37);
            this.tsbReadDemo.Text = "Read Demo(F4)";
            this.tsbReadDemo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReadDemo.Click += new System.EventHandler(this.tsbReadDemo_Click);
            // 
            // tsbSenior
            // 
            this.tsbSenior.Enabled = false;
            this.tsbSenior.Image = global::NewPassive.Properties.Resources.custom;
            this.tsbSenior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSenior.Name = "tsbSenior";
            this.tsbSenior.Size = new System.Drawing.Size(90, 37);
            this.tsbSenior.Text = "Custom Para";
            this.tsbSenior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSenior.Click += new System.EventHandler(this.tsbSenior_Click);
            // 
            // tsbWrite
            // 
            this.tsbWrite.Enabled = false;
            this.tsbWrite.Image = global::NewPassive.Properties.Resources.write;
            this.tsbWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWrite.Name = "tsbWrite";
            this.tsbWrite.Size = new System.Drawing.Size(73, 37);
            this.tsbWrite.Text = "EPC Write";
            this.tsbWrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbWrite.Click += new System.EventHandler(this.tsbWrite_Click);
            // 
            // frmMain
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(780, 536);
            this.Controls.Add(this.pnlbody);
            this.Controls.Add(this.stsbar);
            this.Controls.Add(this.tspBar);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "915Mz RFID读卡器(Rfid Reader)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.stsbar.ResumeLayout(false);
            this.stsbar.PerformLayout();
            this.tspBar.ResumeLayout(false);
            this.tspBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Panel pnlbody;
        private uclBasic uclTemp = null; // 临时存放使用的子窗口
        private StatusStrip stsbar;
        private ToolStripStatusLabel tsslMessage;
        private ToolStripStatusLabel tsslState;
        private System.Windows.Forms.Timer tmrClock;
        private ToolStrip tspBar;
        private ToolStripButton tsbParameters;
        private ToolStripButton tsbReadDemo;
        private ToolStripButton tsbWriteEPC;
        private ToolStripStatusLabel tsslEmpty;
        private ToolStripDropDownButton tsddbCommunication;
        private ToolStripDropDownButton tsddbLanguage;
        private ToolStripMenuItem tsmiComSerial;
        private ToolStripMenuItem tsmiComNetwork;
        private ToolStripMenuItem tsmiLngChinese;
        private ToolStripMenuItem tsmiLngEnglish;
        private ToolStripButton tsbConnect;
        private ToolStripButton tsbSenior;
        private ToolStripButton tsbWriteISO6B;
        private ToolStripButton tsbWrite;
    }
}
