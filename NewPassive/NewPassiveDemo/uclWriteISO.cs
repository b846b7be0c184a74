/*
 * Provides a page for ISO 18000-6B tags: it identifies one tag, reads a byte range from it, and
 * writes hex data to it, all through the shared reader connection SystemPub.PComm. Read and Write
 * both take their start address from nudAddress. A successful write immediately reads back the
 * same number of bytes. Texts switch language on each Enter, and the main window forwards F9 and
 * F12 through SendKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.RFID;

namespace NewPassive
{
    /// <summary>
    /// 6B演示: ISO 18000-6B 标签的识别和数据读写
    /// </summary>
    public class uclWriteISO : uclBasic
    {
        private GroupBox grbCard;
        private Label lblUID;
        private TextBox txtUID;
        private Label lblAntenna;
        private TextBox txtAntenna;
        private Label lblCardState;
        private GroupBox grbData;
        private Label lblAddress;
        private NumericUpDown nudAddress;
        private Label lblLength;
        private NumericUpDown nudLength;
        private Label lblData;
        private TextBox txtData;
        private Label lblReadState;
        private Label lblWriteState;
        private Panel pnlBtnBasic;
        private Button btnWrite;
        private Button btnRead;
        private Button btnIdentify;
        private System.ComponentModel.IContainer components = null;

        public uclWriteISO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chinese is used only when SSOption.Language is 0, and English for any other value; the
        /// designer sets the English texts, so the page shows English until this runs.
        /// </summary>
        public override void ChangeLanguage()
        {
            if (SSOption.Language == 0)
            {
                this.grbCard.Text = "ISO18000-6B标签";
                this.lblUID.Text = "标签UID:";
                this.lblAntenna.Text = "天线:";
                this.grbData.Text = "数据读写";
                this.lblAddress.Text = "起始地址:";
                this.lblLength.Text = "长度(字节):";
                this.lblData.Text = "数据(十六进制):";
                this.btnIdentify.Text = "识别标签";
                this.btnRead.Text = "读取数据(F9)";
                this.btnWrite.Text = "写入数据(F12)";
            }
            else
            {
                this.grbCard.Text = "ISO18000-6B Tag";
                this.lblUID.Text = "Tag UID:";
                this.lblAntenna.Text = "Antenna:";
                this.grbData.Text = "Read / Write Data";
                this.lblAddress.Text = "Start Address:";
                this.lblLength.Text = "Length(Bytes):";
                this.lblData.Text = "Data(Hex):";
                this.btnIdentify.Text = "Identify";
                this.btnRead.Text = "Read Data(F9)";
                this.btnWrite.Text = "Write Data(F12)";
            }
        }

        /// <summary>
        /// Wired to Enter in InitializeComponent, so the texts follow a language change the next
        /// time focus moves into this page.
        /// </summary>
        private void uclWriteISO_Enter(object sender, EventArgs e)
        {
            ChangeLanguage();
        }

        /// <summary>
        /// The Enabled checks stop a hotkey from starting a second read or write while ReadTag or
        /// WriteTag has its button disabled; ShowLabelState pumps messages with
        /// Application.DoEvents in the middle of an operation.
        /// </summary>
        public override void SendKey(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9://F9
                    if (btnRead.Enabled)
                        btnRead_Click(sender, e); break;
                case Keys.F12://F12
                    if (btnWrite.Enabled)
                        btnWrite_Click(sender, e); break;
            }
        }

        private void btnIdentify_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed identify does not leave the previous tag's UID and
            // antenna on screen.
            txtUID.Text = "";
            txtAntenna.Text = "";
            CardInfo card = new CardInfo();
            int result = SystemPub.PComm.GetISO6BSingleCard(ref card);
            if (result == 0)
            {
                txtUID.Text = ToHex(card.DataBytes, 0, card.DataBytes.Length);
                txtAntenna.Text = card.Antenna.ToString();
                ShowLabelState("识别成功!", "Identify Succeed!", lblCardState, true);
            }
            else
            {
                ShowLabelState("识别失败!", "Identify Fail!", lblCardState, false);
            }
        }

        /// <summary>
        /// 读取数据, 回应: 0:天线 1-8:UID 9:长度 10~:数据
        /// </summary>
        private void ReadTag(byte length)
        {
            // The button is disabled for the whole exchange and re-enabled on both success and
            // failure.
            btnRead.Enabled = false;
            txtData.Text = "";
            // A placeholder only: the reply replaces this array through ref and is parsed using
            // the layout in the summary.
            byte[] data = new byte[1];
            int result = SystemPub.PComm.GetISO6BCard(ref data, (byte)nudAddress.Value, length);
            if (result == 0)
            {
                txtAntenna.Text = data[0].ToString();
                txtUID.Text = ToHex(data, 1, 8);
                // Byte 9 gives the count, so a reply with 8 data bytes shows bytes 10 to 17 as one
                // hex string.
                txtData.Text = ToHex(data, 10, data[9]);
                ShowLabelState("读取成功!", "Read Succeed!", lblReadState, true);
            }
            else
            {
                ShowLabelState("读取失败!", "Read Fail!", lblReadState, false);
            }
            btnRead.Enabled = true;
        }

        private void WriteTag()
        {
            btnWrite.Enabled = false;
            // Clears the old read status so it is not taken for this write's outcome; the
            // read-back below sets it again.
            ShowLabelState("", "", lblReadState, true);
            byte[] data = new byte[0];
            // GetHexData strips spaces and dashes and rejects empty or odd-length text, so "12
            // 34-AB" gives three bytes, while "123" fails here without contacting the reader.
            if (!GetHexData(txtData.Text, ref data))
            {
                ShowLabelState("数据不是十六进制!", "Data is not hex!", lblWriteState, false);
            }
            else if (SystemPub.PComm.SetISO6BCard((byte)nudAddress.Value, (byte)data.Length, data) == 0)
            {
                ShowLabelState("写入成功!", "Write Succeed!", lblWriteState, true);
                // Reads back from the same address using the written length rather than nudLength,
                // so the data box shows what the tag now holds.
                ReadTag((byte)data.Length);
            }
            else
            {
                ShowLabelState("写入失败!", "Write Fail!", lblWriteState, false);
            }
            btnWrite.Enabled = true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // The designer limits nudLength to 1..64 bytes (default 8) and nudAddress to 0..255,
            // so both casts to byte stay in range.
            ReadTag((byte)nudLength.Value);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            WriteTag();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grbCard = new GroupBox();
            lblUID = new Label();
            txtUID = new TextBox();
            lblAntenna = new Label();
            txtAntenna = new TextBox();
            lblCardState = new Label();
            grbData = new GroupBox();
            lblAddress = new Label();
            nudAddress = new NumericUpDown();
            lblLength = new Label();
            nudLength = new NumericUpDown();
            lblData = new Label();
            txtData = new TextBox();
            lblReadState = new Label();
            lblWriteState = new Label();
            pnlBtnBasic = new Panel();
            btnWrite = new Button();
            btnRead = new Button();
            btnIdentify = new Button();
            grbCard.SuspendLayout();
            grbData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudLength)).BeginInit();
            pnlBtnBasic.SuspendLayout();
            SuspendLayout();
            // 
            // grbCard
            // 
            grbCard.Controls.Add(lblUID);
            grbCard.Controls.Add(txtUID);
            grbCard.Controls.Add(lblAntenna);
            grbCard.Controls.Add(txtAntenna);
            grbCard.Controls.Add(lblCardState);
            grbCard.Dock = DockStyle.Top;
            grbCard.Location = new Point(0, 0);
            grbCard.Name = "grbCard";
            grbCard.Size = new Size(780, 60);
            grbCard.TabIndex = 0;
            grbCard.TabStop = false;
            grbCard.Text = "ISO18000-6B Tag";
            // 
            // lblUID
            // 
            lblUID.AutoSize = true;
            lblUID.Location = new Point(6, 29);
            lblUID.Name = "lblUID";
            lblUID.Size = new Size(63, 17);
            lblUID.TabIndex = 0;
            lblUID.Text = "Tag UID:";
            // 
            // txtUID
            // 
            txtUID.Location = new Point(148, 26);
            txtUID.Name = "txtUID";
            txtUID.ReadOnly = true;
            txtUID.Size = new Size(300, 23);
            txtUID.TabIndex = 1;
            txtUID.TabStop = false;
            // 
            // lblAntenna
            // 
            lblAntenna.AutoSize = true;
            lblAntenna.Location = new Point(470, 29);
            lblAntenna.Name = "lblAntenna";
            lblAntenna.Size = new Size(60, 17);
            lblAntenna.TabIndex = 2;
            lblAntenna.Text = "Antenna:";
            // 
            // txtAntenna
            // 
            txtAntenna.Location = new Point(556, 26);
            txtAntenna.Name = "txtAntenna";
            txtAntenna.ReadOnly = true;
            txtAntenna.Size = new Size(80, 23);
            txtAntenna.TabIndex = 3;
            txtAntenna.TabStop = false;
            // 
            // lblCardState
            // 
            lblCardState.AutoSize = true;
            lblCardState.Location = new Point(642, 29);
            lblCardState.Name = "lblCardState";
            lblCardState.Size = new Size(0, 17);
            lblCardState.TabIndex = 4;
            // 
            // grbData
            // 
            grbData.Controls.Add(lblAddress);
            grbData.Controls.Add(nudAddress);
            grbData.Controls.Add(lblLength);
            grbData.Controls.Add(nudLength);
            grbData.Controls.Add(lblData);
            grbData.Controls.Add(txtData);
            grbData.Controls.Add(lblReadState);
            grbData.Controls.Add(lblWriteState);
            grbData.Dock = DockStyle.Top;
            grbData.Location = new Point(0, 60);
            grbData.Name = "grbData";
            grbData.Size = new Size(780, 100);
            grbData.TabIndex = 1;
            grbData.TabStop = false;
            grbData.Text = "Read / Write Data";
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Location = new Point(6, 29);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(95, 17);
            lblAddress.TabIndex = 0;
            lblAddress.Text = "Start Address:";
            // 
            // nudAddress
            // 
            nudAddress.Location = new Point(148, 26);
            nudAddress.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            nudAddress.Name = "nudAddress";
            nudAddress.Size = new Size(95, 23);
            nudAddress.TabIndex = 1;
            nudAddress.TabStop = false;
            // 
            // lblLength
            // 
            lblLength.AutoSize = true;
            lblLength.Location = new Point(270, 29);
            lblLength.Name = "lblLength";
            lblLength.Size = new Size(100, 17);
            lblLength.TabIndex = 2;
            lblLength.Text = "Length(Bytes):";
            // 
            // nudLength
            // 
            nudLength.Location = new Point(376, 26);
            nudLength.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            nudLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudLength.Name = "nudLength";
            nudLength.Size = new Size(95, 23);
            nudLength.TabIndex = 3;
            nudLength.TabStop = false;
            nudLength.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.Location = new Point(6, 62);
            lblData.Name = "lblData";
            lblData.Size = new Size(75, 17);
            lblData.TabIndex = 4;
            lblData.Text = "Data(Hex):";
            // 
            // txtData
            // 
            txtData.CharacterCasing = CharacterCasing.Upper;
            txtData.Location = new Point(148, 59);
            txtData.Name = "txtData";
            txtData.Size = new Size(488, 23);
            txtData.TabIndex = 5;
            // 
            // lblReadState
            // 
            lblReadState.AutoSize = true;
            lblReadState.Location = new Point(642, 29);
            lblReadState.Name = "lblReadState";
            lblReadState.Size = new Size(0, 17);
            lblReadState.TabIndex = 6;
            // 
            // lblWriteState
            // 
            lblWriteState.AutoSize = true;
            lblWriteState.Location = new Point(642, 62);
            lblWriteState.Name = "lblWriteState";
            lblWriteState.Size = new Size(0, 17);
            lblWriteState.TabIndex = 7;
            // 
            // pnlBtnBasic
            // 
            pnlBtnBasic.BorderStyle = BorderStyle.FixedSingle;
            pnlBtnBasic.Controls.Add(btnWrite);
            pnlBtnBasic.Controls.Add(btnRead);
            pnlBtnBasic.Controls.Add(btnIdentify);
            pnlBtnBasic.Dock = DockStyle.Bottom;
            pnlBtnBasic.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            pnlBtnBasic.Location = new Point(0, 375);
            pnlBtnBasic.Name = "pnlBtnBasic";
            pnlBtnBasic.Size = new Size(780, 38);
            pnlBtnBasic.TabIndex = 2;
            // 
            // btnWrite
            // 
            btnWrite.Dock = DockStyle.Left;
            btnWrite.Location = new Point(360, 0);
            btnWrite.Name = "btnWrite";
            btnWrite.Size = new Size(180, 36);
            btnWrite.TabIndex = 2;
            btnWrite.TabStop = false;
            btnWrite.Text = "Write Data(F12)";
            btnWrite.UseVisualStyleBackColor = true;
            btnWrite.Click += new EventHandler(btnWrite_Click);
            // 
            // btnRead
            // 
            btnRead.Dock = DockStyle.Left;
            btnRead.Location = new Point(180, 0);
            btnRead.Name = "btnRead";
            btnRead.Size = new Size(180, 36);
            btnRead.TabIndex = 1;
            btnRead.TabStop = false;
            btnRead.Text = "Read Data(F9)";
            btnRead.UseVisualStyleBackColor = true;
            btnRead.Click += new EventHandler(btnRead_Click);
            // 
            // btnIdentify
            // 
            btnIdentify.Dock = DockStyle.Left;
            btnIdentify.Location = new Point(0, 0);
            btnIdentify.Name = "btnIdentify";
            btnIdentify.Size = new Size(180, 36);
            btnIdentify.TabIndex = 0;
            btnIdentify.TabStop = false;
            btnIdentify.Text = "Identify";
            btnIdentify.UseVisualStyleBackColor = true;
            btnIdentify.Click += new EventHandler(btnIdentify_Click);
            // 
            // uclWriteISO
            // 
            Controls.Add(grbData);
            Controls.Add(grbCard);
            Controls.Add(pnlBtnBasic);
            Name = "uclWriteISO";
            Size = new Size(780, 413);
            Enter += new EventHandler(uclWriteISO_Enter);
            grbCard.ResumeLayout(false);
            grbCard.PerformLayout();
            grbData.ResumeLayout(false);
            grbData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLength)).EndInit();
            pnlBtnBasic.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
