/*
 * A WinForms control that writes a card number to an EPC Gen 2 tag through SystemPub.PComm and
 * then reads it back to confirm it. The number is held as an Int64 in three fields: LngSendData is
 * the pending value, LngSendDataP the last successful write and LngRecvData the last read.
 * RefrashCard renders all three in the decimal or hex format chosen by the user. The Wiegand
 * choice decides whether 3 or 4 bytes of the number are used, and CheckCardPara turns the position
 * choice into the reader address, length and byte offset before each read or write. Each setting
 * is saved to SSOption when it changes and restored on Load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SOLRINIX.Bases;

namespace NewPassive
{
    public class uclWriteCard : uclBasic
    {
        private Panel pnlWrite;
        private GroupBox grbWrite;
        private ComboBox cmbPosition;
        private Label lblPosition;
        private ComboBox cmbWriteType;
        private Panel pnlCardInput;
        private Panel pnlCardDecimal;
        private SOLRINIX.Controls.LimitTextBox ltxtCardDecimal;
        private Panel pnlCardHex;
        private TextBox txtReadCard;
        private CheckBox chkAdd;
        private Panel pnlBtnBasic;
        private Button btnDec;
        private Button btnWriteTag;
        private Button btnReadTag;
        private GroupBox grbParameters;
        private ComboBox cmbWiegand;
        private Label lblWiegand;
        private Label lblWriteCardNO;
        private Label lblWriteType;
        private Label lblReadCard;
        private Label lblWriteState;
        private Label lblReadState;
        private Label lblWriteCard;
        private TextBox txtWriteCard;
        private SOLRINIX.Controls.UserTextBox utxtCardHex;
        private Button btnAdd;
        private GroupBox grbOutType;
        private Panel pnlOutType;
        private Label lblOutMode;
        private ComboBox cmbOutLen;
        private ComboBox cmbOutType;
        private Label lblOutLen;
        private Button btnGetOutType;
        private Button btnSetOutType;
        private ComboBox cmbEnter;
        private Label lblEnter;

        /// <summary>
        /// Raised while cmbWiegand changes format, so the input boxes' TextChanged handlers do not
        /// parse the text RefrashCard writes back into LngSendData.
        /// </summary>
        private bool blnChangeFlag = false;

        /// <summary>
        /// True uses all 4 bytes of the number; false uses only the low 3 bytes (at most 16777215).
        /// It is set from cmbWiegand index 1.
        /// </summary>
        private bool blnIsWiegand34 = true;                                   //卡号类型
        private Int64 LngSendData = 0;                                     //要写入的卡号
        private Int64 LngSendDataP = 0;                                    //成功写入的卡号
        /// <summary>
        /// Number assembled from the bytes of the last successful tag read, compared against
        /// LngSendDataP.
        /// </summary>
        private Int64 LngRecvData = 0;
        private Byte[] SendDataBuff = new Byte[6];                            //发送数据缓存
        private Byte[] RecvDataBuff = new Byte[112];                          //读写内存卡时后存放读到的数据
        private Int32 intPosition = 0;                                        //当前位置
        private int intAddr = 2;                                              //起始地址
        private int intlen = 4;                                               //写入长度
        /// <summary>
        /// intpoint is 0 or 1: the byte offset where the card bytes start within the block read or
        /// written, set with intAddr and intlen by CheckCardPara.
        /// </summary>
        private int intpoint = 0;
        private System.ComponentModel.IContainer components = null;


        public uclWriteCard()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            Int32 i = 0;



            // Language 0 selects the Chinese texts; any other value selects English.
            if (SSOption.Language == 0)
            {
                this.grbParameters.Text = "卡号写入参数";
                this.lblWiegand.Text = "卡号类型:";
                this.lblPosition.Text = "写入位置:";
                this.chkAdd.Text = "是否自动加1";

                this.grbWrite.Text = "EPC(GEN 2)写卡";

                this.lblReadCard.Text = "当前读取卡号:";
                this.lblWriteCard.Text = "已写入卡号:";
                this.lblWriteType.Text = "写入数据类型:";
                // The selection index is saved before the items are cleared and put back after
                // both are re-added, so the chosen decimal/hex format survives the switch.
                i = cmbWriteType.SelectedIndex;
                cmbWriteType.Items.Clear();
                cmbWriteType.Items.Add("十进制");
                cmbWriteType.Items.Add("十六进制");
                cmbWriteType.SelectedIndex = i;
                this.lblWriteCardNO.Text = "待写入卡号:";

                this.btnReadTag.Text = "读取卡号(F9)";
                this.btnWriteTag.Text = "写入卡号(F12)";

                this.btnDec.Text = "卡号减1";
                this.btnAdd.Text = "卡号加1";
            }
            else
            {
                this.grbParameters.Text = "Parameters";
                this.lblWiegand.Text = "Card Type:";
                this.lblPosition.Text = "Card Position:";
                this.chkAdd.Text = "Auto Add 1";

                this.grbWrite.Text = "EPC(GEN 2)Write Card";

                this.lblReadCard.Text = "Current Read Num:";
                this.lblWriteCard.Text = "Be Written Num:";
                this.lblWriteType.Text = "Write Type:";
                i = cmbWriteType.SelectedIndex;
                cmbWriteType.Items.Clear();
                cmbWriteType.Items.Add("Decimal");
                cmbWriteType.Items.Add("Hex");
                cmbWriteType.SelectedIndex = i;
                this.lblWriteCardNO.Text = "Written Num:";

                this.btnReadTag.Text = "Read Tag(F9)";
                this.btnWriteTag.Text = "Write Tag(F12)";

                this.btnDec.Text = "Decrease 1";
                this.btnAdd.Text = "Add 1";
            }
        }

        private void uclWriteCard_Enter(object sender, EventArgs e)
        {
            // Re-applies the language each time the control receives focus.
            ChangeLanguage();
        }

        private void uclWriteCard_Load(object sender, EventArgs e)
        {
            // Each combo assignment fires its SelectedIndexChanged handler, which sets
            // blnIsWiegand34 and stores the value back into SSOption.
            this.cmbWiegand.SelectedIndex = SSOption.WriteMode;
            this.cmbWriteType.SelectedIndex = SSOption.WriteType;
            this.cmbPosition.SelectedIndex = SSOption.WritePosition;
            this.chkAdd.Checked = SSOption.WriteAutoAdd;
            // Assigned after the combos so that the final RefrashCard shows the restored number,
            // not the one drawn during the combo events.
            this.LngSendData = SSOption.WriteCard;

            RefrashCard();
        }

        public override void SendKey(object sender, KeyEventArgs e)
        {
            // Hotkeys act only while their button is enabled; the buttons are disabled during
            // their own operation, so a key press during a read or write is ignored.
            switch (e.KeyCode)
            {
                case Keys.F9://F9
                    if (btnReadTag.Enabled)
                        btnReadTag_Click(sender, e); break;
                case Keys.F12://F12
                    if (btnWriteTag.Enabled)
                        btnWriteTag_Click(sender, e); break;
            }


        }

        /// <summary>
        /// Pads to 8 hex digits and reads them big-endian, e.g. "A1B2C3" becomes "00A1B2C3", giving
        /// bytes 00 A1 B2 C3 and the value 10597059.
        /// </summary>
        private void GetHexCard(ref Int64 lngCard, string strCard)
        {
            string card = strCard.PadLeft(8, '0');
            Byte[] bytCard = ConvertBase.HexStringToByteArray(card);
            lngCard = ConvertDecimalCard(bytCard);
        }

        /// <summary>
        /// Returns false and leaves lngCard unchanged when the text is empty, not numeric or above
        /// 4294967295. In 3-byte mode larger values are clamped, e.g. "20000000" gives 16777215.
        /// </summary>
        private bool GetDecimalCard(ref Int64 lngCard, string strCard)
        {
            try
            {
                lngCard = Convert.ToUInt32(strCard);
            }
            catch
            {
                return false;
            }

            if (blnIsWiegand34)
            {
                if (lngCard > 4294967295)
                    lngCard = 4294967295;
            }
            else
            {
                if (lngCard > 16777215)
                    lngCard = 16777215;
            }

            return true;
        }

        /// <summary>
        /// Big-endian packing: 4-byte mode 0x12345678 gives 12 34 56 78; 3-byte mode 0x123456 gives
        /// 12 34 56 00, with the top byte dropped and a zero pad at the end.
        /// </summary>
        private Byte[] ConvertHexCard(Int64 lngCard, bool isWigeand34)
        {
            Byte[] hexCard = new Byte[4];

            if (isWigeand34)
            {
                hexCard[0] = (Byte)(lngCard >> 24);
                hexCard[1] = (Byte)(lngCard >> 16);
                hexCard[2] = (Byte)(lngCard >> 8);
                hexCard[3] = (Byte)(lngCard);
            }
            else
            {
                hexCard[0] = (Byte)(lngCard >> 16);
                hexCard[1] = (Byte)(lngCard >> 8);
                hexCard[2] = (Byte)(lngCard);
                hexCard[3] = 0;
            }
            return hexCard;
        }

        /// <summary>
        /// Inverse of the 4-byte packing: hexCard[0] is the most significant byte.
        /// </summary>
        private Int64 ConvertDecimalCard(Byte[] hexCard)
        {
            Int64 lngCard = 0;

            lngCard = (Int64)hexCard[0] << 24;
            lngCard += (Int64)hexCard[1] << 16;
            lngCard += (Int64)hexCard[2] << 8;
            lngCard += hexCard[3];

            return lngCard;
        }

        /// <summary>
        /// Index 0 gives plain decimal. Otherwise the 8-digit hex form is used, and 3-byte mode
        /// keeps characters 2 to 7, e.g. 0x00A1B2C3 shows as "A1B2C3".
        /// </summary>
        public String ShowCard(Int64 Card)
        {
            String result = "";

            if (cmbWriteType.SelectedIndex == 0)
            {
                return ShowDecimalCard(Card);
            }

            result = ShowHexCard(Card);

            return blnIsWiegand34 ? result : result.Substring(2, 6);
        }

        /// <summary>
        /// Shows only the input panel for the current format. Writing the input box fires its
        /// TextChanged handler, which parses the text back into LngSendData unless blnChangeFlag is
        /// set.
        /// </summary>
        private void RefrashCard()
        {
            if (cmbWriteType.SelectedIndex == 0)
            {
                pnlCardHex.Visible = false;
                pnlCardDecimal.Visible = true;
                ltxtCardDecimal.Text = ShowCard(LngSendData);
            }
            else
            {
                pnlCardDecimal.Visible = false;
                pnlCardHex.Visible = true;
                utxtCardHex.Value = ShowCard(LngSendData);
            }

            txtReadCard.Text = ShowCard(LngRecvData);
            txtWriteCard.Text = ShowCard(LngSendDataP);
        }

        /// <summary>
        /// Produces 8 upper-case hex digits, two per byte of the low 32 bits, e.g. 255 gives
        /// "000000FF".
        /// </summary>
        private String ShowHexCard(Int64 lngCard)
        {
            Byte[] hexCard = new Byte[4];
            String result = "";

            hexCard[0] = (Byte)(lngCard >> 24);
            hexCard[1] = (Byte)(lngCard >> 16);
            hexCard[2] = (Byte)(lngCard >> 8);
            hexCard[3] = (Byte)(lngCard);

            result = Convert.ToString(hexCard[0], 16).PadLeft(2, '0');
            result += Convert.ToString(hexCard[1], 16).PadLeft(2, '0');
            result += Convert.ToString(hexCard[2], 16).PadLeft(2, '0');
            result += Convert.ToString(hexCard[3], 16).PadLeft(2, '0');

            return result.ToUpper();
        }

        private String ShowDecimalCard(Int64 lngCard)
        {
            return lngCard.ToString();
        }

        /// <summary>
        /// A valid entry is rewritten in normalised form, e.g. "007" becomes "7", or clamped in
        /// 3-byte mode. Invalid text keeps the previous LngSendData.
        /// </summary>
        private void ltxtCardDecimal_TextChanged(object sender, EventArgs e)
        {
            if (blnChangeFlag == false)
            {
                if (GetDecimalCard(ref LngSendData, ltxtCardDecimal.Text.Trim()))
                    ltxtCardDecimal.Text = ShowDecimalCard(LngSendData);
            }
        }

        private void utxtCardHex_TextChanged(object sender, EventArgs e)
        {
            if (blnChangeFlag == false)
            {
                // The mask dashes are stripped first, so "12-34-56" is parsed as "123456".
                GetHexCard(ref LngSendData, utxtCardHex.Text.Replace("-", ""));
            }
        }

        /// <summary>
        /// The button is disabled for the whole call and re-enabled after the try/catch, so it
        /// comes back even when the device call throws.
        /// </summary>
        private void ReadCard()
        {
            btnReadTag.Enabled = false;
            try
            {
                txtReadCard.Text = "";
                ShowState("", "", lblReadState, true);
                CheckCardPara();
                // A return value of 0 means success; on success the tag bytes are in RecvDataBuff.
                int retUID = SystemPub.PComm.GetEPCCard(ref RecvDataBuff, 0x01, (byte)intAddr, (byte)intlen);
                if (retUID == 0)
                {
                    // Card bytes are read big-endian from index 1 + intpoint. For example, 4-byte
                    // mode at position 1 uses RecvDataBuff[2..5].
                    if (blnIsWiegand34)
                    {
                        LngRecvData = (Int64)RecvDataBuff[1 + intpoint] << 24;
                        LngRecvData += (Int64)RecvDataBuff[2 + intpoint] << 16;
                        LngRecvData += (Int64)RecvDataBuff[3 + intpoint] << 8;
                        LngRecvData += RecvDataBuff[4 + intpoint];
                    }
                    else
                    {
                        LngRecvData = (Int64)RecvDataBuff[1 + intpoint] << 16;
                        LngRecvData += (Int64)RecvDataBuff[2 + intpoint] << 8;
                        LngRecvData += RecvDataBuff[3 + intpoint];
                    }

                    txtReadCard.Text = ShowCard(LngRecvData);

                    // The read is counted as verified only when it equals the last written number.
                    // Only then is it saved to SSOption.WriteCard and, with auto add, the next
                    // number prepared.
                    if (LngRecvData == LngSendDataP)
                    {
                        SSOption.WriteCard = LngSendDataP;

                        if (chkAdd.Checked)
                        {
                            LngSendData = LngSendDataP + 1;
                            RefrashCard();
                        }


                        ShowState("比对成功!", "Comparison Succeed!", lblReadState, true);
                    }
                    else
                    {
                        ShowState("比对失败!", "Comparison Fail!", lblReadState, false);
                    }
                }
                else
                {
                    ShowState("读卡失败!", "Read Fail!", lblReadState, false);
                }
            }
            catch
            {
                ShowState("读卡失败!", "Read Fail!", lblReadState, false);
            }
            btnReadTag.Enabled = true;
        }
        /// <summary>
        /// Converts the selected position (-2 to 9) into an address, a length and a byte offset.
        /// Examples: 0 gives address 2, offset 0; 1 gives address 2, offset 1; 3 gives address 3,
        /// offset 1; -1 gives address 1, offset 1; -2 gives address 1, offset 0. Empty combo text
        /// makes Convert.ToInt32 throw, and the callers catch it as a failed read or write.
        /// </summary>
        private void CheckCardPara()
        {
            intPosition = Convert.ToInt32(cmbPosition.Text);

            intAddr = 2;

            if (intPosition >= 0)
            {
                intAddr = (intPosition / 2 + 2);
            }
            else
            {
                intAddr = 2 - (Math.Abs(intPosition % 2) + Math.Abs(intPosition / 2));
            }

            intlen = 4;
            intpoint = Math.Abs(intPosition % 2);
            // With offset 1, the four card bytes span bytes 1 to 4, so 4-byte mode widens the
            // block from 4 to 6 bytes; 3-byte mode still fits in 4.
            if (blnIsWiegand34)
            {
                if (intpoint == 1)
                    intlen = 6;
            }

        }
        private void WriteCard()
        {
            btnWriteTag.Enabled = false;
            try
            {
                txtWriteCard.Text = "";

                ShowState("", "", lblReadState, true); ;
                ShowState("", "", lblWriteState, true);

                //判断写入的位置
                CheckCardPara();

                // bytwrite starts as zeros, and the card bytes are copied in from index intpoint.
                // Indexes beyond the 4 card bytes throw and are skipped, leaving zero. For
                // example, 4-byte mode at position 1 writes 00 b0 b1 b2 b3 00.
                Byte[] bytCard = ConvertHexCard(LngSendData, blnIsWiegand34);
                Byte[] bytwrite = new Byte[intlen];

                for (int i = intpoint; i < intlen; i++)
                {
                    try
                    {
                        bytwrite[i] = bytCard[i - intpoint];
                    }
                    catch { }



                }

                int retUID = SystemPub.PComm.SetEPCCard(0x01, (byte)(intAddr), (byte)intlen, bytwrite);


                if (retUID == 0)
                {
                    // LngSendDataP changes only after the device accepts the write; the ReadCard
                    // that follows does the comparison and the auto-increment.
                    LngSendDataP = LngSendData;

                    txtWriteCard.Text = ShowCard(LngSendDataP);

                    ShowState("写卡成功!", "Write Succeed!", lblWriteState, true);
                    ReadCard();
                }
                else
                {
                    ShowState("写卡失败!", "Write Fail!", lblWriteState, false);
                }
            }
            catch
            {
                ShowState("写卡失败!", "Write Fail!", lblWriteState, false);
            }
            btnWriteTag.Enabled = true;
        }

        private void btnReadTag_Click(object sender, EventArgs e)
        {
            ReadCard();
        }

        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            WriteCard();
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Changes only the pending number and redraws it; it reaches SSOption.WriteCard only
            // after a verified read in ReadCard.
            LngSendData++;
            RefrashCard();
        }

        private void btnDec_Click(object sender, EventArgs e)
        {
            LngSendData--;
            RefrashCard();
        }


        /// <summary>
        /// Sets the text for the current language, green for success and red for failure. DoEvents
        /// lets the label repaint before the blocking device call that usually follows.
        /// </summary>
        private void ShowState(string messageCH, string messageEN, Label label, bool flag)
        {
            if (SSOption.Language == 0)
            {
                label.Text = messageCH;
            }
            else
            {
                label.Text = messageEN;
            }

            if (flag)
            {
                label.ForeColor = Color.Green;
            }
            else
            {
                label.ForeColor = Color.Red;
            }

            Application.DoEvents();
        }

        private void chkAdd_CheckedChanged(object sender, EventArgs e)
        {
            SSOption.WriteAutoAdd = chkAdd.Checked;
        }

        private void cmbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the index, not the position value; Load restores it by index.
            SSOption.WritePosition = cmbPosition.SelectedIndex;
        }


        private void cmbWriteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the format index and redraws all three numbers in the new format.
            SSOption.WriteType = cmbWriteType.SelectedIndex;
            RefrashCard();
        }

        private void cmbWiegand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is raised before the mask change and RefrashCard, since both rewrite the
            // hex box and would otherwise re-parse it into LngSendData.
            blnChangeFlag = true;

            blnIsWiegand34 = cmbWiegand.SelectedIndex == 1;
            utxtCardHex.InputMask = blnIsWiegand34 ? "HH-HH-HH-HH" : "HH-HH-HH";
            RefrashCard();
            blnChangeFlag = false;

            SSOption.WriteMode = cmbWiegand.SelectedIndex;
        }

        private void btnGetOutType_Click(object sender, EventArgs e)
        {
            Byte[] InPara = new Byte[2];
            // On success the device reports a 1-based output type, a length offset by 8, and the
            // enter flag.
            int retUID = SystemPub.PComm.GetOutCard(ref InPara);
            if (retUID == 0)
            {
                // Maps device values to combo indexes, e.g. type 1 selects "Decimal" (index 0) and
                // length 8 selects "8" (index 0).
                cmbOutType.SelectedIndex = InPara[0] - 1;
                cmbOutLen.SelectedIndex = InPara[1] - 8;
                cmbEnter.SelectedIndex = InPara[2];
                ShowState("成功!", "Succeed!", lblWriteState, true);
                ReadCard();
            }
            else
            {

                ShowState("失败!", "Fail!", lblWriteState, false);
            }


        }

        private void btnSetOutType_Click(object sender, EventArgs e)
        {


            // Reverse of the mapping in btnGetOutType_Click, e.g. "Hex" (index 1) is sent as 2 and
            // "10" (index 2) as 10.
            int retUID = SystemPub.PComm.SetOutCard((Byte)(cmbOutType.SelectedIndex + 1), (Byte)(cmbOutLen.SelectedIndex + 8), (Byte)(cmbEnter.SelectedIndex));

            if (retUID == 0)
            {

                ShowState("成功!", "Succeed!", lblWriteState, true);
                ReadCard();
            }
            else
            {

                ShowState("失败!", "Fail!", lblWriteState, false);
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls and wires the event handlers; grbOutType is created
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBtnBasic = new Panel();
            btnAdd = new Button();
            btnDec = new Button();
            btnWriteTag = new Button();
            btnReadTag = new Button();
            pnlWrite = new Panel();
            grbWrite = new GroupBox();
            lblWriteCard = new Label();
            txtWriteCard = new TextBox();
            lblWriteState = new Label();
            lblReadState = new Label();
            lblWriteCardNO = new Label();
            lblWriteType = new Label();
            lblReadCard = new Label();
            txtReadCard = new TextBox();
            cmbWriteType = new ComboBox();
            pnlCardInput = new Panel();
            pnlCardDecimal = new Panel();
            ltxtCardDecimal = new SOLRINIX.Controls.LimitTextBox();
            pnlCardHex = new Panel();
            utxtCardHex = new SOLRINIX.Controls.UserTextBox();
            grbParameters = new GroupBox();
            chkAdd = new CheckBox();
            cmbWiegand = new ComboBox();
            lblWiegand = new Label();
            cmbPosition = new ComboBox();
            lblPosition = new Label();
            grbOutType = new GroupBox();
            btnGetOutType = new Button();
            btnSetOutType = new Button();
            pnlOutType = new Panel();
            cmbEnter = new ComboBox();
            lblEnter = new Label();
            lblOutMode = new Label();
            cmbOutLen = new ComboBox();
            cmbOutType = new ComboBox();
            lblOutLen = new Label();
            pnlBtnBasic.SuspendLayout();
            pnlWrite.SuspendLayout();
            grbWrite.SuspendLayout();
            pnlCardInput.SuspendLayout();
            pnlCardDecimal.SuspendLayout();
            pnlCardHex.SuspendLayout();
            grbParameters.SuspendLayout();
            grbOutType.SuspendLayout();
            pnlOutType.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBtnBasic
            // 
            pnlBtnBasic.BorderStyle = BorderStyle.FixedSingle;
            pnlBtnBasic.Controls.Add(btnAdd);
            pnlBtnBasic.Controls.Add(btnDec);
            pnlBtnBasic.Controls.Add(btnWriteTag);
            pnlBtnBasic.Controls.Add(btnReadTag);
            pnlBtnBasic.Dock = DockStyle.Bottom;
            pnlBtnBasic.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            pnlBtnBasic.Location = new Point(0, 375);
            pnlBtnBasic.Margin = new Padding(3, 5, 3, 5);
            pnlBtnBasic.Name = "pnlBtnBasic";
            pnlBtnBasic.Size = new Size(780, 38);
            pnlBtnBasic.TabIndex = 93;
            // 
            // btnAdd
            // 
            btnAdd.AutoSize = true;
            btnAdd.Dock = DockStyle.Left;
            btnAdd.Location = new Point(540, 0);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(180, 36);
            btnAdd.TabIndex = 3;
            btnAdd.TabStop = false;
            btnAdd.Text = "Add 1";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnDec
            // 
            btnDec.AutoSize = true;
            btnDec.Dock = DockStyle.Left;
            btnDec.Location = new Point(360, 0);
            btnDec.Name = "btnDec";
            btnDec.Size = new Size(180, 36);
            btnDec.TabIndex = 2;
            btnDec.TabStop = false;
            btnDec.Text = "Decrease 1";
            btnDec.UseVisualStyleBackColor = true;
            btnDec.Click += new EventHandler(btnDec_Click);
            // 
            // btnWriteTag
            // 
            btnWriteTag.Dock = DockStyle.Left;
            btnWriteTag.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnWriteTag.Location = new Point(180, 0);
            btnWriteTag.Margin = new Padding(3, 5, 3, 5);
            btnWriteTag.Name = "btnWriteTag";
            btnWriteTag.Size = new Size(180, 36);
            btnWriteTag.TabIndex = 1;
            btnWriteTag.TabStop = false;
            btnWriteTag.Text = "Write Tag(F12)";
            btnWriteTag.UseVisualStyleBackColor = true;
            btnWriteTag.Click += new EventHandler(btnWriteTag_Click);
            // 
            // btnReadTag
            // 
            btnReadTag.Dock = DockStyle.Left;
            btnReadTag.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnReadTag.Location = new Point(0, 0);
            btnReadTag.Margin = new Padding(3, 5, 3, 5);
            btnReadTag.Name = "btnReadTag";
            btnReadTag.Size = new Size(180, 36);
            btnReadTag.TabIndex = 0;
            btnReadTag.TabStop = false;
            btnReadTag.Text = "Read Tag(F9)";
            btnReadTag.UseVisualStyleBackColor = true;
            btnReadTag.Click += new EventHandler(btnReadTag_Click);
            // 
            // pnlWrite
            // 
            pnlWrite.Controls.Add(grbWrite);
            pnlWrite.Controls.Add(grbParameters);
            pnlWrite.Dock = DockStyle.Top;
            pnlWrite.Location = new Point(0, 0);
            pnlWrite.Name = "pnlWrite";
            pnlWrite.Size = new Size(780, 229);
            pnlWrite.TabIndex = 1;
            // 
            // grbWrite
            // 
            grbWrite.Controls.Add(lblWriteCard);
            grbWrite.Controls.Add(txtWriteCard);
            grbWrite.Controls.Add(lblWriteState);
            grbWrite.Controls.Add(lblReadState);
            grbWrite.Controls.Add(lblWriteCardNO);
            grbWrite.Controls.Add(lblWriteType);
            grbWrite.Controls.Add(lblReadCard);
            grbWrite.Controls.Add(txtReadCard);
            grbWrite.Controls.Add(cmbWriteType);
            grbWrite.Controls.Add(pnlCardInput);
            grbWrite.Dock = DockStyle.Top;
            grbWrite.Location = new Point(0, 60);
            grbWrite.Name = "grbWrite";
            grbWrite.Size = new Size(780, 169);
            grbWrite.TabIndex = 1;
            grbWrite.TabStop = false;
            grbWrite.Text = "EPC(GEN 2) Write";
            // 
            // lblWriteCard
            // 
            lblWriteCard.AutoSize = true;
            lblWriteCard.Location = new Point(6, 59);
            lblWriteCard.Name = "lblWriteCard";
            lblWriteCard.Size = new Size(67, 17);
            lblWriteCard.TabIndex = 4;
            lblWriteCard.Text = "Write No:";
            // 
            // txtWriteCard
            // 
            txtWriteCard.Location = new Point(148, 56);
            txtWriteCard.Name = "txtWriteCard";
            txtWriteCard.ReadOnly = true;
            txtWriteCard.Size = new Size(488, 23);
            txtWriteCard.TabIndex = 1;
            txtWriteCard.TabStop = false;
            // 
            // lblWriteState
            // 
            lblWriteState.AutoSize = true;
            lblWriteState.Location = new Point(642, 59);
            lblWriteState.Name = "lblWriteState";
            lblWriteState.Size = new Size(0, 17);
            lblWriteState.TabIndex = 7;
            // 
            // lblReadState
            // 
            lblReadState.AutoSize = true;
            lblReadState.Location = new Point(642, 29);
            lblReadState.Name = "lblReadState";
            lblReadState.Size = new Size(0, 17);
            lblReadState.TabIndex = 6;
            // 
            // lblWriteCardNO
            // 
            lblWriteCardNO.AutoSize = true;
            lblWriteCardNO.Location = new Point(270, 89);
            lblWriteCardNO.Name = "lblWriteCardNO";
            lblWriteCardNO.Size = new Size(95, 17);
            lblWriteCardNO.TabIndex = 8;
            lblWriteCardNO.Text = "Write CardNo:";
            // 
            // lblWriteType
            // 
            lblWriteType.AutoSize = true;
            lblWriteType.Location = new Point(6, 89);
            lblWriteType.Name = "lblWriteType";
            lblWriteType.Size = new Size(79, 17);
            lblWriteType.TabIndex = 5;
            lblWriteType.Text = "Write Type:";
            // 
            // lblReadCard
            // 
            lblReadCard.AutoSize = true;
            lblReadCard.Location = new Point(6, 29);
            lblReadCard.Name = "lblReadCard";
            lblReadCard.Size = new Size(63, 17);
            lblReadCard.TabIndex = 3;
            lblReadCard.Text = "Read No:";
            // 
            // txtReadCard
            // 
            txtReadCard.Location = new Point(148, 26);
            txtReadCard.Name = "txtReadCard";
            txtReadCard.ReadOnly = true;
            txtReadCard.Size = new Size(488, 23);
            txtReadCard.TabIndex = 0;
            txtReadCard.TabStop = false;
            // 
            // cmbWriteType
            // 
            cmbWriteType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWriteType.FormattingEnabled = true;
            cmbWriteType.Items.AddRange(new object[] { "Decimal", "Hex" });
            cmbWriteType.Location = new Point(148, 85);
            cmbWriteType.Name = "cmbWriteType";
            cmbWriteType.Size = new Size(95, 25);
            cmbWriteType.TabIndex = 2;
            cmbWriteType.TabStop = false;
            cmbWriteType.SelectedIndexChanged += new EventHandler(cmbWriteType_SelectedIndexChanged);
            // 
            // pnlCardInput
            // 
            pnlCardInput.AutoSize = true;
            pnlCardInput.Controls.Add(pnlCardDecimal);
            pnlCardInput.Controls.Add(pnlCardHex);
            pnlCardInput.Location = new Point(376, 86);
            pnlCardInput.Name = "pnlCardInput";
            pnlCardInput.Size = new Size(260, 77);
            pnlCardInput.TabIndex = 0;
            // 
            // pnlCardDecimal
            // 
            pnlCardDecimal.Controls.Add(ltxtCardDecimal);
            pnlCardDecimal.Dock = DockStyle.Top;
            pnlCardDecimal.Location = new Point(0, 23);
            pnlCardDecimal.Name = "pnlCardDecimal";
            pnlCardDecimal.Size = new Size(260, 23);
            pnlCardDecimal.TabIndex = 6;
            // 
            // ltxtCardDecimal
            // 
            ltxtCardDecimal.Dock = DockStyle.Top;
            ltxtCardDecimal.LimitText = "1234567890";
            ltxtCardDecimal.Location = new Point(0, 0);
            ltxtCardDecimal.MaxLength = 10;
            ltxtCardDecimal.Name = "ltxtCardDecimal";
            ltxtCardDecimal.Size = new Size(260, 23);
            ltxtCardDecimal.TabIndex = 0;
            ltxtCardDecimal.TabStop = false;
            ltxtCardDecimal.Text = "00";
            ltxtCardDecimal.TextAlign = HorizontalAlignment.Center;
            ltxtCardDecimal.TextChanged += new EventHandler(ltxtCardDecimal_TextChanged);
            // 
            // pnlCardHex
            // 
            pnlCardHex.Controls.Add(utxtCardHex);
            pnlCardHex.Dock = DockStyle.Top;
            pnlCardHex.Location = new Point(0, 0);
            pnlCardHex.Name = "pnlCardHex";
            pnlCardHex.Size = new Size(260, 23);
            pnlCardHex.TabIndex = 5;
            // 
            // utxtCardHex
            // 
            utxtCardHex.Dock = DockStyle.Top;
            utxtCardHex.ErrorInvalid = false;
            utxtCardHex.InputChar = '0';
            utxtCardHex.InputMask = "HH-HH-HH-HH";
            utxtCardHex.Location = new Point(0, 0);
            utxtCardHex.MaxLength = 11;
            utxtCardHex.Name = "utxtCardHex";
            utxtCardHex.Size = new Size(260, 23);
            utxtCardHex.StdInputMask = SOLRINIX.Controls.UserTextBox.InputMaskType.HH_HH_HH_HH;
            utxtCardHex.TabIndex = 0;
            utxtCardHex.TextAlign = HorizontalAlignment.Center;
            utxtCardHex.TextChanged += new EventHandler(utxtCardHex_TextChanged);
            // 
            // grbParameters
            // 
            grbParameters.Controls.Add(chkAdd);
            grbParameters.Controls.Add(cmbWiegand);
            grbParameters.Controls.Add(lblWiegand);
            grbParameters.Controls.Add(cmbPosition);
            grbParameters.Controls.Add(lblPosition);
            grbParameters.Dock = DockStyle.Top;
            grbParameters.Location = new Point(0, 0);
            grbParameters.Name = "grbParameters";
            grbParameters.Size = new Size(780, 60);
            grbParameters.TabIndex = 0;
            grbParameters.TabStop = false;
            grbParameters.Text = "Parameters";
            // 
            // chkAdd
            // 
            chkAdd.AutoSize = true;
            chkAdd.Location = new Point(506, 27);
            chkAdd.Name = "chkAdd";
            chkAdd.Size = new Size(97, 21);
            chkAdd.TabIndex = 2;
            chkAdd.TabStop = false;
            chkAdd.Text = "Auto Add 1";
            chkAdd.UseVisualStyleBackColor = true;
            chkAdd.CheckedChanged += new EventHandler(chkAdd_CheckedChanged);
            // 
            // cmbWiegand
            // 
            cmbWiegand.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWiegand.FormattingEnabled = true;
            cmbWiegand.Items.AddRange(new object[] { "Wiegand26", "Wiegand34" });
            cmbWiegand.Location = new Point(148, 25);
            cmbWiegand.Name = "cmbWiegand";
            cmbWiegand.Size = new Size(95, 25);
            cmbWiegand.TabIndex = 0;
            cmbWiegand.TabStop = false;
            cmbWiegand.SelectedIndexChanged += new EventHandler(cmbWiegand_SelectedIndexChanged);
            // 
            // lblWiegand
            // 
            lblWiegand.AutoSize = true;
            lblWiegand.Location = new Point(6, 28);
            lblWiegand.Name = "lblWiegand";
            lblWiegand.Size = new Size(100, 17);
            lblWiegand.TabIndex = 3;
            lblWiegand.Text = "Wiegand Type:";
            // 
            // cmbPosition
            // 
            cmbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPosition.FormattingEnabled = true;
            cmbPosition.Items.AddRange(new object[] { "-2", "-1", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            cmbPosition.Location = new Point(376, 25);
            cmbPosition.Name = "cmbPosition";
            cmbPosition.Size = new Size(95, 25);
            cmbPosition.TabIndex = 1;
            cmbPosition.TabStop = false;
            cmbPosition.SelectedIndexChanged += new EventHandler(cmbPosition_SelectedIndexChanged);
            // 
            // lblPosition
            // 
            lblPosition.AutoSize = true;
            lblPosition.Location = new Point(270, 29);
            lblPosition.Name = "lblPosition";
            lblPosition.Size = new Size(62, 17);
            lblPosition.TabIndex = 4;
            lblPosition.Text = "Position:";
            // 
            // grbOutType
            // 
            grbOutType.Controls.Add(btnGetOutType);
            grbOutType.Controls.Add(btnSetOutType);
            grbOutType.Controls.Add(pnlOutType);
            grbOutType.Dock = DockStyle.Top;
            grbOutType.Location = new Point(0, 229);
            grbOutType.Name = "grbOutType";
            grbOutType.Size = new Size(780, 100);
            grbOutType.TabIndex = 94;
            grbOutType.TabStop = false;
            grbOutType.Text = "OutPut Parameters Input Zone";
            grbOutType.Visible = false;
            // 
            // btnGetOutType
            // 
            btnGetOutType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnGetOutType.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnGetOutType.Location = new Point(9, 58);
            btnGetOutType.Margin = new Padding(3, 4, 3, 4);
            btnGetOutType.Name = "btnGetOutType";
            btnGetOutType.Size = new Size(140, 36);
            btnGetOutType.TabIndex = 8;
            btnGetOutType.TabStop = false;
            btnGetOutType.Text = "Get Parameters";
            btnGetOutType.UseVisualStyleBackColor = true;
            btnGetOutType.Click += new EventHandler(btnGetOutType_Click);
            // 
            // btnSetOutType
            // 
            btnSetOutType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSetOutType.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            btnSetOutType.Location = new Point(155, 58);
            btnSetOutType.Margin = new Padding(3, 4, 3, 4);
            btnSetOutType.Name = "btnSetOutType";
            btnSetOutType.Size = new Size(140, 36);
            btnSetOutType.TabIndex = 9;
            btnSetOutType.TabStop = false;
            btnSetOutType.Text = "Set Parameters";
            btnSetOutType.UseVisualStyleBackColor = true;
            btnSetOutType.Click += new EventHandler(btnSetOutType_Click);
            // 
            // pnlOutType
            // 
            pnlOutType.Controls.Add(cmbEnter);
            pnlOutType.Controls.Add(lblEnter);
            pnlOutType.Controls.Add(lblOutMode);
            pnlOutType.Controls.Add(cmbOutLen);
            pnlOutType.Controls.Add(cmbOutType);
            pnlOutType.Controls.Add(lblOutLen);
            pnlOutType.Dock = DockStyle.Top;
            pnlOutType.Location = new Point(3, 19);
            pnlOutType.Name = "pnlOutType";
            pnlOutType.Size = new Size(774, 32);
            pnlOutType.TabIndex = 4;
            // 
            // cmbEnter
            // 
            cmbEnter.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEnter.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmbEnter.FormattingEnabled = true;
            cmbEnter.Items.AddRange(new object[] { "False", "True" });
            cmbEnter.Location = new Point(636, 2);
            cmbEnter.Margin = new Padding(3, 5, 3, 5);
            cmbEnter.Name = "cmbEnter";
            cmbEnter.Size = new Size(89, 25);
            cmbEnter.TabIndex = 7;
            cmbEnter.TabStop = false;
            // 
            // lblEnter
            // 
            lblEnter.AutoSize = true;
            lblEnter.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblEnter.Location = new Point(518, 6);
            lblEnter.Name = "lblEnter";
            lblEnter.Size = new Size(69, 17);
            lblEnter.TabIndex = 8;
            lblEnter.Text = "Key Enter:";
            // 
            // lblOutMode
            // 
            lblOutMode.AutoSize = true;
            lblOutMode.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblOutMode.Location = new Point(12, 6);
            lblOutMode.Name = "lblOutMode";
            lblOutMode.Size = new Size(68, 17);
            lblOutMode.TabIndex = 3;
            lblOutMode.Text = "Out Type:";
            // 
            // cmbOutLen
            // 
            cmbOutLen.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOutLen.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmbOutLen.FormattingEnabled = true;
            cmbOutLen.Items.AddRange(new object[] { "8", "9", "10" });
            cmbOutLen.Location = new Point(385, 2);
            cmbOutLen.Margin = new Padding(3, 5, 3, 5);
            cmbOutLen.Name = "cmbOutLen";
            cmbOutLen.Size = new Size(89, 25);
            cmbOutLen.TabIndex = 1;
            cmbOutLen.TabStop = false;
            // 
            // cmbOutType
            // 
            cmbOutType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOutType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cmbOutType.FormattingEnabled = true;
            cmbOutType.Items.AddRange(new object[] { "Decimal", "Hex", "Wiegand" });
            cmbOutType.Location = new Point(130, 2);
            cmbOutType.Margin = new Padding(3, 5, 3, 5);
            cmbOutType.Name = "cmbOutType";
            cmbOutType.Size = new Size(89, 25);
            cmbOutType.TabIndex = 0;
            cmbOutType.TabStop = false;
            // 
            // lblOutLen
            // 
            lblOutLen.AutoSize = true;
            lblOutLen.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblOutLen.Location = new Point(267, 6);
            lblOutLen.Name = "lblOutLen";
            lblOutLen.Size = new Size(81, 17);
            lblOutLen.TabIndex = 4;
            lblOutLen.Text = "Out Length:";
            // 
            // uclWriteCard
            // 
            Controls.Add(grbOutType);
            Controls.Add(pnlBtnBasic);
            Controls.Add(pnlWrite);
            Name = "uclWriteCard";
            Size = new Size(780, 413);
            Load += new EventHandler(uclWriteCard_Load);
            Enter += new EventHandler(uclWriteCard_Enter);
            pnlBtnBasic.ResumeLayout(false);
            pnlBtnBasic.PerformLayout();
            pnlWrite.ResumeLayout(false);
            grbWrite.ResumeLayout(false);
            grbWrite.PerformLayout();
            pnlCardInput.ResumeLayout(false);
            pnlCardDecimal.ResumeLayout(false);
            pnlCardDecimal.PerformLayout();
            pnlCardHex.ResumeLayout(false);
            pnlCardHex.PerformLayout();
            grbParameters.ResumeLayout(false);
            grbParameters.PerformLayout();
            grbOutType.ResumeLayout(false);
            pnlOutType.ResumeLayout(false);
            pnlOutType.PerformLayout();
            ResumeLayout(false);
        }
    }
}
