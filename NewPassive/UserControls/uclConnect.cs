/*
 * Provides the connection page for a reader over either a serial port or a network address,
 * showing the reader's type, version and address once linked. The Communication property decides
 * which input row is visible and fills it from the SSOption settings. Load picks that mode from
 * SSOption.Communication, and each Enter reapplies the captions and redraws the reader summary.
 * The two Connect buttons call SystemPub.PComm.Connect and then GetInfomation before showing the
 * summary. UnloadPara writes the edited values back into SSOption.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using SOLRINIX.Communication;
using SOLRINIX.RFID;

namespace NewPassive
{
  public class uclConnect : uclBasic
  {
    #region 组件设计器生成的代码
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pnlSerial;
    private System.Windows.Forms.Button btnSerialConnect;
    private System.Windows.Forms.Panel pnlNetWork;
    private System.Windows.Forms.Button btnNetConnect;
    private System.Windows.Forms.Panel pnlNet;
    private System.Windows.Forms.Label lblIPPort;
    private System.Windows.Forms.Label lblIP;
    private System.Windows.Forms.Panel pnlSerialBody;
    private System.Windows.Forms.ComboBox cmbBaudRate;
    private System.Windows.Forms.Label lblBaudRate;
    private System.Windows.Forms.ComboBox cmbPortName;
    private System.Windows.Forms.Label lblPortName;
    private SOLRINIX.Controls.LimitTextBox ltxtIPPort;
    private System.Windows.Forms.Label lblResult;
    private SOLRINIX.Controls.UserTextBox utxtIP;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two rows docked at the top, one for serial and one for network, with a result label
    /// that fills the rest; the network row and the result label both start hidden.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlSerial = new System.Windows.Forms.Panel();
      this.pnlSerialBody = new System.Windows.Forms.Panel();
      this.cmbBaudRate = new System.Windows.Forms.ComboBox();
      this.lblBaudRate = new System.Windows.Forms.Label();
      this.cmbPortName = new System.Windows.Forms.ComboBox();
      this.lblPortName = new System.Windows.Forms.Label();
      this.btnSerialConnect = new System.Windows.Forms.Button();
      this.pnlNetWork = new System.Windows.Forms.Panel();
      this.pnlNet = new System.Windows.Forms.Panel();
      this.ltxtIPPort = new SOLRINIX.Controls.LimitTextBox();
      this.lblIPPort = new System.Windows.Forms.Label();
      this.utxtIP = new SOLRINIX.Controls.UserTextBox();
      this.lblIP = new System.Windows.Forms.Label();
      this.btnNetConnect = new System.Windows.Forms.Button();
      this.lblResult = new System.Windows.Forms.Label();
      this.pnlSerial.SuspendLayout();
      this.pnlSerialBody.SuspendLayout();
      this.pnlNetWork.SuspendLayout();
      this.pnlNet.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlSerial
      // 
      this.pnlSerial.BackColor = System.Drawing.Color.Transparent;
      this.pnlSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlSerial.Controls.Add(this.pnlSerialBody);
      this.pnlSerial.Controls.Add(this.btnSerialConnect);
      this.pnlSerial.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSerial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.pnlSerial.Location = new System.Drawing.Point(0, 0);
      this.pnlSerial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlSerial.Name = "pnlSerial";
      this.pnlSerial.Padding = new System.Windows.Forms.Padding(3);
      this.pnlSerial.Size = new System.Drawing.Size(783, 38);
      this.pnlSerial.TabIndex = 5;
      // 
      // pnlSerialBody
      // 
      this.pnlSerialBody.Controls.Add(this.cmbBaudRate);
      this.pnlSerialBody.Controls.Add(this.lblBaudRate);
      this.pnlSerialBody.Controls.Add(this.cmbPortName);
      this.pnlSerialBody.Controls.Add(this.lblPortName);
      this.pnlSerialBody.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlSerialBody.Location = new System.Drawing.Point(3, 3);
      this.pnlSerialBody.Name = "pnlSerialBody";
      this.pnlSerialBody.Padding = new System.Windows.Forms.Padding(3);
      this.pnlSerialBody.Size = new System.Drawing.Size(500, 30);
      this.pnlSerialBody.TabIndex = 18;
      // 
      // cmbBaudRate
      // 
      this.cmbBaudRate.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBaudRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cmbBaudRate.FormattingEnabled = true;
      this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
      this.cmbBaudRate.Location = new System.Drawing.Point(385, 3);
      this.cmbBaudRate.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
      this.cmbBaudRate.Name = "cmbBaudRate";
      this.cmbBaudRate.Size = new System.Drawing.Size(95, 25);
      this.cmbBaudRate.TabIndex = 3;
      this.cmbBaudRate.TabStop = false;
      // 
      // lblBaudRate
      // 
      this.lblBaudRate.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblBaudRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblBaudRate.Location = new System.Drawing.Point(255, 3);
      this.lblBaudRate.Margin = new System.Windows.Forms.Padding(3);
      this.lblBaudRate.Name = "lblBaudRate";
      this.lblBaudRate.Size = new System.Drawing.Size(130, 24);
      this.lblBaudRate.TabIndex = 2;
      this.lblBaudRate.Text = "BaudRate:";
      this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cmbPortName
      // 
      this.cmbPortName.Dock = System.Windows.Forms.DockStyle.Left;
      this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPortName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.cmbPortName.FormattingEnabled = true;
      this.cmbPortName.Location = new System.Drawing.Point(133, 3);
      this.cmbPortName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
      this.cmbPortName.Name = "cmbPortName";
      this.cmbPortName.Size = new System.Drawing.Size(122, 25);
      this.cmbPortName.TabIndex = 1;
      this.cmbPortName.TabStop = false;
      // 
      // lblPortName
      // 
      this.lblPortName.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblPortName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblPortName.Location = new System.Drawing.Point(3, 3);
      this.lblPortName.Margin = new System.Windows.Forms.Padding(3);
      this.lblPortName.Name = "lblPortName";
      this.lblPortName.Size = new System.Drawing.Size(130, 24);
      this.lblPortName.TabIndex = 0;
      this.lblPortName.Text = "Serial Port:";
      this.lblPortName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSerialConnect
      // 
      this.btnSerialConnect.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnSerialConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnSerialConnect.Location = new System.Drawing.Point(618, 3);
      this.btnSerialConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnSerialConnect.Name = "btnSerialConnect";
      this.btnSerialConnect.Size = new System.Drawing.Size(160, 30);
      this.btnSerialConnect.TabIndex = 0;
      this.btnSerialConnect.TabStop = false;
      this.btnSerialConnect.Text = "&Connect";
      this.btnSerialConnect.UseVisualStyleBackColor = true;
      this.btnSerialConnect.Click += new System.EventHandler(this.btnSerialConnect_Click);
      // 
      // pnlNetWork
      // 
      this.pnlNetWork.BackColor = System.Drawing.Color.Transparent;
      this.pnlNetWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlNetWork.Controls.Add(this.pnlNet);
      this.pnlNetWork.Controls.Add(this.btnNetConnect);
      this.pnlNetWork.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlNetWork.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.pnlNetWork.Location = new System.Drawing.Point(0, 38);
      this.pnlNetWork.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNetWork.Name = "pnlNetWork";
      this.pnlNetWork.Padding = new System.Windows.Forms.Padding(3);
      this.pnlNetWork.Size = new System.Drawing.Size(783, 38);
      this.pnlNetWork.TabIndex = 6;
      this.pnlNetWork.Visible = false;
      // 
      // pnlNet
      // 
      this.pnlNet.Controls.Add(this.ltxtIPPort);
      this.pnlNet.Controls.Add(this.lblIPPort);
      this.pnlNet.Controls.Add(this.utxtIP);
      this.pnlNet.Controls.Add(this.lblIP);
      this.pnlNet.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlNet.Location = new System.Drawing.Point(3, 3);
      this.pnlNet.Name = "pnlNet";
      this.pnlNet.Padding = new System.Windows.Forms.Padding(3);
      this.pnlNet.Size = new System.Drawing.Size(500, 30);
      this.pnlNet.TabIndex = 17;
      // 
      // ltxtIPPort
      // 
      this.ltxtIPPort.Dock = System.Windows.Forms.DockStyle.Left;
      this.ltxtIPPort.LimitText = "1234567890";
      this.ltxtIPPort.Location = new System.Drawing.Point(385, 3);
      this.ltxtIPPort.MaxLength = 5;
      this.ltxtIPPort.Name = "ltxtIPPort";
      this.ltxtIPPort.Size = new System.Drawing.Size(95, 23);
      this.ltxtIPPort.TabIndex = 3;
      this.ltxtIPPort.TabStop = false;
      this.ltxtIPPort.Text = "49152";
      this.ltxtIPPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // lblIPPort
      // 
      this.lblIPPort.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblIPPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblIPPort.Location = new System.Drawing.Point(255, 3);
      this.lblIPPort.Margin = new System.Windows.Forms.Padding(3);
      this.lblIPPort.Name = "lblIPPort";
      this.lblIPPort.Size = new System.Drawing.Size(130, 24);
      this.lblIPPort.TabIndex = 2;
      this.lblIPPort.Text = "Remote Port:";
      this.lblIPPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // utxtIP
      // 
      this.utxtIP.Dock = System.Windows.Forms.DockStyle.Left;
      this.utxtIP.ErrorInvalid = false;
      this.utxtIP.InputChar = '0';
      this.utxtIP.InputMask = "200.200.200.200";
      this.utxtIP.Location = new System.Drawing.Point(133, 3);
      this.utxtIP.MaxLength = 15;
      this.utxtIP.Name = "utxtIP";
      this.utxtIP.Size = new System.Drawing.Size(122, 23);
      this.utxtIP.StdInputMask = SOLRINIX.Controls.UserTextBox.InputMaskType.IPAddress;
      this.utxtIP.TabIndex = 9;
      this.utxtIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // lblIP
      // 
      this.lblIP.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblIP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblIP.Location = new System.Drawing.Point(3, 3);
      this.lblIP.Margin = new System.Windows.Forms.Padding(3);
      this.lblIP.Name = "lblIP";
      this.lblIP.Size = new System.Drawing.Size(130, 24);
      this.lblIP.TabIndex = 0;
      this.lblIP.Text = "Remote Address:";
      this.lblIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnNetConnect
      // 
      this.btnNetConnect.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnNetConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.btnNetConnect.Location = new System.Drawing.Point(618, 3);
      this.btnNetConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnNetConnect.Name = "btnNetConnect";
      this.btnNetConnect.Size = new System.Drawing.Size(160, 30);
      this.btnNetConnect.TabIndex = 0;
      this.btnNetConnect.TabStop = false;
      this.btnNetConnect.Text = "&Connect";
      this.btnNetConnect.UseVisualStyleBackColor = true;
      this.btnNetConnect.Click += new System.EventHandler(this.btnNetConnect_Click);
      // 
      // lblResult
      // 
      this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.lblResult.Location = new System.Drawing.Point(0, 0);
      this.lblResult.Name = "lblResult";
      this.lblResult.Size = new System.Drawing.Size(783, 279);
      this.lblResult.TabIndex = 7;
      this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblResult.Visible = false;
      // 
      // uclConnect
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.AutoSize = true;
      this.Controls.Add(this.pnlNetWork);
      this.Controls.Add(this.pnlSerial);
      this.Controls.Add(this.lblResult);
      this.Name = "uclConnect";
      this.Size = new System.Drawing.Size(783, 279);
      this.Load += new System.EventHandler(this.uclConnect_Load);
      this.Enter += new System.EventHandler(this.uclConnect_Enter);
      this.pnlSerial.ResumeLayout(false);
      this.pnlSerialBody.ResumeLayout(false);
      this.pnlNetWork.ResumeLayout(false);
      this.pnlNet.ResumeLayout(false);
      this.pnlNet.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Fills the port list with the names the system reports and selects the first one. If the
    /// system reports no ports, nothing is selected.
    /// </summary>
    public uclConnect()
    {
      InitializeComponent();
      // 初始化串口列表
      String[] ports = SerialPort.GetPortNames();
      for (int i = 0; i < ports.Length; i++)
      {
        this.cmbPortName.Items.Add(ports[i]);
      }
      if (this.cmbPortName.Items.Count > 0) this.cmbPortName.SelectedIndex = 0;
    }
    #region 属性
    private CommType _communication = CommType.Serial;
    [System.ComponentModel.Category("Communication Type")]
    public override object Communication
    {
      get
      {
        return this._communication;
      }
      set
      {
        // The value is cast directly, so anything that is not a CommType throws
        // InvalidCastException.
        this._communication = (CommType)value;
        switch (this._communication)
        {
          case CommType.Serial:
            this.cmbPortName.Text = SSOption.PortName;
            this.cmbBaudRate.Text = SSOption.BaudRate.ToString();
            this.pnlNetWork.Visible = false;
            this.pnlSerial.Visible = true;
            break;
          // Every type other than Serial takes this branch, which shows the address and port row.
          default:
            this.utxtIP.Text = SSOption.IP;
            this.ltxtIPPort.Text = SSOption.IPPort.ToString();
            this.pnlSerial.Visible = false;
            this.pnlNetWork.Visible = true;
            break;
        }
      }
    }
    #endregion
    #region 方法
    #region ChangeLanguage
    /// <summary>
    /// 语言变更事件
    /// </summary>
    public override void ChangeLanguage()
    {
      switch (SSOption.Language)
      {
        // Zero selects the Chinese captions; every other value falls to the English captions
        // below.
        case 0:// 中文
          this.lblPortName.Text = "串行端口选择:";
          this.lblBaudRate.Text = "波特率选择:";
          this.lblIP.Text = "远程IP地址:";
          this.lblIPPort.Text = "远程端口:";
          this.btnSerialConnect.Text = "联机(&C)";
          this.btnNetConnect.Text = "联机(&C)";
          break;
        default:
          this.lblPortName.Text = "Serial Port:";
          this.lblBaudRate.Text = "BaudRate:";
          this.lblIP.Text = "Remote Address:";
          this.lblIPPort.Text = "Remote Port:";
          this.btnSerialConnect.Text = "Connect(&C)";
          this.btnNetConnect.Text = "Connect(&C)";
          break;

      }
      // Because this runs on every Enter, the result label is redrawn and made visible even before
      // any connection has been made.
      this.ShowTitle(SystemPub.PComm.ReadInformation);
    }
    #endregion

    #region ShowTitle
    private void ShowTitle(ReaderInfo info)
    {
      switch (SSOption.Language)
      {
        case 0:
          // A Type of "A" is shown as an active reader; any other value is shown as passive.
          this.lblResult.Text = (info.Type == "A" ? "有源读卡器" : "无源读卡器") +
                                "\n\r" +
                                "\n\r" + "读 卡 器 版 本: " + info.Version +
                                "\n\r" +
                                "\n\r" + "读卡器通讯地址: " + info.Address;
          break;
        case 1:
          this.lblResult.Text = (info.Type == "A" ? "Active Reader" : "Passive Reader") +
            "\n\r" +
            "\n\r" + "Reader Version: " + info.Version +
            "\n\r" +
            "\n\r" + "Reader Address: " + info.Address + "\n\r" + "\n\r";
          break;
      }
      // The label is made visible even when the language is neither 0 nor 1, in which case its
      // previous text stays.
      this.lblResult.Visible = true;
    }
    #endregion

    #region uclConnect_Load
    private void uclConnect_Load(object sender, EventArgs e)
    {
      // Values other than 0 or 1 skip the setter, so the designer layout stays: the serial row
      // shown and the network row hidden.
      switch (SSOption.Communication)
      {
        case 0:
          this.Communication = CommType.Serial;
          break;
        case 1:
          this.Communication = CommType.NetWork;
          break;
      }
      // All four inputs are refilled whatever the mode, so switching Communication later still has
      // saved values in both rows.
      this.cmbPortName.Text = SSOption.PortName;
      this.cmbBaudRate.Text = SSOption.BaudRate.ToString();
      this.utxtIP.Text = SSOption.IP;
      this.ltxtIPPort.Text = SSOption.IPPort.ToString();
    }
    #endregion

    #region btnSerialConnect_Click
    private void btnSerialConnect_Click(object sender, EventArgs e)
    {
      // The button stays disabled while the blocking connect runs and is re-enabled once the
      // method reaches its end.
      this.btnSerialConnect.Enabled = false;
      this.lblResult.Visible = false;
      int result = SystemPub.PComm.Connect(this.cmbPortName.Text, Convert.ToInt32(this.cmbBaudRate.Text), CommType.Serial);
      // When Connect returns 0 but GetInfomation fails, no message is shown and the result label
      // stays hidden.
      if (result == 0)
      {
        if (SystemPub.PComm.GetInfomation() == 0)
        {
          this.ShowTitle(SystemPub.PComm.ReadInformation);
          OutPut.OutPutMessage("联机成功!", "Connect Succeed!", result);
        }
      }
      else
        OutPut.OutPutMessage("联机失败!", "Connect Fail!", result);
      this.btnSerialConnect.Enabled = true;
    }
    #endregion

    #region btnNetConnect_Click
    private void btnNetConnect_Click(object sender, EventArgs e)
    {
      this.btnNetConnect.Enabled = false;
      this.lblResult.Visible = false;
      int port;
      // Port text that fails to parse is reported as Quote.COMM_OPEN_FAIL without any connect
      // attempt. The text box accepts only digits up to five characters, so the default "49152"
      // parses to 49152.
      int result = int.TryParse(this.ltxtIPPort.Text, out port) ? SystemPub.PComm.Connect(this.utxtIP.Text, port, CommType.NetWork) : Quote.COMM_OPEN_FAIL;
      if (result == 0)
      {
        if (SystemPub.PComm.GetInfomation() == 0)
        {
          this.ShowTitle(SystemPub.PComm.ReadInformation);
          OutPut.OutPutMessage("联机成功!", "Connect Succeed!", result);
        }
      }
      else
        OutPut.OutPutMessage("联机失败!", "Connect Fail!", result);
      this.btnNetConnect.Enabled = true;
    }
    #endregion

    #region uclConnect_Enter
    private void uclConnect_Enter(object sender, EventArgs e)
    {
      this.ChangeLanguage();
    }
    #endregion

    #region 用于卸载当前用户选择的参数到配置文件
    public void UnloadPara()
    {
      SSOption.PortName = this.cmbPortName.Text;
      SSOption.BaudRate = Convert.ToInt32(this.cmbBaudRate.Text);
      SSOption.IP = this.utxtIP.Text;
      int port;
      // If the port text does not parse, for example when it is empty, the previously saved
      // SSOption.IPPort is kept.
      if (int.TryParse(this.ltxtIPPort.Text, out port)) SSOption.IPPort = port;
    }
    #endregion
    #endregion
  }
}
