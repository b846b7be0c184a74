/*
 * Lets the user fetch either the reader's TCP/IP or its CANBUS parameter block, edit it in a
 * property grid and send it back. A successful Get fills the grid and enables the Set button.
 * Changing the block type in the combo box clears the grid and disables Set again, so Set acts on
 * the object from the last successful Get of the currently selected block. A return code of 0 from
 * the reader counts as success; any other value is reported through OutPut together with the code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SOLRINIX.RFID;

namespace NewPassive
{
    /// <summary>
    /// 定制参数: 读写器的 TCP/IP 和 CANBUS 参数 (高级命令 SENIOR_GET/SENIOR_SET)
    /// </summary>
    public class uclSenior : uclBasic
    {
        private Panel pnlSelect;
        private Label lblBlock;
        private ComboBox cmbBlock;
        private PropertyGrid pgdPara;
        private Panel pnlBtnBasic;
        private Button btnSetPara;
        private Button btnGetPara;
        private System.ComponentModel.IContainer components = null;

        public uclSenior()
        {
            InitializeComponent();
            // Selecting index 0 (TCP/IP) here also raises SelectedIndexChanged, so the control
            // starts with an empty grid and Set disabled.
            cmbBlock.SelectedIndex = 0;
        }

        public override void ChangeLanguage()
        {
            // Language 0 gives the Chinese captions; any other value gives English.
            if (SSOption.Language == 0)
            {
                this.lblBlock.Text = "参数类型:";
                this.btnGetPara.Text = "获取参数(&G)";
                this.btnSetPara.Text = "设置参数(&S)";
            }
            else
            {
                this.lblBlock.Text = "Parameters:";
                this.btnGetPara.Text = "Get Para(&G)";
                this.btnSetPara.Text = "Set Para(&S)";
            }
        }

        /// <summary>
        /// Captions are refreshed each time the control gains focus, so a language change made
        /// elsewhere shows up on the next entry.
        /// </summary>
        private void uclSenior_Enter(object sender, EventArgs e)
        {
            ChangeLanguage();
        }

        /// <summary>
        /// 换参数类型时清除显示, 先获取再设置
        /// </summary>
        private void cmbBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            pgdPara.SelectedObject = null;
            btnSetPara.Enabled = false;
        }

        private void btnGetPara_Click(object sender, EventArgs e)
        {
            int result;
            object para;
            // Index 0 is TCP/IP and every other index is treated as CANBUS, matching the two items
            // added to cmbBlock.
            if (cmbBlock.SelectedIndex == 0)
            {
                TcpipParaInfo tcpip = new TcpipParaInfo();
                result = SystemPub.PComm.GetTcpip(ref tcpip);
                para = tcpip;
            }
            else
            {
                CanbusParaInfo canbus = new CanbusParaInfo();
                result = SystemPub.PComm.GetCanbus(ref canbus);
                para = canbus;
            }
            if (result == 0)
            {
                pgdPara.SelectedObject = para;
                btnSetPara.Enabled = true;
                OutPut.OutPutMessage("获取成功!", "Get Succeed!", result);
            }
            else
                OutPut.OutPutMessage("获取失败!", "Get Fail", result);
        }

        private void btnSetPara_Click(object sender, EventArgs e)
        {
            int result;
            // The property grid edits the object it shows, so the edited values are what gets
            // sent; anything that is not a TcpipParaInfo is cast to CanbusParaInfo.
            if (pgdPara.SelectedObject is TcpipParaInfo)
                result = SystemPub.PComm.SetTcpip((TcpipParaInfo)pgdPara.SelectedObject);
            else
                result = SystemPub.PComm.SetCanbus((CanbusParaInfo)pgdPara.SelectedObject);
            if (result == 0)
                OutPut.OutPutMessage("设置成功!", "Set Succeed!", result);
            else
                OutPut.OutPutMessage("设置失败!", "Set Fail!", result);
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
            pnlSelect = new Panel();
            lblBlock = new Label();
            cmbBlock = new ComboBox();
            pgdPara = new PropertyGrid();
            pnlBtnBasic = new Panel();
            btnSetPara = new Button();
            btnGetPara = new Button();
            pnlSelect.SuspendLayout();
            pnlBtnBasic.SuspendLayout();
            SuspendLayout();
            // 
            // pnlSelect
            // 
            pnlSelect.Controls.Add(cmbBlock);
            pnlSelect.Controls.Add(lblBlock);
            pnlSelect.Dock = DockStyle.Top;
            pnlSelect.Location = new Point(0, 0);
            pnlSelect.Name = "pnlSelect";
            pnlSelect.Size = new Size(780, 36);
            pnlSelect.TabIndex = 0;
            // 
            // lblBlock
            // 
            lblBlock.AutoSize = true;
            lblBlock.Location = new Point(6, 10);
            lblBlock.Name = "lblBlock";
            lblBlock.Size = new Size(80, 17);
            lblBlock.TabIndex = 0;
            lblBlock.Text = "Parameters:";
            // 
            // cmbBlock
            // 
            cmbBlock.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBlock.FormattingEnabled = true;
            cmbBlock.Items.AddRange(new object[] { "TCP/IP", "CANBUS" });
            cmbBlock.Location = new Point(148, 6);
            cmbBlock.Name = "cmbBlock";
            cmbBlock.Size = new Size(120, 25);
            cmbBlock.TabIndex = 1;
            cmbBlock.TabStop = false;
            cmbBlock.SelectedIndexChanged += new EventHandler(cmbBlock_SelectedIndexChanged);
            // 
            // pgdPara
            // 
            pgdPara.Dock = DockStyle.Fill;
            pgdPara.HelpVisible = false;
            pgdPara.Location = new Point(0, 36);
            pgdPara.Name = "pgdPara";
            pgdPara.PropertySort = PropertySort.NoSort;
            pgdPara.Size = new Size(780, 339);
            pgdPara.TabIndex = 1;
            pgdPara.ToolbarVisible = false;
            // 
            // pnlBtnBasic
            // 
            pnlBtnBasic.BorderStyle = BorderStyle.FixedSingle;
            pnlBtnBasic.Controls.Add(btnSetPara);
            pnlBtnBasic.Controls.Add(btnGetPara);
            pnlBtnBasic.Dock = DockStyle.Bottom;
            pnlBtnBasic.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            pnlBtnBasic.Location = new Point(0, 375);
            pnlBtnBasic.Name = "pnlBtnBasic";
            pnlBtnBasic.Size = new Size(780, 38);
            pnlBtnBasic.TabIndex = 2;
            // 
            // btnSetPara
            // 
            btnSetPara.Dock = DockStyle.Left;
            btnSetPara.Enabled = false;
            btnSetPara.Location = new Point(180, 0);
            btnSetPara.Name = "btnSetPara";
            btnSetPara.Size = new Size(180, 36);
            btnSetPara.TabIndex = 1;
            btnSetPara.TabStop = false;
            btnSetPara.Text = "Set Para(&S)";
            btnSetPara.UseVisualStyleBackColor = true;
            btnSetPara.Click += new EventHandler(btnSetPara_Click);
            // 
            // btnGetPara
            // 
            btnGetPara.Dock = DockStyle.Left;
            btnGetPara.Location = new Point(0, 0);
            btnGetPara.Name = "btnGetPara";
            btnGetPara.Size = new Size(180, 36);
            btnGetPara.TabIndex = 0;
            btnGetPara.TabStop = false;
            btnGetPara.Text = "Get Para(&G)";
            btnGetPara.UseVisualStyleBackColor = true;
            btnGetPara.Click += new EventHandler(btnGetPara_Click);
            // 
            // uclSenior
            // 
            Controls.Add(pgdPara);
            Controls.Add(pnlSelect);
            Controls.Add(pnlBtnBasic);
            Name = "uclSenior";
            Size = new Size(780, 413);
            Enter += new EventHandler(uclSenior_Enter);
            pnlSelect.ResumeLayout(false);
            pnlSelect.PerformLayout();
            pnlBtnBasic.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
