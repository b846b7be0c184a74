/*
 * Builds a reader-configuration panel that shows every device parameter as a control, reads the
 * current settings from the reader into those controls and writes them back. On Load, LoadInit
 * fills the value lists and defaults, the basic view is shown, and GetPara is posted to run
 * afterwards, so the device values replace the defaults once the panel is up. ShowBasicParaInfo
 * and GetBasicParaInfo are mirror translations between a BasicParaInfo record and control indexes,
 * each applying the same offsets and code tables in opposite directions. Both read and write go
 * through the shared SystemPub.PComm and keep SystemPub.BasicParameter as the last record read or
 * successfully written. ChangeLanguage swaps every caption between Chinese and English while
 * keeping each list's selection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SOLRINIX.RFID;
using SOLRINIX.RFID.P30;
using System.Runtime.InteropServices;

namespace NewPassive
{
    /// <summary>
    /// uclParameters 的摘要说明。
    /// </summary> 
    public class uclParameters : uclBasic
    {
        private System.Windows.Forms.Panel pnlChange;
        private System.Windows.Forms.Button btnSenior;
        private System.Windows.Forms.Button btnBasic;
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.GroupBox grbParaB;
        private System.Windows.Forms.Panel pnlBuzzer;
        private System.Windows.Forms.ComboBox cmbCardType;
        private System.Windows.Forms.Label lblCardType;
        private System.Windows.Forms.ComboBox cmbBuzzer;
        private System.Windows.Forms.Label lblBuzzer;
        private System.Windows.Forms.Panel pnlParaB;
        private System.Windows.Forms.Label lblWorkMode;
        private System.Windows.Forms.Label lblPowerSize;
        private System.Windows.Forms.ComboBox cmbTrigger;
        private System.Windows.Forms.Label lblOutputMode;
        private System.Windows.Forms.Label lblTrigger;
        private System.Windows.Forms.ComboBox cmbWorkMode;
        private System.Windows.Forms.Label lblSendIDintervalSymbol;
        private System.Windows.Forms.ComboBox cmbOutputMode;
        private System.Windows.Forms.Label lblSameIDintervalSymbol;
        private System.Windows.Forms.ComboBox cmbPowerSize;
        private System.Windows.Forms.NumericUpDown nudReadInterval;
        private System.Windows.Forms.Label lblSameIDinterval;
        private System.Windows.Forms.NumericUpDown nudSameIDinterval;
        private System.Windows.Forms.Label lblReadInterval;
        private System.Windows.Forms.GroupBox grbWiegand;
        private System.Windows.Forms.Panel pnlSenior;
        private System.Windows.Forms.GroupBox grbSenior;
        private System.Windows.Forms.Panel pnlHopping;
        private System.Windows.Forms.Panel pnlParaS;
        private System.Windows.Forms.Label lblAntenna;
        #region 事件变量
        /// <summary>
        /// Signature matching GetPara, so that the initial read can be posted with BeginInvoke
        /// instead of running inside the Load handler.
        /// </summary>
        private delegate bool GetparaDelegate();
        #endregion

        #region 私有变量
        #region 频率跳变常数
        /// <summary>
        /// Together with HOPPING_STOP and HOPPING_STEP this defines the frequency list built in
        /// LoadInit: list index i stands for HOPPING_START + i * HOPPING_STEP MHz, and that index
        /// is what is sent to and read from the reader.
        /// </summary>
        private const int HOPPING_START = 860;//频率跳变起始频率 单位:MHz
        private const int HOPPING_STOP = 960;//频率跳变结束频率 单位:MHz
        /// <summary>
        /// A half-MHz step doubles the number of entries per MHz, which is why LoadInit multiplies
        /// the span by 2.
        /// </summary>
        private const double HOPPING_STEP = 0.5;//频率跳变步长 单位:MHz
        #endregion
        #endregion
       
        private System.Windows.Forms.Panel pnlBtnBasic;
        private System.Windows.Forms.Button btnDefaultBasic;
        private System.Windows.Forms.Button btnSetPara;
        private System.Windows.Forms.Button btnGetPara;
        private System.Windows.Forms.GroupBox grbHopping;
        private System.Windows.Forms.Panel pnlHoppingM;
        private System.Windows.Forms.ComboBox cmbFixedFreq;
        private System.Windows.Forms.Label lblFixedFreq;
        private System.Windows.Forms.ComboBox cmbHopping6;
        private System.Windows.Forms.Label lblHopping6;
        private System.Windows.Forms.ComboBox cmbHopping5;
        private System.Windows.Forms.Label lblHopping5;
        private System.Windows.Forms.ComboBox cmbHopping3;
        private System.Windows.Forms.Label lblHopping3;
        private System.Windows.Forms.ComboBox cmbHopping2;
        private System.Windows.Forms.Label lblHopping2;
        private System.Windows.Forms.ComboBox cmbHopping4;
        private System.Windows.Forms.Label lblHopping4;
        private System.Windows.Forms.ComboBox cmbHopping1;
        private System.Windows.Forms.Label lblHopping1;
        private System.Windows.Forms.Panel pnlHoppingO;
        private System.Windows.Forms.ComboBox cmbFreqHopping;
        private System.Windows.Forms.Button btnChina;
        private System.Windows.Forms.Button btnAmerica;
        private System.Windows.Forms.Label lblFreqHopping;
        private System.Windows.Forms.Button btnEurope;
        private System.Windows.Forms.Panel pnlWiegand;
        private System.Windows.Forms.Label lblPulseWidthSymbol;
        private System.Windows.Forms.Label lblByteOffsetSymbol;
        private System.Windows.Forms.NumericUpDown nudPulseWidth;
        private System.Windows.Forms.NumericUpDown nudByteOffset;
        private System.Windows.Forms.Label lblPulseWidth;
        private System.Windows.Forms.Label lblByteOffset;
        private System.Windows.Forms.Label lblPulsePeriodSymbol;
        private System.Windows.Forms.Label lblOutIntervalSymbol;
        private System.Windows.Forms.NumericUpDown nudPulsePeriod;
        private System.Windows.Forms.NumericUpDown nudOutInterval;
        private System.Windows.Forms.Label lblPulsePeriod;
        private System.Windows.Forms.Label lblOutInterval;
        private System.Windows.Forms.Label lblHopping6Symbol;
        private System.Windows.Forms.Label lblHopping3Symbol;
        private System.Windows.Forms.Label lblHopping5Symbol;
        private System.Windows.Forms.Label lblHopping2Symbol;
        private System.Windows.Forms.Label lblHopping4Symbol;
        private System.Windows.Forms.Label lblHopping1Symbol;
        private System.Windows.Forms.Label lblFixedFreqSymbol;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.ComboBox cmbEncrypt;
        private System.Windows.Forms.Label lblEncrypt;
        private System.Windows.Forms.Label lblPowerSizeSymbol;
        private System.Windows.Forms.Panel pnlMultData;
        private System.Windows.Forms.Label lblLengthSymbol;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates and lays out the controls; the frequency, power and max-tag lists stay
        /// empty until LoadInit runs from the Load handler.
        /// </summary>
        public uclParameters()
        {
            InitializeComponent();
        }

        #region 界面常值变量
        /// <summary>
        /// 修改多语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Holds each combo box's selection across the clear-and-refill below, because
            // Items.Clear resets SelectedIndex to -1.
            int cmbSelected = 0;

            // Language 0 selects the Chinese texts and 1 the English texts; any other value leaves
            // every caption as it is.
            switch (SSOption.Language)
            {
                case 0://中文
                    this.grbWiegand.Text = "韦根参数输入区";
                    this.lblByteOffset.Text = "数据偏移:";
                    this.lblPulseWidth.Text = "脉冲宽度:";
                    this.lblOutInterval.Text = "输出周期:";
                    this.lblPulsePeriod.Text = "脉冲周期:";

                    this.grbParaB.Text = "基本参数输入区";
                    this.lblWorkMode.Text = "工作模式:";
                    cmbSelected = this.cmbWorkMode.SelectedIndex;
                    // Refilling must add exactly the same number of items in the same order as
                    // before, or the saved index would point at a different entry or be out of
                    // range.
                    this.cmbWorkMode.Items.Clear();
                    this.cmbWorkMode.Items.Add("应答方式");
                    this.cmbWorkMode.Items.Add("主动方式");
                    this.cmbWorkMode.Items.Add("被动方式");
                    // When nothing was selected the saved value is -1, which the ComboBox accepts
                    // as "no selection".
                    this.cmbWorkMode.SelectedIndex = cmbSelected;
                    this.lblOutputMode.Text = "通讯模式:";
                    this.lblReadInterval.Text = "读卡周期:";
                    this.lblPowerSize.Text = "功率大小:";
                    this.lblTrigger.Text = "外部触发方式:";
                    cmbSelected = this.cmbTrigger.SelectedIndex;
                    this.cmbTrigger.Items.Clear();
                    this.cmbTrigger.Items.Add("关闭");
                    this.cmbTrigger.Items.Add("低电压触发");
                    this.cmbTrigger.SelectedIndex = cmbSelected;
                    this.lblSameIDinterval.Text = "相同ID输出间隔:";
                    this.lblBuzzer.Text = "嗡鸣器:";
                    cmbSelected = this.cmbBuzzer.SelectedIndex;
                    this.cmbBuzzer.Items.Clear();
                    this.cmbBuzzer.Items.Add("禁止");
                    this.cmbBuzzer.Items.Add("使能");
                    this.cmbBuzzer.SelectedIndex = cmbSelected;
                    this.lblCardType.Text = "读卡类别:";
                    cmbSelected = this.cmbCardType.SelectedIndex;
                    this.cmbCardType.Items.Clear();
                    // These five entries must stay in this order, since GetBasicParaInfo and
                    // ShowBasicParaInfo map indexes 0 to 4 to fixed card-type codes.
                    this.cmbCardType.Items.Add("ISO18000-6B标签");
                    this.cmbCardType.Items.Add("EPC(GEN 2)单标签");
                    this.cmbCardType.Items.Add("EPC(GEN 2)多标签");
                    this.cmbCardType.Items.Add("EPC(GEN 2)单标签-多区域数据");
                    this.cmbCardType.Items.Add("ISO18000-6B标签 + EPC(GEN 2)标签");
                    this.cmbCardType.SelectedIndex = cmbSelected;

                    this.grbSenior.Text = "高级参数输入区";
                    this.lblAntenna.Text = "天线个数:";
                    this.chkAntenna1.Text = "天线 1";
                    this.chkAntenna2.Text = "天线 2";
                    this.chkAntenna3.Text = "天线 3";
                    this.chkAntenna4.Text = "天线 4";
                    this.lblEncrypt.Text = "加密使能:";
                    cmbSelected = this.cmbEncrypt.SelectedIndex;
                    this.cmbEncrypt.Items.Clear();
                    this.cmbEncrypt.Items.Add("禁止");
                    this.cmbEncrypt.Items.Add("使能");
                    this.cmbEncrypt.SelectedIndex = cmbSelected;
                    this.lblChangePwd.Text = "加密授权:";
                    this.lblChangePwdSymbol.Text = "非定制读卡器慎用该功能!";
                    this.lblPassword.Text = "密码:";
                    this.lblMemory.Text = "其他区域卡号:";
                    this.lblStartAddress.Text = "起始地址:";
                    this.lblLength.Text = "长度:";
                    this.lblMaxTag.Text = "最大读卡数量:";

                    this.grbHopping.Text = "跳频参数输入区";
                    this.lblFreqHopping.Text = "跳频使能:";
                    cmbSelected = this.cmbFreqHopping.SelectedIndex;
                    this.cmbFreqHopping.Items.Clear();
                    this.cmbFreqHopping.Items.Add("禁止");
                    this.cmbFreqHopping.Items.Add("使能");
                    this.cmbFreqHopping.SelectedIndex = cmbSelected;
                    this.btnChina.Text = "国标";
                    this.btnAmerica.Text = "美标";
                    this.btnEurope.Text = "欧标";
                    this.lblFixedFreq.Text = "定频值:";
                    this.lblHopping1.Text = "跳频值1:";
                    this.lblHopping2.Text = "跳频值2:";
                    this.lblHopping3.Text = "跳频值3:";
                    this.lblHopping4.Text = "跳频值4:";
                    this.lblHopping5.Text = "跳频值5:";
                    this.lblHopping6.Text = "跳频值6:";

                    this.btnBasic.Text = "基本参数设置";
                    this.btnSenior.Text = "高级参数设置";
                    this.btnGetPara.Text = "获取参数(&G)";
                    this.btnSetPara.Text = "设置参数(&S)";
                    this.btnDefaultBasic.Text = "默认基本参数(&B)";
                    this.btnDefaultSenior.Text = "默认高级参数(&N)";
                    this.btnDefaultAll.Text = "默认所有参数(&A)";
                    break;
                case 1://英文
                    this.grbWiegand.Text = "Wiegand Parameters Input Zone";
                    this.lblByteOffset.Text = "Byte Offset:";
                    this.lblPulseWidth.Text = "Pulse Width:";
                    this.lblOutInterval.Text = "Out Interval:";
                    this.lblPulsePeriod.Text = "Pulse Period:";
                    this.grbParaB.Text = "Basic Parameters Input Zone";
                    this.lblWorkMode.Text = "Work Mode:";
                    cmbSelected = this.cmbWorkMode.SelectedIndex;
                    this.cmbWorkMode.Items.Clear();
                    this.cmbWorkMode.Items.Add("Command");
                    this.cmbWorkMode.Items.Add("Active");
                    this.cmbWorkMode.Items.Add("Passive");
                    this.cmbWorkMode.SelectedIndex = cmbSelected;
                    this.lblOutputMode.Text = "Output Mode:";
                    this.lblReadInterval.Text = "Read Interval:";
                    this.lblPowerSize.Text = "Power Size:";
                    this.lblTrigger.Text = "Trigger:";
                    cmbSelected = this.cmbTrigger.SelectedIndex;
                    this.cmbTrigger.Items.Clear();
                    this.cmbTrigger.Items.Add("Close");
                    this.cmbTrigger.Items.Add("Low Trigger");
                    this.cmbTrigger.SelectedIndex = cmbSelected;
                    this.lblSameIDinterval.Text = "Same ID interval:";
                    this.lblBuzzer.Text = "Buzzer:";
                    cmbSelected = this.cmbBuzzer.SelectedIndex;
                    this.cmbBuzzer.Items.Clear();
                    this.cmbBuzzer.Items.Add("DisEnable");
                    this.cmbBuzzer.Items.Add("Enabled");
                    this.cmbBuzzer.SelectedIndex = cmbSelected;
                    this.lblCardType.Text = "Card Type:";
                    cmbSelected = this.cmbCardType.SelectedIndex;
                    this.cmbCardType.Items.Clear();
                    this.cmbCardType.Items.Add("ISO18000-6B");
                    this.cmbCardType.Items.Add("EPC(GEN 2)Single-Tag");
                    this.cmbCardType.Items.Add("EPC(GEN 2)Multi-Tag");
                    this.cmbCardType.Items.Add("EPC(GEN 2)Multi-Data");
                    this.cmbCardType.Items.Add("ISO18000-6B + EPC(GEN 2)");
                    this.cmbCardType.SelectedIndex = cmbSelected;

                    this.grbSenior.Text = "Senior Parameters Input Zone";
                    this.lblAntenna.Text = "Antenna:";
                    this.chkAntenna1.Text = "ANT 1";
                    this.chkAntenna2.Text = "ANT 2";
                    this.chkAntenna3.Text = "ANT 3";
                    this.chkAntenna4.Text = "ANT 4";
                    this.lblChangePwd.Text = "Encrypt authorized:";
                    this.lblChangePwdSymbol.Text = "Do not use unless customized reader!";
                    this.lblEncrypt.Text = "Encrypt:";
                    cmbSelected = this.cmbEncrypt.SelectedIndex;
                    this.cmbEncrypt.Items.Clear();
                    this.cmbEncrypt.Items.Add("DisEnable");
                    this.cmbEncrypt.Items.Add("Enabled");
                    this.cmbEncrypt.SelectedIndex = cmbSelected;
                    this.lblPassword.Text = "Password:";
                    this.lblMemory.Text = "Other Memory:";
                    this.lblStartAddress.Text = "Start Address:";
                    this.lblLength.Text = "Length:";
                    this.lblMaxTag.Text = "Max Tags:";

                    this.grbHopping.Text = "Freq Parameters Input Zone";
                    this.lblFreqHopping.Text = "Hopping Enabled:";
                    cmbSelected = this.cmbFreqHopping.SelectedIndex;
                    this.cmbFreqHopping.Items.Clear();
                    this.cmbFreqHopping.Items.Add("DisEnable");
                    this.cmbFreqHopping.Items.Add("Enabled");
                    this.cmbFreqHopping.SelectedIndex = cmbSelected;
                    this.btnChina.Text = "China";
                    this.btnAmerica.Text = "America";
                    this.btnEurope.Text = "Europe";
                    this.lblFixedFreq.Text = "Fixed Freq:";
                    this.lblHopping1.Text = "Hopping 1:";
                    this.lblHopping2.Text = "Hopping 2:";
                    this.lblHopping3.Text = "Hopping 3:";
                    this.lblHopping4.Text = "Hopping 4:";
                    this.lblHopping5.Text = "Hopping 5:";
                    this.lblHopping6.Text = "Hopping 6:";

                    this.btnBasic.Text = "Basic Parameters";
                    this.btnSenior.Text = "Senior Parameters";
                    this.btnGetPara.Text = "Get Para(&G)";
                    this.btnSetPara.Text = "Set Para(&S)";
                    this.btnDefaultBasic.Text = "Default Basic(&B)";
                    this.btnDefaultSenior.Text = "Default Senior(&N)";
                    this.btnDefaultAll.Text = "Default All(&A)";
                    break;
            }
        }
        #endregion

        #region 页面加载
        /// <summary>
        /// Reapplies the captions each time the control receives focus, so a language switch made
        /// elsewhere shows up when the user returns.
        /// </summary>
        private void uclParameters_Enter(object sender, System.EventArgs e)
        {
            this.ChangeLanguage();
        }

        private void uclParameters_Load(object sender, System.EventArgs e)
        {
            // The lists have to be filled first; setting SelectedIndex on an empty list, as
            // GetPara would, throws.
            this.LoadInit();
            this.btnBasic_Click(sender, e);
            // Processes pending window messages so the panel paints with its defaults before the
            // reader is queried.
            System.Windows.Forms.Application.DoEvents(); 
            // BeginInvoke queues GetPara on the UI thread to run after Load returns; its bool
            // result is dropped here, and the outcome is reported through OutPut instead.
            this.BeginInvoke(new GetparaDelegate(this.GetPara));
        }
        #endregion

        #region //加载国标/美标/欧标初值
        /// <summary>
        /// Selects preset fixed and hopping frequencies by list index. Europe, America, and any
        /// other value (China included, via default) each get their own set of seven indexes.
        /// </summary>
        private void LoadStandard(STANDARD stand)
        { 
            switch (stand)
            {
                //欧标
                case STANDARD.Europe:
                    // Europe: index 10 is 860 + 10 * 0.5 = 865.0 MHz, and hopping indexes 0, 4, 8,
                    // 12, 16, 20 give 860.0 to 870.0 MHz in 2 MHz steps.
                    this.cmbFixedFreq.SelectedIndex = 10;
                    this.cmbHopping1.SelectedIndex = 0;
                    this.cmbHopping2.SelectedIndex = 4;
                    this.cmbHopping3.SelectedIndex = 8;
                    this.cmbHopping4.SelectedIndex = 12;
                    this.cmbHopping5.SelectedIndex = 16;
                    this.cmbHopping6.SelectedIndex = 20;
                    break;
                //美标
                case STANDARD.America:  
                    // America: index 110 gives 915.0 MHz; hopping indexes 84 to 136 give 902.0,
                    // 907.0, 912.0, 917.0, 922.0 and 928.0 MHz.
                    this.cmbFixedFreq.SelectedIndex = 110;
                    this.cmbHopping1.SelectedIndex = 84;
                    this.cmbHopping2.SelectedIndex = 94;
                    this.cmbHopping3.SelectedIndex = 104;
                    this.cmbHopping4.SelectedIndex = 114;
                    this.cmbHopping5.SelectedIndex = 124;
                    this.cmbHopping6.SelectedIndex = 136;
                    break;
                //国标
                default:  
                    // China: fixed 915.0 MHz; hopping indexes 84, 93, 102, 110, 119, 130 give
                    // 902.0, 906.5, 911.0, 915.0, 919.5 and 925.0 MHz.
                    this.cmbFixedFreq.SelectedIndex = 110;
                    this.cmbHopping1.SelectedIndex = 84;
                    this.cmbHopping2.SelectedIndex = 93;
                    this.cmbHopping3.SelectedIndex = 102;
                    this.cmbHopping4.SelectedIndex = 110;
                    this.cmbHopping5.SelectedIndex = 119;
                    this.cmbHopping6.SelectedIndex = 130;
                    break;
            }
        }

        /// <summary>
        /// Only changes the controls; nothing reaches the reader until Set Para is pressed. The
        /// same holds for the other two preset buttons.
        /// </summary>
        private void btnEurope_Click(object sender, System.EventArgs e)
        {
            this.LoadStandard(STANDARD.Europe);
            OutPut.OutPutMessage("初始化欧标参数!", "Init Europe Standard!", 0);
        }

        private void btnAmerica_Click(object sender, System.EventArgs e)
        {
            this.LoadStandard(STANDARD.America);
            OutPut.OutPutMessage("初始化美标参数!", "Init America Standard!", 0);
        }

        private void btnChina_Click(object sender, System.EventArgs e)
        {
            this.LoadStandard(STANDARD.China);
            OutPut.OutPutMessage("初始化国标参数!", "Init China Standard!", 0);
        }
        #endregion

        #region 配置初始化
        /// <summary>
        /// 加载初始化
        /// </summary>
        private void LoadInit()
        { 
            // Rebuilds every generated list and then applies start-up defaults. It must run before
            // any code sets SelectedIndex on the frequency, power or max-tag boxes.
            string[] freqValue;
            int i;

            this.cmbFixedFreq.Items.Clear();
            this.cmbHopping1.Items.Clear();
            this.cmbHopping2.Items.Clear();
            this.cmbHopping3.Items.Clear();
            this.cmbHopping4.Items.Clear();
            this.cmbHopping5.Items.Clear();
            this.cmbHopping6.Items.Clear();
            // (960 - 860) * 2 + 1 = 201 entries, indexes 0 to 200, both ends included.
            freqValue = new string[(HOPPING_STOP - HOPPING_START) * 2 + 1];
            for (i = 0; i < freqValue.Length; i++)
                freqValue[i] = i.ToString("000") + "-" + (HOPPING_START + i * HOPPING_STEP).ToString("00.0");
            this.cmbPowerSize.Items.Clear();
            // Values 0 to 30, so the selected index equals the power value sent to the reader.
            for (i = 0; i <= 30; i++)
                this.cmbPowerSize.Items.Add(i);
            this.cmbFixedFreq.Items.AddRange(freqValue);
            this.cmbHopping1.Items.AddRange(freqValue);
            this.cmbHopping2.Items.AddRange(freqValue);
            this.cmbHopping3.Items.AddRange(freqValue);
            this.cmbHopping4.Items.AddRange(freqValue);
            this.cmbHopping5.Items.AddRange(freqValue);
            this.cmbHopping6.Items.AddRange(freqValue);
            this.cmbMaxTag.Items.Clear();
            // Values 10 to 64, so index = value - 10; elsewhere the code converts with -10 and +10
            // to match.
            for (i = 10; i < 65; i++)
                this.cmbMaxTag.Items.Add(i);
            

            #region 基本参数
            // Index 18 is power value 18; DefaultBasicPara uses 30 instead and output-mode index 5
            // instead of 0, so start-up values and "default" values differ.
            this.cmbPowerSize.SelectedIndex = 18;
            this.cmbWorkMode.SelectedIndex = 1;
            this.nudReadInterval.Value = 10;
            this.cmbTrigger.SelectedIndex = 0;
            this.cmbOutputMode.SelectedIndex = 0;
            this.nudByteOffset.Value = 0;
            this.nudOutInterval.Value = 30;
            this.nudPulseWidth.Value = 10;
            this.nudPulsePeriod.Value = 15;
            this.cmbCardType.SelectedIndex = 1;
            this.nudSameIDinterval.Value = 1;
            this.cmbBuzzer.SelectedIndex = 1;
            #endregion
            #region 高级参数
            // Index 22 is 10 + 22 = 32 tags.
            this.cmbMaxTag.SelectedIndex = 22;
            this.cmbEncrypt.SelectedIndex = 0;
            // Setting index 1 fires cmbFreqHopping_SelectedIndexChanged, which shows the hopping
            // panel and hides the fixed-frequency panel.
            this.cmbFreqHopping.SelectedIndex = 1;
            this.LoadStandard(STANDARD.China);
            this.chkAntenna1.Checked = true;
            this.chkAntenna2.Checked = false;
            this.chkAntenna3.Checked = false;
            this.chkAntenna4.Checked = false;
            this.cmbArea.SelectedIndex = 0;
            this.cmbStartWord.SelectedIndex = 0;
            this.cmbLength.SelectedIndex = 1;
            #endregion 
        }

        /// <summary>
        /// 默认基本参数
        /// </summary>
        private void DefaultBasicPara()
        { 
            // Index 30 is the top power value. Output-mode index 5 is sent as OutputMode 6 by
            // GetBasicParaInfo.
            this.cmbPowerSize.SelectedIndex = 30;
            this.cmbWorkMode.SelectedIndex = 1;
            this.nudReadInterval.Value = 10;
            this.cmbTrigger.SelectedIndex = 0;
            this.cmbOutputMode.SelectedIndex = 5;
            this.nudByteOffset.Value = 0;
            this.nudOutInterval.Value = 30;
            this.nudPulseWidth.Value = 10;
            this.nudPulsePeriod.Value = 15;
            this.cmbCardType.SelectedIndex = 1;
            this.nudSameIDinterval.Value = 1;
            this.cmbBuzzer.SelectedIndex = 1; 
        }
        /// <summary>
        /// 默认高级参数
        /// </summary>
        private void DefaultSeniorPara()
        {           
            // Resets the senior view only: max tags 32, encryption off, hopping on with the China
            // preset, only antenna 1 checked, and the first area, word 0 and length index 1 for
            // multi-data.
            this.cmbMaxTag.SelectedIndex = 22;
            this.cmbEncrypt.SelectedIndex = 0;
            this.cmbFreqHopping.SelectedIndex = 1;
            this.LoadStandard(STANDARD.China);
            this.chkAntenna1.Checked = true;
            this.chkAntenna2.Checked = false;
            this.chkAntenna3.Checked = false;
            this.chkAntenna4.Checked = false;
            this.cmbArea.SelectedIndex = 0;
            this.cmbStartWord.SelectedIndex = 0;
            this.cmbLength.SelectedIndex = 1; 
        }

        private void btnDefaultBasic_Click(object sender, System.EventArgs e)
        {
            this.DefaultBasicPara();
            OutPut.OutPutMessage("初始化基本参数!", "Init basic parameters!", 0);
        }
        
        private void btnDefaultSenior_Click(object sender, System.EventArgs e)
        {
            this.DefaultSeniorPara();
            OutPut.OutPutMessage("初始化高级参数!", "Init senior parameters!", 0);
        }

        private void btnDefaultAll_Click(object sender, System.EventArgs e)
        {
            // The two resets touch separate controls, so their order does not matter.
            this.DefaultBasicPara();
            this.DefaultSeniorPara();
            OutPut.OutPutMessage("初始化所有参数!", "Init all parameters!", 0);
        }
        #endregion

        #region 参数获取
        /// <summary>
        /// 显示获取到的基本参数数据
        /// </summary>
        /// <param name="info">参数数据</param>
        /// <returns>是否成功标志</returns>
        private bool ShowBasicParaInfo(BasicParaInfo info)
        {
            // Copies a device record into the controls, reversing the offsets used by
            // GetBasicParaInfo. Any value outside a list's range throws inside the try; the
            // exception is shown and false is returned, while controls already assigned keep their
            // new values.
            int temp;
            try
            {
                #region //设置参数
                this.cmbPowerSize.SelectedIndex = Convert.ToInt32(info.PowerSize);
                this.cmbFreqHopping.SelectedIndex = Convert.ToInt32(info.HoppingEnable);
                // The reader's frequency bytes are used directly as indexes into the 201-entry
                // list; a byte above 200 throws and ends the update.
                this.cmbFixedFreq.SelectedIndex = Convert.ToInt32(info.FixedFreq);
                this.cmbHopping1.SelectedIndex = Convert.ToInt32(info.Hopping1);
                this.cmbHopping2.SelectedIndex = Convert.ToInt32(info.Hopping2);
                this.cmbHopping3.SelectedIndex = Convert.ToInt32(info.Hopping3);
                this.cmbHopping4.SelectedIndex = Convert.ToInt32(info.Hopping4);
                this.cmbHopping5.SelectedIndex = Convert.ToInt32(info.Hopping5);
                this.cmbHopping6.SelectedIndex = Convert.ToInt32(info.Hopping6);
                // The device counts work modes from 1, so 1 to 3 become indexes 0 to 2; 0 becomes
                // -1, which clears the selection.
                this.cmbWorkMode.SelectedIndex = info.WorkMode - 1;
                this.nudReadInterval.Value = Convert.ToInt32(info.ReadInterval);
                // Any nonzero trigger shows "low trigger", while GetBasicParaInfo writes 2 for
                // that choice.
                this.cmbTrigger.SelectedIndex = info.Trigger > 0 ? 1 : 0 ;
                this.cmbOutputMode.SelectedIndex = info.OutputMode - 1;
                this.nudByteOffset.Value = Convert.ToInt32(info.ByteOffset);
                this.nudOutInterval.Value = Convert.ToInt32(info.OutInterval);
                this.nudPulseWidth.Value = Convert.ToInt32(info.PulseWidth);
                this.nudPulsePeriod.Value = Convert.ToInt32(info.PulsePeriod);
                // Antenna is a bit mask, one bit per antenna: for example 0x5 checks antennas 1
                // and 3 and unchecks 2 and 4.
                temp = Convert.ToInt32(info.Antenna);
                this.chkAntenna1.Checked = Convert.ToBoolean(temp & 0x1);
                this.chkAntenna2.Checked = Convert.ToBoolean(temp & 0x2);
                this.chkAntenna3.Checked = Convert.ToBoolean(temp & 0x4);
                this.chkAntenna4.Checked = Convert.ToBoolean(temp & 0x8);
                // Card-type codes map to list positions: 0x01 to 0, 0x10 to 1, 0x20 to 2, 0x40 to
                // 3, 0x11 to 4.
                switch (info.CardType)//CardType
                {
                    case 0x01:
                        this.cmbCardType.SelectedIndex = 0;
                        break;
                    case 0x10:
                        this.cmbCardType.SelectedIndex = 1;
                        break;
                    case 0x20:
                        this.cmbCardType.SelectedIndex = 2;
                        break;
                    case 0x40:
                        this.cmbCardType.SelectedIndex = 3;
                        break;
                    case 0x11:
                        this.cmbCardType.SelectedIndex = 4;
                        break;
                    default:
                        // An unknown code is only reported; the card-type box keeps its previous
                        // selection and the remaining fields are still filled.
                        System.Windows.Forms.MessageBox.Show("CardType Set Error!", this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
                this.nudSameIDinterval.Value = Convert.ToInt32(info.SameIDinterval);
                this.cmbBuzzer.SelectedIndex = Convert.ToInt32(info.Buzzer);
                // Area codes start at 2, so 2 becomes index 0 and 3 becomes index 1; codes below 2
                // fall back to index 0.
                this.cmbArea.SelectedIndex = info.Area >= 2 ? info.Area - 2 : 0;
                this.cmbStartWord.SelectedIndex = Convert.ToInt32(info.StartWord);
                // Length is counted from 1; a length of 0 becomes -1 and clears the selection.
                this.cmbLength.SelectedIndex = info.Length - 1;
                this.cmbEncrypt.SelectedIndex = Convert.ToInt32(info.Encrypt);
                // Padded to four digits to fit the "0000" input mask, for example 42 becomes
                // "0042".
                this.utxtPassword.Text = info.Password.ToString("0000");
                // For example MaxTag 32 becomes index 22; values below 10 or above 64 throw.
                this.cmbMaxTag.SelectedIndex = info.MaxTag - 10;
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// 获取参数m
        /// </summary>
        /// <returns></returns>
        private bool GetPara()
        {
            // A return code of 0 means success. GetConfig fills the shared
            // SystemPub.BasicParameter through ref, and on success that same shared record is
            // shown.
            int result = SystemPub.PComm.GetConfig(ref SystemPub.BasicParameter);
            if (result == 0)
            {
                OutPut.OutPutMessage("获取成功!", "Get Succeed!", result);
                return this.ShowBasicParaInfo(SystemPub.BasicParameter);
            }
            else
            {
                OutPut.OutPutMessage("获取失败!", "Get Fail", result);
                return false;
            }
        }

        private void btnGetPara_Click(object sender, System.EventArgs e)
        {
            // Disabled while the synchronous read runs, then re-enabled once GetPara returns,
            // whether the read failed or succeeded.
            this.btnGetPara.Enabled = false;
            this.GetPara();
            this.btnGetPara.Enabled = true;
        }
        #endregion
        
        #region //参数设置
        private BasicParaInfo GetBasicParaInfo()
        {
            // Builds a new record from the controls, reversing each mapping in ShowBasicParaInfo;
            // the byte casts rely on list indexes and the 0 to 255 spin-box ranges fitting in a
            // byte.
            BasicParaInfo info = new BasicParaInfo();
           
            info.PowerSize = (byte)this.cmbPowerSize.SelectedIndex;
            info.HoppingEnable = (byte)this.cmbFreqHopping.SelectedIndex;
            info.FixedFreq = (byte)this.cmbFixedFreq.SelectedIndex;
            info.Hopping1 = (byte)this.cmbHopping1.SelectedIndex;
            info.Hopping2 = (byte)this.cmbHopping2.SelectedIndex;
            info.Hopping3 = (byte)this.cmbHopping3.SelectedIndex;
            info.Hopping4 = (byte)this.cmbHopping4.SelectedIndex;
            info.Hopping5 = (byte)this.cmbHopping5.SelectedIndex;
            info.Hopping6 = (byte)this.cmbHopping6.SelectedIndex;
            // Adds back the 1 removed when the mode was shown, so index 0 is sent as mode 1.
            info.WorkMode = (byte)(this.cmbWorkMode.SelectedIndex + 1);
            info.ReadInterval = (byte)this.nudReadInterval.Value;
            // "Low trigger" is sent as 2, "close" as 0.
            info.Trigger = (byte)(this.cmbTrigger.SelectedIndex > 0 ? 2 : 0);
            info.OutputMode = (byte)(this.cmbOutputMode.SelectedIndex + 1);
            info.ByteOffset = (byte)this.nudByteOffset.Value;
            info.OutInterval = (byte)this.nudOutInterval.Value;
            info.PulseWidth = (byte)this.nudPulseWidth.Value;
            info.PulsePeriod = (byte)this.nudPulsePeriod.Value;
            // Builds the antenna mask bit by bit; for example antennas 1 and 4 checked give 0x1 |
            // 0x8 = 0x9.
            int temp = 0;
            if(this.chkAntenna1.Checked)
                temp |= 0x1;
            if(this.chkAntenna2.Checked)
                temp |= 0x2;
            if(this.chkAntenna3.Checked)
                temp |= 0x4;
            if(this.chkAntenna4.Checked)
                temp |= 0x8;
            info.Antenna = (byte)temp;
            switch (this.cmbCardType.SelectedIndex)
            {
                case 0:
                    info.CardType = 0x01;
                    break;
                case 1:
                    info.CardType = 0x10;
                    break;
                case 2:
                    info.CardType = 0x20;
                    break;
                case 3:
                    info.CardType = 0x40;
                    break;
                case 4:
                    info.CardType = 0x11;
                    break;
                // With no card type selected (index -1) the single-tag code 0x10 is sent.
                default:
                    info.CardType = 0x10;
                    break;
            }
            info.SameIDinterval = (byte)this.nudSameIDinterval.Value;
            info.Buzzer = (byte)this.cmbBuzzer.SelectedIndex;
            // Adds 2 so index 0 and 1 become area codes 2 and 3, matching the subtraction in
            // ShowBasicParaInfo.
            info.Area = (byte)(this.cmbArea.SelectedIndex + 2);
            info.StartWord = (byte)this.cmbStartWord.SelectedIndex;
            info.Length = (byte)(this.cmbLength.SelectedIndex + 1);
            info.Encrypt = (byte)this.cmbEncrypt.SelectedIndex;
            // Parses the text of the four-digit password box into an integer.
            info.Password = Convert.ToInt32(this.utxtPassword.Text);
            // Index 22 is sent as 32, matching the list built in LoadInit.
            info.MaxTag = (byte)(this.cmbMaxTag.SelectedIndex + 10);
            return info;
        }

        private void btnSetPara_Click(object sender, System.EventArgs e)
        {
            this.btnSetPara.Enabled = false;
            BasicParaInfo temp = GetBasicParaInfo();
            // Sends the whole record in one call; a result of 0 means the reader accepted it.
            int result = SystemPub.PComm.SetConfig(temp);
            if (result == 0)
            {
                // The shared record is replaced with a clone only on success, so after a failure
                // it still holds the last accepted or read settings.
                SystemPub.BasicParameter = temp.Clone();
                OutPut.OutPutMessage("设置成功!", "Set Succeed!", result);
            }
            else
                OutPut.OutPutMessage("设置失败!", "Set Fail!", result);
            this.btnSetPara.Enabled = true;
        }
        #endregion

        #region//界面切换
        /// <summary>
        /// Switches to the senior view: exactly one of the two panels is visible, and only the
        /// reset button for that view shows, while Default All stays visible.
        /// </summary>
        private void btnSenior_Click(object sender, System.EventArgs e)
        {
            this.btnSenior.Enabled = false;
            this.btnBasic.Enabled = true;
            this.pnlBasic.Visible = false;
            this.pnlSenior.Visible = true;
            this.btnDefaultBasic.Visible = false;
            this.btnDefaultSenior.Visible = true;
        }

        /// <summary>
        /// Called from Load as well as by the button, so the panel always opens on the basic view.
        /// </summary>
        private void btnBasic_Click(object sender, System.EventArgs e)
        {
            this.btnBasic.Enabled = false;
            this.btnSenior.Enabled = true;
            this.pnlSenior.Visible = false;
            this.pnlBasic.Visible = true;
            this.btnDefaultSenior.Visible = false;
            this.btnDefaultBasic.Visible = true;
        }
        #endregion

        #region 界面简化控制与参数强制设置

        private void cmbFreqHopping_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 1 shows the six hopping frequencies and 0 shows the single fixed frequency;
            // with no selection (-1) both are hidden.
            this.pnlHoppingM.Visible = this.cmbFreqHopping.SelectedIndex == 1;
            this.pnlHoppingF.Visible = this.cmbFreqHopping.SelectedIndex == 0;
        }

        private void cmbEncrypt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The chained assignment gives the label and the password box the same visibility,
            // shown only when encryption is enabled.
            this.lblPassword.Visible = this.utxtPassword.Visible = this.cmbEncrypt.SelectedIndex == 1;
        }

        private void cmbCardType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both optional panels are hidden first so that switching to another card type hides
            // whichever one was open.
            this.pnlMultData.Visible = false;
            this.pnlMaxTag.Visible = false;
            // Index 3 (multi-data) shows area, start word and length; index 2 (multi-tag) shows
            // the max-tag list.
            if (this.cmbCardType.SelectedIndex == 3)
            { 
                this.pnlMultData.Visible = true;
            }
            else if (this.cmbCardType.SelectedIndex == 2)
            { 
                this.pnlMaxTag.Visible = true;
            }
        }

        private void txtChangePwd_TextChanged(object sender, System.EventArgs e)
        {
            // Each keystroke compares the whole text to a fixed ten-character value, the box's
            // maximum length; on a match the encryption panel replaces the entry panel, and
            // nothing in this class hides it again.
            if (this.txtChangePwd.Text == "0987654321")
            { 
                this.pnlPwd.Visible = true;
                this.pnlChangePwd.Visible = false;
            }
        }
        #endregion

        #region 控件声明
        private System.Windows.Forms.Label lblMemory;
        private System.Windows.Forms.ComboBox cmbStartWord;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.ComboBox cmbLength;
        private System.Windows.Forms.Label lblStartAddress;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label lblMaxTag;
        private System.Windows.Forms.ComboBox cmbMaxTag;
        private System.Windows.Forms.Panel pnlHoppingF;
        private SOLRINIX.Controls.UserTextBox utxtPassword;
        private System.Windows.Forms.Panel pnlPwd;
        private System.Windows.Forms.CheckBox chkAntenna4;
        private System.Windows.Forms.CheckBox chkAntenna3;
        private System.Windows.Forms.CheckBox chkAntenna2;
        private System.Windows.Forms.CheckBox chkAntenna1;
        private System.Windows.Forms.Button btnDefaultSenior;
        private System.Windows.Forms.Button btnDefaultAll;
        private System.Windows.Forms.Panel pnlMaxTag;
        private System.Windows.Forms.Panel pnlChangePwd;
        private System.Windows.Forms.TextBox txtChangePwd;
        private System.Windows.Forms.Label lblChangePwd;
        private System.Windows.Forms.Label lblChangePwdSymbol;
        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when called from Dispose(true), then
            // lets the base class release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary> 
        // 设计器支持所需的方法
        // </summary>
        private void InitializeComponent()
        {
            this.pnlSenior = new System.Windows.Forms.Panel();
            this.grbHopping = new System.Windows.Forms.GroupBox();
            this.pnlHoppingM = new System.Windows.Forms.Panel();
            this.lblHopping6Symbol = new System.Windows.Forms.Label();
            this.lblHopping3Symbol = new System.Windows.Forms.Label();
            this.lblHopping5Symbol = new System.Windows.Forms.Label();
            this.lblHopping2Symbol = new System.Windows.Forms.Label();
            this.lblHopping4Symbol = new System.Windows.Forms.Label();
            this.lblHopping1Symbol = new System.Windows.Forms.Label();
            this.cmbHopping6 = new System.Windows.Forms.ComboBox();
            this.lblHopping6 = new System.Windows.Forms.Label();
            this.cmbHopping5 = new System.Windows.Forms.ComboBox();
            this.lblHopping5 = new System.Windows.Forms.Label();
            this.cmbHopping3 = new System.Windows.Forms.ComboBox();
            this.lblHopping3 = new System.Windows.Forms.Label();
            this.cmbHopping2 = new System.Windows.Forms.ComboBox();
            this.lblHopping2 = new System.Windows.Forms.Label();
            this.cmbHopping4 = new System.Windows.Forms.ComboBox();
            this.lblHopping4 = new System.Windows.Forms.Label();
            this.cmbHopping1 = new System.Windows.Forms.ComboBox();
            this.lblHopping1 = new System.Windows.Forms.Label();
            this.pnlHoppingF = new System.Windows.Forms.Panel();
            this.lblFixedFreqSymbol = new System.Windows.Forms.Label();
            this.lblFixedFreq = new System.Windows.Forms.Label();
            this.cmbFixedFreq = new System.Windows.Forms.ComboBox();
            this.pnlHoppingO = new System.Windows.Forms.Panel();
            this.cmbFreqHopping = new System.Windows.Forms.ComboBox();
            this.btnChina = new System.Windows.Forms.Button();
            this.btnAmerica = new System.Windows.Forms.Button();
            this.lblFreqHopping = new System.Windows.Forms.Label();
            this.btnEurope = new System.Windows.Forms.Button();
            this.grbSenior = new System.Windows.Forms.GroupBox();
            this.pnlMaxTag = new System.Windows.Forms.Panel();
            this.lblMaxTag = new System.Windows.Forms.Label();
            this.cmbMaxTag = new System.Windows.Forms.ComboBox();
            this.pnlMultData = new System.Windows.Forms.Panel();
            this.lblLengthSymbol = new System.Windows.Forms.Label();
            this.lblMemory = new System.Windows.Forms.Label();
            this.cmbStartWord = new System.Windows.Forms.ComboBox();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.cmbLength = new System.Windows.Forms.ComboBox();
            this.lblStartAddress = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.pnlHopping = new System.Windows.Forms.Panel();
            this.pnlPwd = new System.Windows.Forms.Panel();
            this.utxtPassword = new SOLRINIX.Controls.UserTextBox();
            this.lblEncrypt = new System.Windows.Forms.Label();
            this.cmbEncrypt = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.pnlChangePwd = new System.Windows.Forms.Panel();
            this.lblChangePwdSymbol = new System.Windows.Forms.Label();
            this.txtChangePwd = new System.Windows.Forms.TextBox();
            this.lblChangePwd = new System.Windows.Forms.Label();
            this.pnlParaS = new System.Windows.Forms.Panel();
            this.chkAntenna4 = new System.Windows.Forms.CheckBox();
            this.chkAntenna3 = new System.Windows.Forms.CheckBox();
            this.chkAntenna2 = new System.Windows.Forms.CheckBox();
            this.chkAntenna1 = new System.Windows.Forms.CheckBox();
            this.lblAntenna = new System.Windows.Forms.Label();
            this.pnlBasic = new System.Windows.Forms.Panel();
            this.grbParaB = new System.Windows.Forms.GroupBox();
            this.pnlBuzzer = new System.Windows.Forms.Panel();
            this.cmbCardType = new System.Windows.Forms.ComboBox();
            this.lblCardType = new System.Windows.Forms.Label();
            this.cmbBuzzer = new System.Windows.Forms.ComboBox();
            this.lblBuzzer = new System.Windows.Forms.Label();
            this.pnlParaB = new System.Windows.Forms.Panel();
            this.lblPowerSizeSymbol = new System.Windows.Forms.Label();
            this.lblWorkMode = new System.Windows.Forms.Label();
            this.lblPowerSize = new System.Windows.Forms.Label();
            this.cmbTrigger = new System.Windows.Forms.ComboBox();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.cmbWorkMode = new System.Windows.Forms.ComboBox();
            this.lblSendIDintervalSymbol = new System.Windows.Forms.Label();
            this.cmbOutputMode = new System.Windows.Forms.ComboBox();
            this.lblSameIDintervalSymbol = new System.Windows.Forms.Label();
            this.cmbPowerSize = new System.Windows.Forms.ComboBox();
            this.nudReadInterval = new System.Windows.Forms.NumericUpDown();
            this.lblSameIDinterval = new System.Windows.Forms.Label();
            this.nudSameIDinterval = new System.Windows.Forms.NumericUpDown();
            this.lblReadInterval = new System.Windows.Forms.Label();
            this.grbWiegand = new System.Windows.Forms.GroupBox();
            this.pnlWiegand = new System.Windows.Forms.Panel();
            this.lblPulseWidthSymbol = new System.Windows.Forms.Label();
            this.lblByteOffsetSymbol = new System.Windows.Forms.Label();
            this.nudPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.nudByteOffset = new System.Windows.Forms.NumericUpDown();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.lblByteOffset = new System.Windows.Forms.Label();
            this.lblPulsePeriodSymbol = new System.Windows.Forms.Label();
            this.lblOutIntervalSymbol = new System.Windows.Forms.Label();
            this.nudPulsePeriod = new System.Windows.Forms.NumericUpDown();
            this.nudOutInterval = new System.Windows.Forms.NumericUpDown();
            this.lblPulsePeriod = new System.Windows.Forms.Label();
            this.lblOutInterval = new System.Windows.Forms.Label();
            this.pnlChange = new System.Windows.Forms.Panel();
            this.btnSenior = new System.Windows.Forms.Button();
            this.btnBasic = new System.Windows.Forms.Button();
            this.pnlBtnBasic = new System.Windows.Forms.Panel();
            this.btnDefaultAll = new System.Windows.Forms.Button();
            this.btnDefaultSenior = new System.Windows.Forms.Button();
            this.btnDefaultBasic = new System.Windows.Forms.Button();
            this.btnSetPara = new System.Windows.Forms.Button();
            this.btnGetPara = new System.Windows.Forms.Button();
            this.pnlSenior.SuspendLayout();
            this.grbHopping.SuspendLayout();
            this.pnlHoppingM.SuspendLayout();
            this.pnlHoppingF.SuspendLayout();
            this.pnlHoppingO.SuspendLayout();
            this.grbSenior.SuspendLayout();
            this.pnlMaxTag.SuspendLayout();
            this.pnlMultData.SuspendLayout();
            this.pnlPwd.SuspendLayout();
            this.pnlChangePwd.SuspendLayout();
            this.pnlParaS.SuspendLayout();
            this.pnlBasic.SuspendLayout();
            this.grbParaB.SuspendLayout();
            this.pnlBuzzer.SuspendLayout();
            this.pnlParaB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameIDinterval)).BeginInit();
            this.grbWiegand.SuspendLayout();
            this.pnlWiegand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).BeginInit();
            this.pnlChange.SuspendLayout();
            this.pnlBtnBasic.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSenior
            // 
            this.pnlSenior.AutoSize = true;
            this.pnlSenior.Controls.Add(this.grbHopping);
            this.pnlSenior.Controls.Add(this.grbSenior);
            this.pnlSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSenior.Location = new System.Drawing.Point(0, 240);
            this.pnlSenior.Name = "pnlSenior";
            this.pnlSenior.Size = new System.Drawing.Size(780, 331);
            this.pnlSenior.TabIndex = 90;
            this.pnlSenior.Visible = false;
            // 
            // grbHopping
            // 
            this.grbHopping.AutoSize = true;
            this.grbHopping.Controls.Add(this.pnlHoppingM);
            this.grbHopping.Controls.Add(this.pnlHoppingF);
            this.grbHopping.Controls.Add(this.pnlHoppingO);
            this.grbHopping.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbHopping.Location = new System.Drawing.Point(0, 186);
            this.grbHopping.Name = "grbHopping";
            this.grbHopping.Size = new System.Drawing.Size(780, 145);
            this.grbHopping.TabIndex = 91;
            this.grbHopping.TabStop = false;
            this.grbHopping.Text = "Freq Parameters Input Zone";
            // 
            // pnlHoppingM
            // 
            this.pnlHoppingM.Controls.Add(this.lblHopping6Symbol);
            this.pnlHoppingM.Controls.Add(this.lblHopping3Symbol);
            this.pnlHoppingM.Controls.Add(this.lblHopping5Symbol);
            this.pnlHoppingM.Controls.Add(this.lblHopping2Symbol);
            this.pnlHoppingM.Controls.Add(this.lblHopping4Symbol);
            this.pnlHoppingM.Controls.Add(this.lblHopping1Symbol);
            this.pnlHoppingM.Controls.Add(this.cmbHopping6);
            this.pnlHoppingM.Controls.Add(this.lblHopping6);
            this.pnlHoppingM.Controls.Add(this.cmbHopping5);
            this.pnlHoppingM.Controls.Add(this.lblHopping5);
            this.pnlHoppingM.Controls.Add(this.cmbHopping3);
            this.pnlHoppingM.Controls.Add(this.lblHopping3);
            this.pnlHoppingM.Controls.Add(this.cmbHopping2);
            this.pnlHoppingM.Controls.Add(this.lblHopping2);
            this.pnlHoppingM.Controls.Add(this.cmbHopping4);
            this.pnlHoppingM.Controls.Add(this.lblHopping4);
            this.pnlHoppingM.Controls.Add(this.cmbHopping1);
            this.pnlHoppingM.Controls.Add(this.lblHopping1);
            this.pnlHoppingM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHoppingM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlHoppingM.Location = new System.Drawing.Point(3, 87);
            this.pnlHoppingM.Name = "pnlHoppingM";
            this.pnlHoppingM.Size = new System.Drawing.Size(774, 70);
            this.pnlHoppingM.TabIndex = 87;
            // 
            // lblHopping6Symbol
            // 
            this.lblHopping6Symbol.AutoSize = true;
            this.lblHopping6Symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping6Symbol.Location = new System.Drawing.Point(731, 42);
            this.lblHopping6Symbol.Name = "lblHopping6Symbol";
            this.lblHopping6Symbol.Size = new System.Drawing.Size(36, 17);
            this.lblHopping6Symbol.TabIndex = 112;
            this.lblHopping6Symbol.Text = "MHz";
            // 
            // lblHopping3Symbol
            // 
            this.lblHopping3Symbol.AutoSize = true;
            this.lblHopping3Symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping3Symbol.Location = new System.Drawing.Point(731, 11);
            this.lblHopping3Symbol.Name = "lblHopping3Symbol";
            this.lblHopping3Symbol.Size = new System.Drawing.Size(36, 17);
            this.lblHopping3Symbol.TabIndex = 111;
            this.lblHopping3Symbol.Text = "MHz";
            // 
            // lblHopping5Symbol
            // 
            this.lblHopping5Symbol.AutoSize = true;
            this.lblHopping5Symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping5Symbol.Location = new System.Drawing.Point(475, 42);
            this.lblHopping5Symbol.Name = "lblHopping5Symbol";
            this.lblHopping5Symbol.Size = new System.Drawing.Size(36, 17);
            this.lblHopping5Symbol.TabIndex = 110;
            this.lblHopping5Symbol.Text = "MHz";
            // 
            // lblHopping2Symbol
            // 
            this.lblHopping2Symbol.AutoSize = true;
            this.lblHopping2Symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping2Symbol.Location = new System.Drawing.Point(475, 12);
            this.lblHopping2Symbol.Name = "lblHopping2Symbol";
            this.lblHopping2Symbol.Size = new System.Drawing.Size(36, 17);
            this.lblHopping2Symbol.TabIndex = 109;
            this.lblHopping2Symbol.Text = "MHz";
            // 
            // lblHopping4Symbol
            // 
            this.lblHopping4Symbol.AutoSize = true;
            this.lblHopping4Symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping4Symbol.Location = new System.Drawing.Point(220, 42);
            this.lblHopping4Symbol.Name = "lblHopping4Symbol";
            this.lblHopping4Symbol.Size = new System.Drawing.Size(36, 17);
            this.lblHopping4Symbol.TabIndex = 108;
            this.lblHopping4Symbol.Text = "MHz";
            // 
            // lblHopping1Symbol
            // 
            this.lblHopping1Symbol.AutoSize = true;
            this.lblHopping1Symbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping1Symbol.Location = new System.Drawing.Point(220, 12);
            this.lblHopping1Symbol.Name = "lblHopping1Symbol";
            this.lblHopping1Symbol.Size = new System.Drawing.Size(36, 17);
            this.lblHopping1Symbol.TabIndex = 107;
            this.lblHopping1Symbol.Text = "MHz";
            // 
            // cmbHopping6
            // 
            this.cmbHopping6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHopping6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHopping6.FormattingEnabled = true;
            this.cmbHopping6.Location = new System.Drawing.Point(640, 38);
            this.cmbHopping6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbHopping6.Name = "cmbHopping6";
            this.cmbHopping6.Size = new System.Drawing.Size(89, 25);
            this.cmbHopping6.TabIndex = 100;
            this.cmbHopping6.TabStop = false;
            // 
            // lblHopping6
            // 
            this.lblHopping6.AutoSize = true;
            this.lblHopping6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping6.Location = new System.Drawing.Point(522, 42);
            this.lblHopping6.Name = "lblHopping6";
            this.lblHopping6.Size = new System.Drawing.Size(103, 17);
            this.lblHopping6.TabIndex = 101;
            this.lblHopping6.Text = "Hopping Freq6:";
            // 
            // cmbHopping5
            // 
            this.cmbHopping5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHopping5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHopping5.FormattingEnabled = true;
            this.cmbHopping5.Location = new System.Drawing.Point(385, 38);
            this.cmbHopping5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbHopping5.Name = "cmbHopping5";
            this.cmbHopping5.Size = new System.Drawing.Size(89, 25);
            this.cmbHopping5.TabIndex = 98;
            this.cmbHopping5.TabStop = false;
            // 
            // lblHopping5
            // 
            this.lblHopping5.AutoSize = true;
            this.lblHopping5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping5.Location = new System.Drawing.Point(267, 42);
            this.lblHopping5.Name = "lblHopping5";
            this.lblHopping5.Size = new System.Drawing.Size(103, 17);
            this.lblHopping5.TabIndex = 99;
            this.lblHopping5.Text = "Hopping Freq5:";
            // 
            // cmbHopping3
            // 
            this.cmbHopping3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHopping3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHopping3.FormattingEnabled = true;
            this.cmbHopping3.Location = new System.Drawing.Point(640, 8);
            this.cmbHopping3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbHopping3.Name = "cmbHopping3";
            this.cmbHopping3.Size = new System.Drawing.Size(89, 25);
            this.cmbHopping3.TabIndex = 96;
            this.cmbHopping3.TabStop = false;
            // 
            // lblHopping3
            // 
            this.lblHopping3.AutoSize = true;
            this.lblHopping3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping3.Location = new System.Drawing.Point(522, 12);
            this.lblHopping3.Name = "lblHopping3";
            this.lblHopping3.Size = new System.Drawing.Size(103, 17);
            this.lblHopping3.TabIndex = 97;
            this.lblHopping3.Text = "Hopping Freq3:";
            // 
            // cmbHopping2
            // 
            this.cmbHopping2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHopping2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHopping2.FormattingEnabled = true;
            this.cmbHopping2.Location = new System.Drawing.Point(385, 8);
            this.cmbHopping2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbHopping2.Name = "cmbHopping2";
            this.cmbHopping2.Size = new System.Drawing.Size(89, 25);
            this.cmbHopping2.TabIndex = 94;
            this.cmbHopping2.TabStop = false;
            // 
            // lblHopping2
            // 
            this.lblHopping2.AutoSize = true;
            this.lblHopping2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping2.Location = new System.Drawing.Point(267, 12);
            this.lblHopping2.Name = "lblHopping2";
            this.lblHopping2.Size = new System.Drawing.Size(103, 17);
            this.lblHopping2.TabIndex = 95;
            this.lblHopping2.Text = "Hopping Freq2:";
            // 
            // cmbHopping4
            // 
            this.cmbHopping4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHopping4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHopping4.FormattingEnabled = true;
            this.cmbHopping4.Location = new System.Drawing.Point(130, 38);
            this.cmbHopping4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbHopping4.Name = "cmbHopping4";
            this.cmbHopping4.Size = new System.Drawing.Size(89, 25);
            this.cmbHopping4.TabIndex = 92;
            this.cmbHopping4.TabStop = false;
            // 
            // lblHopping4
            // 
            this.lblHopping4.AutoSize = true;
            this.lblHopping4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping4.Location = new System.Drawing.Point(12, 42);
            this.lblHopping4.Name = "lblHopping4";
            this.lblHopping4.Size = new System.Drawing.Size(103, 17);
            this.lblHopping4.TabIndex = 93;
            this.lblHopping4.Text = "Hopping Freq4:";
            // 
            // cmbHopping1
            // 
            this.cmbHopping1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHopping1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHopping1.FormattingEnabled = true;
            this.cmbHopping1.Location = new System.Drawing.Point(130, 8);
            this.cmbHopping1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbHopping1.Name = "cmbHopping1";
            this.cmbHopping1.Size = new System.Drawing.Size(89, 25);
            this.cmbHopping1.TabIndex = 90;
            this.cmbHopping1.TabStop = false;
            // 
            // lblHopping1
            // 
            this.lblHopping1.AutoSize = true;
            this.lblHopping1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHopping1.Location = new System.Drawing.Point(12, 12);
            this.lblHopping1.Name = "lblHopping1";
            this.lblHopping1.Size = new System.Drawing.Size(103, 17);
            this.lblHopping1.TabIndex = 91;
            this.lblHopping1.Text = "Hopping Freq1:";
            // 
            // pnlHoppingF
            // 
            this.pnlHoppingF.Controls.Add(this.lblFixedFreqSymbol);
            this.pnlHoppingF.Controls.Add(this.lblFixedFreq);
            this.pnlHoppingF.Controls.Add(this.cmbFixedFreq);
            this.pnlHoppingF.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHoppingF.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlHoppingF.Location = new System.Drawing.Point(3, 49);
            this.pnlHoppingF.Name = "pnlHoppingF";
            this.pnlHoppingF.Size = new System.Drawing.Size(774, 38);
            this.pnlHoppingF.TabIndex = 89;
            // 
            // lblFixedFreqSymbol
            // 
            this.lblFixedFreqSymbol.AutoSize = true;
            this.lblFixedFreqSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFixedFreqSymbol.Location = new System.Drawing.Point(220, 12);
            this.lblFixedFreqSymbol.Name = "lblFixedFreqSymbol";
            this.lblFixedFreqSymbol.Size = new System.Drawing.Size(36, 17);
            this.lblFixedFreqSymbol.TabIndex = 106;
            this.lblFixedFreqSymbol.Text = "MHz";
            // 
            // lblFixedFreq
            // 
            this.lblFixedFreq.AutoSize = true;
            this.lblFixedFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFixedFreq.Location = new System.Drawing.Point(12, 12);
            this.lblFixedFreq.Name = "lblFixedFreq";
            this.lblFixedFreq.Size = new System.Drawing.Size(75, 17);
            this.lblFixedFreq.TabIndex = 81;
            this.lblFixedFreq.Text = "Fixed Freq:";
            // 
            // cmbFixedFreq
            // 
            this.cmbFixedFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFixedFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbFixedFreq.FormattingEnabled = true;
            this.cmbFixedFreq.Location = new System.Drawing.Point(130, 8);
            this.cmbFixedFreq.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbFixedFreq.Name = "cmbFixedFreq";
            this.cmbFixedFreq.Size = new System.Drawing.Size(89, 25);
            this.cmbFixedFreq.TabIndex = 80;
            this.cmbFixedFreq.TabStop = false;
            // 
            // pnlHoppingO
            // 
            this.pnlHoppingO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHoppingO.Controls.Add(this.cmbFreqHopping);
            this.pnlHoppingO.Controls.Add(this.btnChina);
            this.pnlHoppingO.Controls.Add(this.btnAmerica);
            this.pnlHoppingO.Controls.Add(this.lblFreqHopping);
            this.pnlHoppingO.Controls.Add(this.btnEurope);
            this.pnlHoppingO.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHoppingO.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlHoppingO.Location = new System.Drawing.Point(3, 17);
            this.pnlHoppingO.Name = "pnlHoppingO";
            this.pnlHoppingO.Size = new System.Drawing.Size(774, 32);
            this.pnlHoppingO.TabIndex = 88;
            // 
            // cmbFreqHopping
            // 
            this.cmbFreqHopping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFreqHopping.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbFreqHopping.FormattingEnabled = true;
            this.cmbFreqHopping.Items.AddRange(new object[] {
            "DisEnable",
            "Enable"});
            this.cmbFreqHopping.Location = new System.Drawing.Point(130, 2);
            this.cmbFreqHopping.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbFreqHopping.Name = "cmbFreqHopping";
            this.cmbFreqHopping.Size = new System.Drawing.Size(89, 25);
            this.cmbFreqHopping.TabIndex = 105;
            this.cmbFreqHopping.TabStop = false;
            this.cmbFreqHopping.SelectedIndexChanged += new System.EventHandler(this.cmbFreqHopping_SelectedIndexChanged);
            // 
            // btnChina
            // 
            this.btnChina.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChina.Location = new System.Drawing.Point(270, 1);
            this.btnChina.Name = "btnChina";
            this.btnChina.Size = new System.Drawing.Size(107, 27);
            this.btnChina.TabIndex = 104;
            this.btnChina.TabStop = false;
            this.btnChina.Text = "China";
            this.btnChina.UseVisualStyleBackColor = true;
            this.btnChina.Click += new System.EventHandler(this.btnChina_Click);
            // 
            // btnAmerica
            // 
            this.btnAmerica.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAmerica.Location = new System.Drawing.Point(397, 1);
            this.btnAmerica.Name = "btnAmerica";
            this.btnAmerica.Size = new System.Drawing.Size(107, 27);
            this.btnAmerica.TabIndex = 103;
            this.btnAmerica.TabStop = false;
            this.btnAmerica.Text = "America";
            this.btnAmerica.UseVisualStyleBackColor = true;
            this.btnAmerica.Click += new System.EventHandler(this.btnAmerica_Click);
            // 
            // lblFreqHopping
            // 
            this.lblFreqHopping.AutoSize = true;
            this.lblFreqHopping.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFreqHopping.Location = new System.Drawing.Point(12, 6);
            this.lblFreqHopping.Name = "lblFreqHopping";
            this.lblFreqHopping.Size = new System.Drawing.Size(118, 17);
            this.lblFreqHopping.TabIndex = 68;
            this.lblFreqHopping.Text = "Hopping Enabled:";
            // 
            // btnEurope
            // 
            this.btnEurope.AutoSize = true;
            this.btnEurope.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEurope.Location = new System.Drawing.Point(524, 1);
            this.btnEurope.Name = "btnEurope";
            this.btnEurope.Size = new System.Drawing.Size(107, 27);
            this.btnEurope.TabIndex = 102;
            this.btnEurope.TabStop = false;
            this.btnEurope.Text = "Europe";
            this.btnEurope.UseVisualStyleBackColor = true;
            this.btnEurope.Click += new System.EventHandler(this.btnEurope_Click);
            // 
            // grbSenior
            // 
            this.grbSenior.AutoSize = true;
            this.grbSenior.BackColor = System.Drawing.Color.Transparent;
            this.grbSenior.Controls.Add(this.pnlMaxTag);
            this.grbSenior.Controls.Add(this.pnlMultData);
            this.grbSenior.Controls.Add(this.pnlHopping);
            this.grbSenior.Controls.Add(this.pnlPwd);
            this.grbSenior.Controls.Add(this.pnlChangePwd);
            this.grbSenior.Controls.Add(this.pnlParaS);
            this.grbSenior.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSenior.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbSenior.Location = new System.Drawing.Point(0, 0);
            this.grbSenior.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbSenior.Name = "grbSenior";
            this.grbSenior.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbSenior.Size = new System.Drawing.Size(780, 186);
            this.grbSenior.TabIndex = 90;
            this.grbSenior.TabStop = false;
            this.grbSenior.Text = "Senior Parameters Input Zone";
            // 
            // pnlMaxTag
            // 
            this.pnlMaxTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMaxTag.Controls.Add(this.lblMaxTag);
            this.pnlMaxTag.Controls.Add(this.cmbMaxTag);
            this.pnlMaxTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMaxTag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMaxTag.Location = new System.Drawing.Point(3, 149);
            this.pnlMaxTag.Name = "pnlMaxTag";
            this.pnlMaxTag.Size = new System.Drawing.Size(774, 32);
            this.pnlMaxTag.TabIndex = 92;
            this.pnlMaxTag.Visible = false;
            // 
            // lblMaxTag
            // 
            this.lblMaxTag.AutoSize = true;
            this.lblMaxTag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMaxTag.Location = new System.Drawing.Point(12, 6);
            this.lblMaxTag.Name = "lblMaxTag";
            this.lblMaxTag.Size = new System.Drawing.Size(98, 17);
            this.lblMaxTag.TabIndex = 87;
            this.lblMaxTag.Text = "Max Read Tag:";
            // 
            // cmbMaxTag
            // 
            this.cmbMaxTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxTag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbMaxTag.FormattingEnabled = true;
            this.cmbMaxTag.Location = new System.Drawing.Point(130, 2);
            this.cmbMaxTag.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbMaxTag.Name = "cmbMaxTag";
            this.cmbMaxTag.Size = new System.Drawing.Size(89, 25);
            this.cmbMaxTag.TabIndex = 86;
            this.cmbMaxTag.TabStop = false;
            // 
            // pnlMultData
            // 
            this.pnlMultData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMultData.Controls.Add(this.lblLengthSymbol);
            this.pnlMultData.Controls.Add(this.lblMemory);
            this.pnlMultData.Controls.Add(this.cmbStartWord);
            this.pnlMultData.Controls.Add(this.cmbArea);
            this.pnlMultData.Controls.Add(this.cmbLength);
            this.pnlMultData.Controls.Add(this.lblStartAddress);
            this.pnlMultData.Controls.Add(this.lblLength);
            this.pnlMultData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMultData.Location = new System.Drawing.Point(3, 117);
            this.pnlMultData.Name = "pnlMultData";
            this.pnlMultData.Size = new System.Drawing.Size(774, 32);
            this.pnlMultData.TabIndex = 88;
            this.pnlMultData.Visible = false;
            // 
            // lblLengthSymbol
            // 
            this.lblLengthSymbol.AutoSize = true;
            this.lblLengthSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLengthSymbol.Location = new System.Drawing.Point(731, 6);
            this.lblLengthSymbol.Name = "lblLengthSymbol";
            this.lblLengthSymbol.Size = new System.Drawing.Size(21, 17);
            this.lblLengthSymbol.TabIndex = 92;
            this.lblLengthSymbol.Text = "*2";
            // 
            // lblMemory
            // 
            this.lblMemory.AutoSize = true;
            this.lblMemory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemory.Location = new System.Drawing.Point(12, 6);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.Size = new System.Drawing.Size(62, 17);
            this.lblMemory.TabIndex = 87;
            this.lblMemory.Text = "Memory:";
            // 
            // cmbStartWord
            // 
            this.cmbStartWord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartWord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStartWord.FormattingEnabled = true;
            this.cmbStartWord.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbStartWord.Location = new System.Drawing.Point(385, 2);
            this.cmbStartWord.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbStartWord.Name = "cmbStartWord";
            this.cmbStartWord.Size = new System.Drawing.Size(89, 25);
            this.cmbStartWord.TabIndex = 88;
            this.cmbStartWord.TabStop = false;
            // 
            // cmbArea
            // 
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Items.AddRange(new object[] {
            "2-TID",
            "3-User"});
            this.cmbArea.Location = new System.Drawing.Point(130, 2);
            this.cmbArea.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(89, 25);
            this.cmbArea.TabIndex = 86;
            this.cmbArea.TabStop = false;
            // 
            // cmbLength
            // 
            this.cmbLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLength.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbLength.FormattingEnabled = true;
            this.cmbLength.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cmbLength.Location = new System.Drawing.Point(640, 2);
            this.cmbLength.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbLength.Name = "cmbLength";
            this.cmbLength.Size = new System.Drawing.Size(89, 25);
            this.cmbLength.TabIndex = 89;
            this.cmbLength.TabStop = false;
            // 
            // lblStartAddress
            // 
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStartAddress.Location = new System.Drawing.Point(267, 6);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new System.Drawing.Size(93, 17);
            this.lblStartAddress.TabIndex = 90;
            this.lblStartAddress.Text = "Start Address:";
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLength.Location = new System.Drawing.Point(522, 6);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(54, 17);
            this.lblLength.TabIndex = 91;
            this.lblLength.Text = "Length:";
            // 
            // pnlHopping
            // 
            this.pnlHopping.AutoSize = true;
            this.pnlHopping.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHopping.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlHopping.Location = new System.Drawing.Point(3, 117);
            this.pnlHopping.Name = "pnlHopping";
            this.pnlHopping.Size = new System.Drawing.Size(774, 0);
            this.pnlHopping.TabIndex = 87;
            // 
            // pnlPwd
            // 
            this.pnlPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPwd.Controls.Add(this.utxtPassword);
            this.pnlPwd.Controls.Add(this.lblEncrypt);
            this.pnlPwd.Controls.Add(this.cmbEncrypt);
            this.pnlPwd.Controls.Add(this.lblPassword);
            this.pnlPwd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlPwd.Location = new System.Drawing.Point(3, 85);
            this.pnlPwd.Name = "pnlPwd";
            this.pnlPwd.Size = new System.Drawing.Size(774, 32);
            this.pnlPwd.TabIndex = 91;
            this.pnlPwd.Visible = false;
            // 
            // utxtPassword
            // 
            this.utxtPassword.ErrorInvalid = false;
            this.utxtPassword.InputChar = '0';
            this.utxtPassword.InputMask = "0000";
            this.utxtPassword.Location = new System.Drawing.Point(385, 3);
            this.utxtPassword.MaxLength = 4;
            this.utxtPassword.Name = "utxtPassword";
            this.utxtPassword.Size = new System.Drawing.Size(89, 23);
            this.utxtPassword.StdInputMask = SOLRINIX.Controls.UserTextBox.InputMaskType.NumFour;
            this.utxtPassword.TabIndex = 110;
            this.utxtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.utxtPassword.Visible = false;
            // 
            // lblEncrypt
            // 
            this.lblEncrypt.AutoSize = true;
            this.lblEncrypt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEncrypt.Location = new System.Drawing.Point(12, 6);
            this.lblEncrypt.Name = "lblEncrypt";
            this.lblEncrypt.Size = new System.Drawing.Size(110, 17);
            this.lblEncrypt.TabIndex = 106;
            this.lblEncrypt.Text = "Encrypt Enabled:";
            // 
            // cmbEncrypt
            // 
            this.cmbEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncrypt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbEncrypt.FormattingEnabled = true;
            this.cmbEncrypt.Items.AddRange(new object[] {
            "DisEnable",
            "Enable"});
            this.cmbEncrypt.Location = new System.Drawing.Point(130, 2);
            this.cmbEncrypt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbEncrypt.Name = "cmbEncrypt";
            this.cmbEncrypt.Size = new System.Drawing.Size(89, 25);
            this.cmbEncrypt.TabIndex = 107;
            this.cmbEncrypt.TabStop = false;
            this.cmbEncrypt.SelectedIndexChanged += new System.EventHandler(this.cmbEncrypt_SelectedIndexChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new System.Drawing.Point(267, 6);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(69, 17);
            this.lblPassword.TabIndex = 108;
            this.lblPassword.Text = "Password:";
            this.lblPassword.Visible = false;
            // 
            // pnlChangePwd
            // 
            this.pnlChangePwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChangePwd.Controls.Add(this.lblChangePwdSymbol);
            this.pnlChangePwd.Controls.Add(this.txtChangePwd);
            this.pnlChangePwd.Controls.Add(this.lblChangePwd);
            this.pnlChangePwd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChangePwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlChangePwd.Location = new System.Drawing.Point(3, 53);
            this.pnlChangePwd.Name = "pnlChangePwd";
            this.pnlChangePwd.Size = new System.Drawing.Size(774, 32);
            this.pnlChangePwd.TabIndex = 93;
            // 
            // lblChangePwdSymbol
            // 
            this.lblChangePwdSymbol.AutoSize = true;
            this.lblChangePwdSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChangePwdSymbol.ForeColor = System.Drawing.Color.Red;
            this.lblChangePwdSymbol.Location = new System.Drawing.Point(410, 6);
            this.lblChangePwdSymbol.Name = "lblChangePwdSymbol";
            this.lblChangePwdSymbol.Size = new System.Drawing.Size(174, 17);
            this.lblChangePwdSymbol.TabIndex = 110;
            this.lblChangePwdSymbol.Text = "Encrypt authorized Symbol";
            // 
            // txtChangePwd
            // 
            this.txtChangePwd.Location = new System.Drawing.Point(145, 3);
            this.txtChangePwd.MaxLength = 10;
            this.txtChangePwd.Name = "txtChangePwd";
            this.txtChangePwd.PasswordChar = '*';
            this.txtChangePwd.Size = new System.Drawing.Size(259, 23);
            this.txtChangePwd.TabIndex = 109;
            this.txtChangePwd.TextChanged += new System.EventHandler(this.txtChangePwd_TextChanged);
            // 
            // lblChangePwd
            // 
            this.lblChangePwd.AutoSize = true;
            this.lblChangePwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChangePwd.Location = new System.Drawing.Point(12, 6);
            this.lblChangePwd.Name = "lblChangePwd";
            this.lblChangePwd.Size = new System.Drawing.Size(127, 17);
            this.lblChangePwd.TabIndex = 108;
            this.lblChangePwd.Text = "Encrypt authorized:";
            // 
            // pnlParaS
            // 
            this.pnlParaS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlParaS.Controls.Add(this.chkAntenna4);
            this.pnlParaS.Controls.Add(this.chkAntenna3);
            this.pnlParaS.Controls.Add(this.chkAntenna2);
            this.pnlParaS.Controls.Add(this.chkAntenna1);
            this.pnlParaS.Controls.Add(this.lblAntenna);
            this.pnlParaS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParaS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlParaS.Location = new System.Drawing.Point(3, 21);
            this.pnlParaS.Name = "pnlParaS";
            this.pnlParaS.Size = new System.Drawing.Size(774, 32);
            this.pnlParaS.TabIndex = 86;
            // 
            // chkAntenna4
            // 
            this.chkAntenna4.AutoSize = true;
            this.chkAntenna4.Location = new System.Drawing.Point(385, 4);
            this.chkAntenna4.Name = "chkAntenna4";
            this.chkAntenna4.Size = new System.Drawing.Size(65, 21);
            this.chkAntenna4.TabIndex = 85;
            this.chkAntenna4.Text = "ANT 4";
            this.chkAntenna4.UseVisualStyleBackColor = true;
            // 
            // chkAntenna3
            // 
            this.chkAntenna3.AutoSize = true;
            this.chkAntenna3.Location = new System.Drawing.Point(300, 4);
            this.chkAntenna3.Name = "chkAntenna3";
            this.chkAntenna3.Size = new System.Drawing.Size(65, 21);
            this.chkAntenna3.TabIndex = 84;
            this.chkAntenna3.Text = "ANT 3";
            this.chkAntenna3.UseVisualStyleBackColor = true;
            // 
            // chkAntenna2
            // 
            this.chkAntenna2.AutoSize = true;
            this.chkAntenna2.Location = new System.Drawing.Point(215, 4);
            this.chkAntenna2.Name = "chkAntenna2";
            this.chkAntenna2.Size = new System.Drawing.Size(65, 21);
            this.chkAntenna2.TabIndex = 83;
            this.chkAntenna2.Text = "ANT 2";
            this.chkAntenna2.UseVisualStyleBackColor = true;
            // 
            // chkAntenna1
            // 
            this.chkAntenna1.AutoSize = true;
            this.chkAntenna1.Location = new System.Drawing.Point(130, 4);
            this.chkAntenna1.Name = "chkAntenna1";
            this.chkAntenna1.Size = new System.Drawing.Size(65, 21);
            this.chkAntenna1.TabIndex = 82;
            this.chkAntenna1.Text = "ANT 1";
            this.chkAntenna1.UseVisualStyleBackColor = true;
            // 
            // lblAntenna
            // 
            this.lblAntenna.AutoSize = true;
            this.lblAntenna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAntenna.Location = new System.Drawing.Point(12, 6);
            this.lblAntenna.Name = "lblAntenna";
            this.lblAntenna.Size = new System.Drawing.Size(97, 17);
            this.lblAntenna.TabIndex = 81;
            this.lblAntenna.Text = "Antenna Num:";
            // 
            // pnlBasic
            // 
            this.pnlBasic.AutoSize = true;
            this.pnlBasic.Controls.Add(this.grbParaB);
            this.pnlBasic.Controls.Add(this.grbWiegand);
            this.pnlBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasic.Location = new System.Drawing.Point(0, 32);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(780, 208);
            this.pnlBasic.TabIndex = 89;
            // 
            // grbParaB
            // 
            this.grbParaB.AutoSize = true;
            this.grbParaB.BackColor = System.Drawing.Color.Transparent;
            this.grbParaB.Controls.Add(this.pnlBuzzer);
            this.grbParaB.Controls.Add(this.pnlParaB);
            this.grbParaB.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbParaB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbParaB.Location = new System.Drawing.Point(0, 88);
            this.grbParaB.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbParaB.Name = "grbParaB";
            this.grbParaB.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbParaB.Size = new System.Drawing.Size(780, 120);
            this.grbParaB.TabIndex = 20;
            this.grbParaB.TabStop = false;
            this.grbParaB.Text = "Basic Parameters Input Zone";
            // 
            // pnlBuzzer
            // 
            this.pnlBuzzer.Controls.Add(this.cmbCardType);
            this.pnlBuzzer.Controls.Add(this.lblCardType);
            this.pnlBuzzer.Controls.Add(this.cmbBuzzer);
            this.pnlBuzzer.Controls.Add(this.lblBuzzer);
            this.pnlBuzzer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBuzzer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlBuzzer.Location = new System.Drawing.Point(3, 83);
            this.pnlBuzzer.Name = "pnlBuzzer";
            this.pnlBuzzer.Size = new System.Drawing.Size(774, 32);
            this.pnlBuzzer.TabIndex = 76;
            // 
            // cmbCardType
            // 
            this.cmbCardType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.Items.AddRange(new object[] {
            "18000-6B",
            "EPC(GEN 2)Single-Tag",
            "EPC(GEN 2)Multi-Tag",
            "EPC(GEN 2)Multi-Data",
            "18000-6B + EPC(GEN 2)"});
            this.cmbCardType.Location = new System.Drawing.Point(385, 2);
            this.cmbCardType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(344, 25);
            this.cmbCardType.TabIndex = 108;
            this.cmbCardType.TabStop = false;
            this.cmbCardType.Text = "EPC(GEN 2)Single-Tag";
            this.cmbCardType.SelectedIndexChanged += new System.EventHandler(this.cmbCardType_SelectedIndexChanged);
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCardType.Location = new System.Drawing.Point(267, 6);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(73, 17);
            this.lblCardType.TabIndex = 107;
            this.lblCardType.Text = "Card Tpye:";
            // 
            // cmbBuzzer
            // 
            this.cmbBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBuzzer.FormattingEnabled = true;
            this.cmbBuzzer.Items.AddRange(new object[] {
            "DisEnable",
            "Enabled"});
            this.cmbBuzzer.Location = new System.Drawing.Point(130, 2);
            this.cmbBuzzer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbBuzzer.Name = "cmbBuzzer";
            this.cmbBuzzer.Size = new System.Drawing.Size(89, 25);
            this.cmbBuzzer.TabIndex = 106;
            this.cmbBuzzer.TabStop = false;
            // 
            // lblBuzzer
            // 
            this.lblBuzzer.AutoSize = true;
            this.lblBuzzer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBuzzer.Location = new System.Drawing.Point(12, 6);
            this.lblBuzzer.Name = "lblBuzzer";
            this.lblBuzzer.Size = new System.Drawing.Size(104, 17);
            this.lblBuzzer.TabIndex = 68;
            this.lblBuzzer.Text = "Buzzer Enabled:";
            // 
            // pnlParaB
            // 
            this.pnlParaB.Controls.Add(this.lblPowerSizeSymbol);
            this.pnlParaB.Controls.Add(this.lblWorkMode);
            this.pnlParaB.Controls.Add(this.lblPowerSize);
            this.pnlParaB.Controls.Add(this.cmbTrigger);
            this.pnlParaB.Controls.Add(this.lblOutputMode);
            this.pnlParaB.Controls.Add(this.lblTrigger);
            this.pnlParaB.Controls.Add(this.cmbWorkMode);
            this.pnlParaB.Controls.Add(this.lblSendIDintervalSymbol);
            this.pnlParaB.Controls.Add(this.cmbOutputMode);
            this.pnlParaB.Controls.Add(this.lblSameIDintervalSymbol);
            this.pnlParaB.Controls.Add(this.cmbPowerSize);
            this.pnlParaB.Controls.Add(this.nudReadInterval);
            this.pnlParaB.Controls.Add(this.lblSameIDinterval);
            this.pnlParaB.Controls.Add(this.nudSameIDinterval);
            this.pnlParaB.Controls.Add(this.lblReadInterval);
            this.pnlParaB.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParaB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlParaB.Location = new System.Drawing.Point(3, 21);
            this.pnlParaB.Name = "pnlParaB";
            this.pnlParaB.Size = new System.Drawing.Size(774, 62);
            this.pnlParaB.TabIndex = 80;
            // 
            // lblPowerSizeSymbol
            // 
            this.lblPowerSizeSymbol.AutoSize = true;
            this.lblPowerSizeSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPowerSizeSymbol.Location = new System.Drawing.Point(220, 36);
            this.lblPowerSizeSymbol.Name = "lblPowerSizeSymbol";
            this.lblPowerSizeSymbol.Size = new System.Drawing.Size(28, 17);
            this.lblPowerSizeSymbol.TabIndex = 108;
            this.lblPowerSizeSymbol.Text = "dBi";
            // 
            // lblWorkMode
            // 
            this.lblWorkMode.AutoSize = true;
            this.lblWorkMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWorkMode.Location = new System.Drawing.Point(9, 6);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new System.Drawing.Size(83, 17);
            this.lblWorkMode.TabIndex = 58;
            this.lblWorkMode.Text = "Work Mode:";
            // 
            // lblPowerSize
            // 
            this.lblPowerSize.AutoSize = true;
            this.lblPowerSize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPowerSize.Location = new System.Drawing.Point(9, 36);
            this.lblPowerSize.Name = "lblPowerSize";
            this.lblPowerSize.Size = new System.Drawing.Size(77, 17);
            this.lblPowerSize.TabIndex = 59;
            this.lblPowerSize.Text = "Power Size:";
            // 
            // cmbTrigger
            // 
            this.cmbTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrigger.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbTrigger.FormattingEnabled = true;
            this.cmbTrigger.Items.AddRange(new object[] {
            "Close",
            "Low Trigger"});
            this.cmbTrigger.Location = new System.Drawing.Point(385, 32);
            this.cmbTrigger.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbTrigger.Name = "cmbTrigger";
            this.cmbTrigger.Size = new System.Drawing.Size(120, 25);
            this.cmbTrigger.TabIndex = 78;
            this.cmbTrigger.TabStop = false;
            // 
            // lblOutputMode
            // 
            this.lblOutputMode.AutoSize = true;
            this.lblOutputMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOutputMode.Location = new System.Drawing.Point(267, 6);
            this.lblOutputMode.Name = "lblOutputMode";
            this.lblOutputMode.Size = new System.Drawing.Size(94, 17);
            this.lblOutputMode.TabIndex = 60;
            this.lblOutputMode.Text = "Output Mode:";
            // 
            // lblTrigger
            // 
            this.lblTrigger.AutoSize = true;
            this.lblTrigger.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTrigger.Location = new System.Drawing.Point(267, 36);
            this.lblTrigger.Name = "lblTrigger";
            this.lblTrigger.Size = new System.Drawing.Size(95, 17);
            this.lblTrigger.TabIndex = 79;
            this.lblTrigger.Text = "Trigger Mode:";
            // 
            // cmbWorkMode
            // 
            this.cmbWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWorkMode.FormattingEnabled = true;
            this.cmbWorkMode.Items.AddRange(new object[] {
            "Command",
            "Active",
            "Passive"});
            this.cmbWorkMode.Location = new System.Drawing.Point(130, 2);
            this.cmbWorkMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbWorkMode.Name = "cmbWorkMode";
            this.cmbWorkMode.Size = new System.Drawing.Size(89, 25);
            this.cmbWorkMode.TabIndex = 14;
            this.cmbWorkMode.TabStop = false;
            // 
            // lblSendIDintervalSymbol
            // 
            this.lblSendIDintervalSymbol.AutoSize = true;
            this.lblSendIDintervalSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSendIDintervalSymbol.Location = new System.Drawing.Point(731, 6);
            this.lblSendIDintervalSymbol.Name = "lblSendIDintervalSymbol";
            this.lblSendIDintervalSymbol.Size = new System.Drawing.Size(26, 17);
            this.lblSendIDintervalSymbol.TabIndex = 72;
            this.lblSendIDintervalSymbol.Text = "ms";
            // 
            // cmbOutputMode
            // 
            this.cmbOutputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbOutputMode.FormattingEnabled = true;
            this.cmbOutputMode.Items.AddRange(new object[] {
            "1-RS232",
            "2-RS485",
            "3-TCPIP ",
            "4-CANBUS",
            "5-Syris",
            "6-Wiegand26",
            "7-Wiegand34"});
            this.cmbOutputMode.Location = new System.Drawing.Point(385, 2);
            this.cmbOutputMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbOutputMode.Name = "cmbOutputMode";
            this.cmbOutputMode.Size = new System.Drawing.Size(120, 25);
            this.cmbOutputMode.TabIndex = 15;
            this.cmbOutputMode.TabStop = false;
            // 
            // lblSameIDintervalSymbol
            // 
            this.lblSameIDintervalSymbol.AutoSize = true;
            this.lblSameIDintervalSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSameIDintervalSymbol.Location = new System.Drawing.Point(731, 36);
            this.lblSameIDintervalSymbol.Name = "lblSameIDintervalSymbol";
            this.lblSameIDintervalSymbol.Size = new System.Drawing.Size(14, 17);
            this.lblSameIDintervalSymbol.TabIndex = 71;
            this.lblSameIDintervalSymbol.Text = "s";
            // 
            // cmbPowerSize
            // 
            this.cmbPowerSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerSize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPowerSize.FormattingEnabled = true;
            this.cmbPowerSize.Location = new System.Drawing.Point(130, 32);
            this.cmbPowerSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cmbPowerSize.Name = "cmbPowerSize";
            this.cmbPowerSize.Size = new System.Drawing.Size(89, 25);
            this.cmbPowerSize.TabIndex = 17;
            this.cmbPowerSize.TabStop = false;
            // 
            // nudReadInterval
            // 
            this.nudReadInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudReadInterval.Location = new System.Drawing.Point(640, 3);
            this.nudReadInterval.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudReadInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudReadInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudReadInterval.Name = "nudReadInterval";
            this.nudReadInterval.Size = new System.Drawing.Size(89, 23);
            this.nudReadInterval.TabIndex = 16;
            this.nudReadInterval.TabStop = false;
            this.nudReadInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblSameIDinterval
            // 
            this.lblSameIDinterval.AutoSize = true;
            this.lblSameIDinterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSameIDinterval.Location = new System.Drawing.Point(522, 36);
            this.lblSameIDinterval.Name = "lblSameIDinterval";
            this.lblSameIDinterval.Size = new System.Drawing.Size(113, 17);
            this.lblSameIDinterval.TabIndex = 64;
            this.lblSameIDinterval.Text = "Same ID interval:";
            // 
            // nudSameIDinterval
            // 
            this.nudSameIDinterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudSameIDinterval.Location = new System.Drawing.Point(640, 33);
            this.nudSameIDinterval.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudSameIDinterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSameIDinterval.Name = "nudSameIDinterval";
            this.nudSameIDinterval.Size = new System.Drawing.Size(89, 23);
            this.nudSameIDinterval.TabIndex = 8;
            this.nudSameIDinterval.TabStop = false;
            this.nudSameIDinterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblReadInterval
            // 
            this.lblReadInterval.AutoSize = true;
            this.lblReadInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReadInterval.Location = new System.Drawing.Point(522, 6);
            this.lblReadInterval.Name = "lblReadInterval";
            this.lblReadInterval.Size = new System.Drawing.Size(92, 17);
            this.lblReadInterval.TabIndex = 66;
            this.lblReadInterval.Text = "Read Interval:";
            // 
            // grbWiegand
            // 
            this.grbWiegand.AutoSize = true;
            this.grbWiegand.BackColor = System.Drawing.Color.Transparent;
            this.grbWiegand.Controls.Add(this.pnlWiegand);
            this.grbWiegand.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWiegand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbWiegand.Location = new System.Drawing.Point(0, 0);
            this.grbWiegand.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbWiegand.Name = "grbWiegand";
            this.grbWiegand.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbWiegand.Size = new System.Drawing.Size(780, 88);
            this.grbWiegand.TabIndex = 19;
            this.grbWiegand.TabStop = false;
            this.grbWiegand.Text = "Wiegand Parameters Input Zone";
            // 
            // pnlWiegand
            // 
            this.pnlWiegand.Controls.Add(this.lblPulseWidthSymbol);
            this.pnlWiegand.Controls.Add(this.lblByteOffsetSymbol);
            this.pnlWiegand.Controls.Add(this.nudPulseWidth);
            this.pnlWiegand.Controls.Add(this.nudByteOffset);
            this.pnlWiegand.Controls.Add(this.lblPulseWidth);
            this.pnlWiegand.Controls.Add(this.lblByteOffset);
            this.pnlWiegand.Controls.Add(this.lblPulsePeriodSymbol);
            this.pnlWiegand.Controls.Add(this.lblOutIntervalSymbol);
            this.pnlWiegand.Controls.Add(this.nudPulsePeriod);
            this.pnlWiegand.Controls.Add(this.nudOutInterval);
            this.pnlWiegand.Controls.Add(this.lblPulsePeriod);
            this.pnlWiegand.Controls.Add(this.lblOutInterval);
            this.pnlWiegand.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWiegand.Location = new System.Drawing.Point(3, 21);
            this.pnlWiegand.Name = "pnlWiegand";
            this.pnlWiegand.Size = new System.Drawing.Size(774, 62);
            this.pnlWiegand.TabIndex = 70;
            // 
            // lblPulseWidthSymbol
            // 
            this.lblPulseWidthSymbol.AutoSize = true;
            this.lblPulseWidthSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPulseWidthSymbol.Location = new System.Drawing.Point(475, 7);
            this.lblPulseWidthSymbol.Name = "lblPulseWidthSymbol";
            this.lblPulseWidthSymbol.Size = new System.Drawing.Size(42, 17);
            this.lblPulseWidthSymbol.TabIndex = 81;
            this.lblPulseWidthSymbol.Text = "*10us";
            // 
            // lblByteOffsetSymbol
            // 
            this.lblByteOffsetSymbol.AutoSize = true;
            this.lblByteOffsetSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblByteOffsetSymbol.Location = new System.Drawing.Point(220, 7);
            this.lblByteOffsetSymbol.Name = "lblByteOffsetSymbol";
            this.lblByteOffsetSymbol.Size = new System.Drawing.Size(35, 17);
            this.lblByteOffsetSymbol.TabIndex = 80;
            this.lblByteOffsetSymbol.Text = "Byte";
            // 
            // nudPulseWidth
            // 
            this.nudPulseWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudPulseWidth.Location = new System.Drawing.Point(385, 4);
            this.nudPulseWidth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudPulseWidth.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulseWidth.Name = "nudPulseWidth";
            this.nudPulseWidth.Size = new System.Drawing.Size(89, 23);
            this.nudPulseWidth.TabIndex = 72;
            this.nudPulseWidth.TabStop = false;
            this.nudPulseWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudByteOffset
            // 
            this.nudByteOffset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudByteOffset.Location = new System.Drawing.Point(130, 4);
            this.nudByteOffset.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudByteOffset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudByteOffset.Name = "nudByteOffset";
            this.nudByteOffset.Size = new System.Drawing.Size(89, 23);
            this.nudByteOffset.TabIndex = 70;
            this.nudByteOffset.TabStop = false;
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPulseWidth.Location = new System.Drawing.Point(267, 7);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new System.Drawing.Size(86, 17);
            this.lblPulseWidth.TabIndex = 79;
            this.lblPulseWidth.Text = "Pulse Width:";
            // 
            // lblByteOffset
            // 
            this.lblByteOffset.AutoSize = true;
            this.lblByteOffset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblByteOffset.Location = new System.Drawing.Point(12, 6);
            this.lblByteOffset.Name = "lblByteOffset";
            this.lblByteOffset.Size = new System.Drawing.Size(80, 17);
            this.lblByteOffset.TabIndex = 78;
            this.lblByteOffset.Text = "Byte Offset:";
            // 
            // lblPulsePeriodSymbol
            // 
            this.lblPulsePeriodSymbol.AutoSize = true;
            this.lblPulsePeriodSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPulsePeriodSymbol.Location = new System.Drawing.Point(475, 37);
            this.lblPulsePeriodSymbol.Name = "lblPulsePeriodSymbol";
            this.lblPulsePeriodSymbol.Size = new System.Drawing.Size(49, 17);
            this.lblPulsePeriodSymbol.TabIndex = 77;
            this.lblPulsePeriodSymbol.Text = "*100us";
            // 
            // lblOutIntervalSymbol
            // 
            this.lblOutIntervalSymbol.AutoSize = true;
            this.lblOutIntervalSymbol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOutIntervalSymbol.Location = new System.Drawing.Point(220, 37);
            this.lblOutIntervalSymbol.Name = "lblOutIntervalSymbol";
            this.lblOutIntervalSymbol.Size = new System.Drawing.Size(46, 17);
            this.lblOutIntervalSymbol.TabIndex = 76;
            this.lblOutIntervalSymbol.Text = "*10ms";
            // 
            // nudPulsePeriod
            // 
            this.nudPulsePeriod.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudPulsePeriod.Location = new System.Drawing.Point(385, 34);
            this.nudPulsePeriod.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudPulsePeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPulsePeriod.Name = "nudPulsePeriod";
            this.nudPulsePeriod.Size = new System.Drawing.Size(89, 23);
            this.nudPulsePeriod.TabIndex = 73;
            this.nudPulsePeriod.TabStop = false;
            this.nudPulsePeriod.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // nudOutInterval
            // 
            this.nudOutInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudOutInterval.Location = new System.Drawing.Point(130, 34);
            this.nudOutInterval.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudOutInterval.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudOutInterval.Name = "nudOutInterval";
            this.nudOutInterval.Size = new System.Drawing.Size(89, 23);
            this.nudOutInterval.TabIndex = 71;
            this.nudOutInterval.TabStop = false;
            this.nudOutInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblPulsePeriod
            // 
            this.lblPulsePeriod.AutoSize = true;
            this.lblPulsePeriod.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPulsePeriod.Location = new System.Drawing.Point(267, 37);
            this.lblPulsePeriod.Name = "lblPulsePeriod";
            this.lblPulsePeriod.Size = new System.Drawing.Size(88, 17);
            this.lblPulsePeriod.TabIndex = 75;
            this.lblPulsePeriod.Text = "Pulse Period:";
            // 
            // lblOutInterval
            // 
            this.lblOutInterval.AutoSize = true;
            this.lblOutInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOutInterval.Location = new System.Drawing.Point(12, 36);
            this.lblOutInterval.Name = "lblOutInterval";
            this.lblOutInterval.Size = new System.Drawing.Size(85, 17);
            this.lblOutInterval.TabIndex = 74;
            this.lblOutInterval.Text = "Out Interval:";
            // 
            // pnlChange
            // 
            this.pnlChange.Controls.Add(this.btnSenior);
            this.pnlChange.Controls.Add(this.btnBasic);
            this.pnlChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChange.Location = new System.Drawing.Point(0, 0);
            this.pnlChange.Name = "pnlChange";
            this.pnlChange.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlChange.Size = new System.Drawing.Size(780, 32);
            this.pnlChange.TabIndex = 88;
            // 
            // btnSenior
            // 
            this.btnSenior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSenior.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSenior.Location = new System.Drawing.Point(183, 3);
            this.btnSenior.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSenior.Name = "btnSenior";
            this.btnSenior.Size = new System.Drawing.Size(180, 29);
            this.btnSenior.TabIndex = 5;
            this.btnSenior.TabStop = false;
            this.btnSenior.Text = "Senior Parameters";
            this.btnSenior.UseVisualStyleBackColor = true;
            this.btnSenior.Click += new System.EventHandler(this.btnSenior_Click);
            // 
            // btnBasic
            // 
            this.btnBasic.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBasic.Enabled = false;
            this.btnBasic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBasic.Location = new System.Drawing.Point(3, 3);
            this.btnBasic.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnBasic.Name = "btnBasic";
            this.btnBasic.Size = new System.Drawing.Size(180, 29);
            this.btnBasic.TabIndex = 4;
            this.btnBasic.TabStop = false;
            this.btnBasic.Text = "Basic Parameters";
            this.btnBasic.UseVisualStyleBackColor = true;
            this.btnBasic.Click += new System.EventHandler(this.btnBasic_Click);
            // 
            // pnlBtnBasic
            // 
            this.pnlBtnBasic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBtnBasic.Controls.Add(this.btnDefaultAll);
            this.pnlBtnBasic.Controls.Add(this.btnDefaultSenior);
            this.pnlBtnBasic.Controls.Add(this.btnDefaultBasic);
            this.pnlBtnBasic.Controls.Add(this.btnSetPara);
            this.pnlBtnBasic.Controls.Add(this.btnGetPara);
            this.pnlBtnBasic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnBasic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlBtnBasic.Location = new System.Drawing.Point(0, 588);
            this.pnlBtnBasic.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlBtnBasic.Name = "pnlBtnBasic";
            this.pnlBtnBasic.Size = new System.Drawing.Size(780, 38);
            this.pnlBtnBasic.TabIndex = 91;
            // 
            // btnDefaultAll
            // 
            this.btnDefaultAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefaultAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDefaultAll.Location = new System.Drawing.Point(720, 0);
            this.btnDefaultAll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefaultAll.Name = "btnDefaultAll";
            this.btnDefaultAll.Size = new System.Drawing.Size(180, 36);
            this.btnDefaultAll.TabIndex = 5;
            this.btnDefaultAll.TabStop = false;
            this.btnDefaultAll.Text = "&Default &All";
            this.btnDefaultAll.UseVisualStyleBackColor = true;
            this.btnDefaultAll.Click += new System.EventHandler(this.btnDefaultAll_Click);
            // 
            // btnDefaultSenior
            // 
            this.btnDefaultSenior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefaultSenior.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDefaultSenior.Location = new System.Drawing.Point(540, 0);
            this.btnDefaultSenior.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefaultSenior.Name = "btnDefaultSenior";
            this.btnDefaultSenior.Size = new System.Drawing.Size(180, 36);
            this.btnDefaultSenior.TabIndex = 4;
            this.btnDefaultSenior.TabStop = false;
            this.btnDefaultSenior.Text = "Default Se&nior";
            this.btnDefaultSenior.UseVisualStyleBackColor = true;
            this.btnDefaultSenior.Click += new System.EventHandler(this.btnDefaultSenior_Click);
            // 
            // btnDefaultBasic
            // 
            this.btnDefaultBasic.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefaultBasic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDefaultBasic.Location = new System.Drawing.Point(360, 0);
            this.btnDefaultBasic.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnDefaultBasic.Name = "btnDefaultBasic";
            this.btnDefaultBasic.Size = new System.Drawing.Size(180, 36);
            this.btnDefaultBasic.TabIndex = 3;
            this.btnDefaultBasic.TabStop = false;
            this.btnDefaultBasic.Text = "Default &Basic";
            this.btnDefaultBasic.UseVisualStyleBackColor = true;
            this.btnDefaultBasic.Click += new System.EventHandler(this.btnDefaultBasic_Click);
            // 
            // btnSetPara
            // 
            this.btnSetPara.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetPara.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetPara.Location = new System.Drawing.Point(180, 0);
            this.btnSetPara.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetPara.Name = "btnSetPara";
            this.btnSetPara.Size = new System.Drawing.Size(180, 36);
            this.btnSetPara.TabIndex = 2;
            this.btnSetPara.TabStop = false;
            this.btnSetPara.Text = "&Set Para";
            this.btnSetPara.UseVisualStyleBackColor = true;
            this.btnSetPara.Click += new System.EventHandler(this.btnSetPara_Click);
            // 
            // btnGetPara
            // 
            this.btnGetPara.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetPara.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetPara.Location = new System.Drawing.Point(0, 0);
            this.btnGetPara.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetPara.Name = "btnGetPara";
            this.btnGetPara.Size = new System.Drawing.Size(180, 36);
            this.btnGetPara.TabIndex = 1;
            this.btnGetPara.TabStop = false;
            this.btnGetPara.Text = "&Get Para";
            this.btnGetPara.UseVisualStyleBackColor = true;
            this.btnGetPara.Click += new System.EventHandler(this.btnGetPara_Click);
            // 
            // uclParameters
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.pnlSenior);
            this.Controls.Add(this.pnlBasic);
            this.Controls.Add(this.pnlChange);
            this.Controls.Add(this.pnlBtnBasic);
            this.DoubleBuffered = true;
            this.Name = "uclParameters";
            this.Size = new System.Drawing.Size(780, 626);
            this.Load += new System.EventHandler(this.uclParameters_Load);
            this.Enter += new System.EventHandler(this.uclParameters_Enter);
            this.pnlSenior.ResumeLayout(false);
            this.pnlSenior.PerformLayout();
            this.grbHopping.ResumeLayout(false);
            this.pnlHoppingM.ResumeLayout(false);
            this.pnlHoppingM.PerformLayout();
            this.pnlHoppingF.ResumeLayout(false);
            this.pnlHoppingF.PerformLayout();
            this.pnlHoppingO.ResumeLayout(false);
            this.pnlHoppingO.PerformLayout();
            this.grbSenior.ResumeLayout(false);
            this.grbSenior.PerformLayout();
            this.pnlMaxTag.ResumeLayout(false);
            this.pnlMaxTag.PerformLayout();
            this.pnlMultData.ResumeLayout(false);
            this.pnlMultData.PerformLayout();
            this.pnlPwd.ResumeLayout(false);
            this.pnlPwd.PerformLayout();
            this.pnlChangePwd.ResumeLayout(false);
            this.pnlChangePwd.PerformLayout();
            this.pnlParaS.ResumeLayout(false);
            this.pnlParaS.PerformLayout();
            this.pnlBasic.ResumeLayout(false);
            this.pnlBasic.PerformLayout();
            this.grbParaB.ResumeLayout(false);
            this.pnlBuzzer.ResumeLayout(false);
            this.pnlBuzzer.PerformLayout();
            this.pnlParaB.ResumeLayout(false);
            this.pnlParaB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReadInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSameIDinterval)).EndInit();
            this.grbWiegand.ResumeLayout(false);
            this.pnlWiegand.ResumeLayout(false);
            this.pnlWiegand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudByteOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPulsePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOutInterval)).EndInit();
            this.pnlChange.ResumeLayout(false);
            this.pnlBtnBasic.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
    }
}
