/*
 * Builds one request addressed to ID 00 with function code 101 that carries a command block for
 * one to eight drivers, hands it to the shared Module1 UART state, and lists the frames sent and
 * received. Choosing a count in CB_SubIDNum enables the first rows of driver controls and disables
 * the rest through EnableIndividualDriver. BT_Transmit_Click reads the first count rows, packs
 * them after a count byte, builds the frame with Module1.tmUART_BuildRequest, copies it into
 * Module1.UART's transmit buffer and sets byRequestMultiDrive. A 500 ms timer runs from Load to
 * FormClosing and moves frames from Module1.ReceivedFrames into the receive list. FrameText
 * formats both lists according to Module1.ProtocolMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace A_HMI_V3_00
{
    public partial class MultiDrive : Form
    {
        public MultiDrive()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches one row's label, ID spinner, FB checkbox, command combo and both data boxes on
        /// or off together. Indexes 0 to 6 select rows 1 to 7.
        /// </summary>
        public void EnableIndividualDriver(int index, bool state)
        {
            switch (index)
            {
                case 0:
                    LB_Driver_1.Enabled = state;
                    SubID_1.Enabled = state;
                    CB_SubID1_FB.Enabled = state;
                    CB_SubID1_CMD.Enabled = state;
                    TB_SubID1_Data1.Enabled = state;
                    TB_SubID1_Data2.Enabled = state;
                    break;
                case 1:
                    LB_Driver_2.Enabled = state;
                    SubID_2.Enabled = state;
                    CB_SubID2_FB.Enabled = state;
                    CB_SubID2_CMD.Enabled = state;
                    TB_SubID2_Data1.Enabled = state;
                    TB_SubID2_Data2.Enabled = state;
                    break;
                case 2:
                    LB_Driver_3.Enabled = state;
                    SubID_3.Enabled = state;
                    CB_SubID3_FB.Enabled = state;
                    CB_SubID3_CMD.Enabled = state;
                    TB_SubID3_Data1.Enabled = state;
                    TB_SubID3_Data2.Enabled = state;
                    break;
                case 3:
                    LB_Driver_4.Enabled = state;
                    SubID_4.Enabled = state;
                    CB_SubID4_FB.Enabled = state;
                    CB_SubID4_CMD.Enabled = state;
                    TB_SubID4_Data1.Enabled = state;
                    TB_SubID4_Data2.Enabled = state;
                    break;
                case 4:
                    LB_Driver_5.Enabled = state;
                    SubID_5.Enabled = state;
                    CB_SubID5_FB.Enabled = state;
                    CB_SubID5_CMD.Enabled = state;
                    TB_SubID5_Data1.Enabled = state;
                    TB_SubID5_Data2.Enabled = state;
                    break;
                case 5:
                    LB_Driver_6.Enabled = state;
                    SubID_6.Enabled = state;
                    CB_SubID6_FB.Enabled = state;
                    CB_SubID6_CMD.Enabled = state;
                    TB_SubID6_Data1.Enabled = state;
                    TB_SubID6_Data2.Enabled = state;
                    break;
                case 6:
                    LB_Driver_7.Enabled = state;
                    SubID_7.Enabled = state;
                    CB_SubID7_FB.Enabled = state;
                    CB_SubID7_CMD.Enabled = state;
                    TB_SubID7_Data1.Enabled = state;
                    TB_SubID7_Data2.Enabled = state;
                    break;
                // Catches index 7 and every out-of-range value, so -1 or 9 also toggles row 8.
                default:
                    LB_Driver_8.Enabled = state;
                    SubID_8.Enabled = state;
                    CB_SubID8_FB.Enabled = state;
                    CB_SubID8_CMD.Enabled = state;
                    TB_SubID8_Data1.Enabled = state;
                    TB_SubID8_Data2.Enabled = state;
                    break;
            }
        }
        private void LV_MultiDrive_DoubleClick(object sender, EventArgs e)
        {

        }

        private void LV_MultiDrive_Click(object sender, EventArgs e)
        {

        }

        private void CB_SubID1_CMD_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void GB_Step2_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Escape reaches this handler even when a child control has focus, because
        /// InitializeComponent sets KeyPreview to true.
        /// </summary>
        private void MultiDrive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Row i is enabled when i is at most the selected index j, and disabled otherwise. For
        /// example, picking "03" (index 2) enables rows 1 to 3 and disables rows 4 to 8. The list
        /// holds eight items, so every row is visited.
        /// </summary>
        private void CB_SubIDNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int j = CB_SubIDNum.SelectedIndex;
                bool state;
                for (int i = 0; i < CB_SubIDNum.Items.Count; i++)
                {
                    // If the selection is cleared, SelectedIndex is -1 and no i satisfies i <= -1,
                    // so all eight rows are disabled.
                    state = (i <= j);

                    EnableIndividualDriver(i, state);
                }
            }
            catch (Exception CS)
            {
                MessageBox.Show(CS.Message);
            }
        }

        /// <summary>
        /// Clearing removes the header text as well, so it is added back as the first item.
        /// </summary>
        private void BT_TClear_Click(object sender, EventArgs e)
        {
            try
            {
                LB_Send.Items.Clear();
                LB_Send.Items.Add("傳送 ( Sent Data )");
            }
            catch (Exception CS)
            {
                MessageBox.Show(CS.Message);
            }
        }

        private void BT_RClear_Click(object sender, EventArgs e)
        {
            try
            {
                LB_Receive.Items.Clear();
                LB_Receive.Items.Add("接收 ( Received Data )");
            }

            catch (Exception CS)
            {
                MessageBox.Show(CS.Message);
            }
        }

        /// <summary>
        /// The timer runs only between Load and FormClosing, so the shared receive queue is drained
        /// only while this form is open.
        /// </summary>
        private void MultiDrive_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void MultiDrive_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Queues the function-101 frame to ID 00 for the main window's UART pump to send.
        /// </summary>
        private unsafe void BT_Transmit_Click(object sender, EventArgs e)
        {
            try
            {
                // The five arrays are parallel: position i in each holds the control for driver
                // row i+1.
                NumericUpDown[] subID = { SubID_1, SubID_2, SubID_3, SubID_4, SubID_5, SubID_6, SubID_7, SubID_8 };
                CheckBox[] fb = { CB_SubID1_FB, CB_SubID2_FB, CB_SubID3_FB, CB_SubID4_FB, CB_SubID5_FB, CB_SubID6_FB, CB_SubID7_FB, CB_SubID8_FB };
                ComboBox[] cmd = { CB_SubID1_CMD, CB_SubID2_CMD, CB_SubID3_CMD, CB_SubID4_CMD, CB_SubID5_CMD, CB_SubID6_CMD, CB_SubID7_CMD, CB_SubID8_CMD };
                TextBox[] data1 = { TB_SubID1_Data1, TB_SubID2_Data1, TB_SubID3_Data1, TB_SubID4_Data1, TB_SubID5_Data1, TB_SubID6_Data1, TB_SubID7_Data1, TB_SubID8_Data1 };
                TextBox[] data2 = { TB_SubID1_Data2, TB_SubID2_Data2, TB_SubID3_Data2, TB_SubID4_Data2, TB_SubID5_Data2, TB_SubID6_Data2, TB_SubID7_Data2, TB_SubID8_Data2 };
                // The items "01" to "08" convert to 1 to 8. Empty or non-numeric text throws here,
                // and the catch below shows the message. A typed value above 8 throws when the
                // arrays are indexed.
                int count = Convert.ToInt32(CB_SubIDNum.Text);
                // The payload is one count byte followed by six bytes per driver: ID, command,
                // then Data1 and Data2 as two bytes each. For a count of 2 the length is 1 + 12 =
                // 13.
                byte[] data = new byte[1 + 6 * count];
                data[0] = (byte)count;
                for (int i = 0; i < count; i++)
                {
                    // "6 = SVON ( Servo On  )" gives 6; an empty box fails to convert.
                    int command = Convert.ToInt32(cmd[i].Text.Split('=')[0].Trim());
                    // Values from 0 to 65535 are accepted. Negative or larger text throws
                    // OverflowException, and nothing is queued.
                    ushort value1 = Convert.ToUInt16(data1[i].Text);
                    ushort value2 = Convert.ToUInt16(data2[i].Text);
                    // The spinners are limited to 1 to 31, so the cast to byte cannot lose bits.
                    data[1 + 6 * i] = (byte)subID[i].Value;
                    // Unchecking FB adds 100 to the command code, as the on-form note says.
                    // Command 12 becomes 112, and 99 becomes 199, which still fits in a byte.
                    data[2 + 6 * i] = (byte)(fb[i].Checked ? command : command + 100);
                    // Both data words are stored high byte first. Data1 = 1000 (0x03E8) becomes
                    // 0x03 then 0xE8.
                    data[3 + 6 * i] = (byte)(value1 >> 8);
                    data[4 + 6 * i] = (byte)value1;
                    data[5 + 6 * i] = (byte)(value2 >> 8);
                    data[6 + 6 * i] = (byte)value2;
                }
                // The port is checked only after every row has been parsed, so input errors are
                // reported first. When the port is closed, the throw skips the buffer writes and
                // the flag.
                if (!Module1.SerialPort1.IsOpen)
                    throw new InvalidOperationException("The port " + Module1.SerialPort1.PortName + " is not open.");
                byte[] frame = Module1.tmUART_BuildRequest(0, 101, data);
                // Copies the frame byte by byte into consecutive memory starting at the address of
                // sdD_TxDBuf, through the unmanaged UART pointer.
                for (int i = 0; i < frame.Length; i++)
                {
                    *((byte*)&Module1.UART->sdD_TxDBuf + i) = frame[i];
                }
                Module1.UART->dwDBufLength = frame.Length;
                // The request flag is set only after the buffer contents and dwDBufLength are in
                // place.
                Module1.UART->byRequestMultiDrive = 1;
                // The frame is logged only after it has been queued, so any failure above leaves
                // the send list unchanged.
                LB_Send.Items.Add(FrameText(frame));
            }
            catch (Exception CS)
            {
                MessageBox.Show(CS.Message);
            }
        }

        /// <summary>
        /// Each tick removes every frame queued since the last tick, not just one. The handler runs
        /// on the UI thread because this is a Windows Forms timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            while (Module1.ReceivedFrames.Count > 0)
            {
                LB_Receive.Items.Add(FrameText(Module1.ReceivedFrames.Dequeue()));
            }
        }

        /// <summary>
        /// ASCII: the frame as text without CR LF. RTU: hex bytes separated by spaces.
        /// </summary>
        private static string FrameText(byte[] frame)
        {
            // In mode 1, the bytes {0x01, 0x65, 0x0A} become "01 65 0A". In any other mode, the
            // last two bytes are dropped before ASCII decoding.
            if (Module1.ProtocolMode == 1)
                return BitConverter.ToString(frame).Replace('-', ' ');
            return System.Text.Encoding.ASCII.GetString(frame, 0, frame.Length - 2);
        }

        /// <summary>
        /// timer1 is created with the components container, so disposing that container also
        /// disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every driver row starts enabled, because no count is selected until the user picks one.
        /// Each row's FB box starts checked, its data boxes read "0", and its ID spinners default
        /// to 1 to 8 within the range 1 to 31.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BT_RClear = new System.Windows.Forms.Button();
            this.BT_TClear = new System.Windows.Forms.Button();
            this.LB_Receive = new System.Windows.Forms.ListBox();
            this.LB_Send = new System.Windows.Forms.ListBox();
            this.BT_Transmit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GB_Step2 = new System.Windows.Forms.GroupBox();
            this.CB_SubID8_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID8_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID8_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID8_CMD = new System.Windows.Forms.ComboBox();
            this.CB_SubID7_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID7_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID7_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID7_CMD = new System.Windows.Forms.ComboBox();
            this.CB_SubID6_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID6_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID6_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID6_CMD = new System.Windows.Forms.ComboBox();
            this.CB_SubID5_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID5_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID5_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID5_CMD = new System.Windows.Forms.ComboBox();
            this.CB_SubID4_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID4_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID4_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID4_CMD = new System.Windows.Forms.ComboBox();
            this.CB_SubID3_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID3_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID3_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID3_CMD = new System.Windows.Forms.ComboBox();
            this.CB_SubID2_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID2_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID2_Data1 = new System.Windows.Forms.TextBox();
            this.CB_SubID2_CMD = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CB_SubID1_FB = new System.Windows.Forms.CheckBox();
            this.TB_SubID1_Data2 = new System.Windows.Forms.TextBox();
            this.TB_SubID1_Data1 = new System.Windows.Forms.TextBox();
            this.SubID_8 = new System.Windows.Forms.NumericUpDown();
            this.SubID_7 = new System.Windows.Forms.NumericUpDown();
            this.SubID_6 = new System.Windows.Forms.NumericUpDown();
            this.SubID_5 = new System.Windows.Forms.NumericUpDown();
            this.SubID_4 = new System.Windows.Forms.NumericUpDown();
            this.SubID_3 = new System.Windows.Forms.NumericUpDown();
            this.SubID_2 = new System.Windows.Forms.NumericUpDown();
            this.SubID_1 = new System.Windows.Forms.NumericUpDown();
            this.LB_Driver_8 = new System.Windows.Forms.Label();
            this.LB_Driver_7 = new System.Windows.Forms.Label();
            this.LB_Driver_6 = new System.Windows.Forms.Label();
            this.LB_Driver_5 = new System.Windows.Forms.Label();
            this.LB_Driver_4 = new System.Windows.Forms.Label();
            this.LB_Driver_3 = new System.Windows.Forms.Label();
            this.LB_Driver_2 = new System.Windows.Forms.Label();
            this.LB_Driver_1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_SubID1_CMD = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GB_Step1 = new System.Windows.Forms.GroupBox();
            this.CB_SubIDNum = new System.Windows.Forms.ComboBox();
            this.GB_Step0 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LB_Notice2_Line1 = new System.Windows.Forms.Label();
            this.LB_Notice4_Line2 = new System.Windows.Forms.Label();
            this.LB_Notice1_Line1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LB_Notice2_Line2 = new System.Windows.Forms.Label();
            this.LB_Notice3_Line1 = new System.Windows.Forms.Label();
            this.LB_Notice3_Line2 = new System.Windows.Forms.Label();
            this.LB_Notice4_Line1 = new System.Windows.Forms.Label();
            this.LB_Notice1_Line2 = new System.Windows.Forms.Label();
            this.GB_Step2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_1)).BeginInit();
            this.GB_Step1.SuspendLayout();
            this.GB_Step0.SuspendLayout();
            this.SuspendLayout();
            // 
            // BT_RClear
            // 
            this.BT_RClear.Location = new System.Drawing.Point(714, 537);
            this.BT_RClear.Name = "BT_RClear";
            this.BT_RClear.Size = new System.Drawing.Size(68, 22);
            this.BT_RClear.TabIndex = 16;
            this.BT_RClear.Text = "Clear";
            this.BT_RClear.UseVisualStyleBackColor = true;
            this.BT_RClear.Click += new System.EventHandler(this.BT_RClear_Click);
            // 
            // BT_TClear
            // 
            this.BT_TClear.Location = new System.Drawing.Point(325, 537);
            this.BT_TClear.Name = "BT_TClear";
            this.BT_TClear.Size = new System.Drawing.Size(68, 22);
            this.BT_TClear.TabIndex = 15;
            this.BT_TClear.Text = "Clear";
            this.BT_TClear.UseVisualStyleBackColor = true;
            this.BT_TClear.Click += new System.EventHandler(this.BT_TClear_Click);
            // 
            // LB_Receive
            // 
            this.LB_Receive.FormattingEnabled = true;
            this.LB_Receive.HorizontalScrollbar = true;
            this.LB_Receive.ItemHeight = 12;
            this.LB_Receive.Items.AddRange(new object[] {
            "接收 ( Received Data )"});
            this.LB_Receive.Location = new System.Drawing.Point(399, 407);
            this.LB_Receive.Name = "LB_Receive";
            this.LB_Receive.Size = new System.Drawing.Size(383, 124);
            this.LB_Receive.TabIndex = 14;
            // 
            // LB_Send
            // 
            this.LB_Send.FormattingEnabled = true;
            this.LB_Send.HorizontalScrollbar = true;
            this.LB_Send.ItemHeight = 12;
            this.LB_Send.Items.AddRange(new object[] {
            "傳送 ( Sent Data )"});
            this.LB_Send.Location = new System.Drawing.Point(10, 407);
            this.LB_Send.Name = "LB_Send";
            this.LB_Send.Size = new System.Drawing.Size(383, 124);
            this.LB_Send.TabIndex = 13;
            // 
            // BT_Transmit
            // 
            this.BT_Transmit.Location = new System.Drawing.Point(714, 346);
            this.BT_Transmit.Name = "BT_Transmit";
            this.BT_Transmit.Size = new System.Drawing.Size(68, 33);
            this.BT_Transmit.TabIndex = 12;
            this.BT_Transmit.Text = "Transmit";
            this.BT_Transmit.UseVisualStyleBackColor = true;
            this.BT_Transmit.Click += new System.EventHandler(this.BT_Transmit_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GB_Step2
            // 
            this.GB_Step2.Controls.Add(this.CB_SubID8_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID8_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID8_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID8_CMD);
            this.GB_Step2.Controls.Add(this.CB_SubID7_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID7_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID7_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID7_CMD);
            this.GB_Step2.Controls.Add(this.CB_SubID6_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID6_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID6_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID6_CMD);
            this.GB_Step2.Controls.Add(this.CB_SubID5_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID5_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID5_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID5_CMD);
            this.GB_Step2.Controls.Add(this.CB_SubID4_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID4_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID4_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID4_CMD);
            this.GB_Step2.Controls.Add(this.CB_SubID3_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID3_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID3_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID3_CMD);
            this.GB_Step2.Controls.Add(this.CB_SubID2_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID2_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID2_Data1);
            this.GB_Step2.Controls.Add(this.CB_SubID2_CMD);
            this.GB_Step2.Controls.Add(this.label10);
            this.GB_Step2.Controls.Add(this.CB_SubID1_FB);
            this.GB_Step2.Controls.Add(this.TB_SubID1_Data2);
            this.GB_Step2.Controls.Add(this.TB_SubID1_Data1);
            this.GB_Step2.Controls.Add(this.SubID_8);
            this.GB_Step2.Controls.Add(this.SubID_7);
            this.GB_Step2.Controls.Add(this.SubID_6);
            this.GB_Step2.Controls.Add(this.SubID_5);
            this.GB_Step2.Controls.Add(this.SubID_4);
            this.GB_Step2.Controls.Add(this.SubID_3);
            this.GB_Step2.Controls.Add(this.SubID_2);
            this.GB_Step2.Controls.Add(this.SubID_1);
            this.GB_Step2.Controls.Add(this.LB_Driver_8);
            this.GB_Step2.Controls.Add(this.LB_Driver_7);
            this.GB_Step2.Controls.Add(this.LB_Driver_6);
            this.GB_Step2.Controls.Add(this.LB_Driver_5);
            this.GB_Step2.Controls.Add(this.LB_Driver_4);
            this.GB_Step2.Controls.Add(this.LB_Driver_3);
            this.GB_Step2.Controls.Add(this.LB_Driver_2);
            this.GB_Step2.Controls.Add(this.LB_Driver_1);
            this.GB_Step2.Controls.Add(this.label7);
            this.GB_Step2.Controls.Add(this.label6);
            this.GB_Step2.Controls.Add(this.CB_SubID1_CMD);
            this.GB_Step2.Controls.Add(this.label5);
            this.GB_Step2.Controls.Add(this.label3);
            this.GB_Step2.Location = new System.Drawing.Point(256, 26);
            this.GB_Step2.Name = "GB_Step2";
            this.GB_Step2.Size = new System.Drawing.Size(526, 299);
            this.GB_Step2.TabIndex = 27;
            this.GB_Step2.TabStop = false;
            this.GB_Step2.Text = "Step 2 : 個別驅動器指令設定";
            this.GB_Step2.Enter += new System.EventHandler(this.GB_Step2_Enter);
            // 
            // CB_SubID8_FB
            // 
            this.CB_SubID8_FB.AutoSize = true;
            this.CB_SubID8_FB.Checked = true;
            this.CB_SubID8_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID8_FB.Location = new System.Drawing.Point(129, 250);
            this.CB_SubID8_FB.Name = "CB_SubID8_FB";
            this.CB_SubID8_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID8_FB.TabIndex = 111;
            this.CB_SubID8_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID8_Data2
            // 
            this.TB_SubID8_Data2.Location = new System.Drawing.Point(458, 244);
            this.TB_SubID8_Data2.Name = "TB_SubID8_Data2";
            this.TB_SubID8_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID8_Data2.TabIndex = 110;
            this.TB_SubID8_Data2.Text = "0";
            // 
            // TB_SubID8_Data1
            // 
            this.TB_SubID8_Data1.Location = new System.Drawing.Point(389, 244);
            this.TB_SubID8_Data1.Name = "TB_SubID8_Data1";
            this.TB_SubID8_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID8_Data1.TabIndex = 109;
            this.TB_SubID8_Data1.Text = "0";
            // 
            // CB_SubID8_CMD
            // 
            this.CB_SubID8_CMD.FormattingEnabled = true;
            this.CB_SubID8_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID8_CMD.Location = new System.Drawing.Point(150, 246);
            this.CB_SubID8_CMD.Name = "CB_SubID8_CMD";
            this.CB_SubID8_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID8_CMD.TabIndex = 108;
            // 
            // CB_SubID7_FB
            // 
            this.CB_SubID7_FB.AutoSize = true;
            this.CB_SubID7_FB.Checked = true;
            this.CB_SubID7_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID7_FB.Location = new System.Drawing.Point(129, 223);
            this.CB_SubID7_FB.Name = "CB_SubID7_FB";
            this.CB_SubID7_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID7_FB.TabIndex = 107;
            this.CB_SubID7_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID7_Data2
            // 
            this.TB_SubID7_Data2.Location = new System.Drawing.Point(458, 217);
            this.TB_SubID7_Data2.Name = "TB_SubID7_Data2";
            this.TB_SubID7_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID7_Data2.TabIndex = 106;
            this.TB_SubID7_Data2.Text = "0";
            // 
            // TB_SubID7_Data1
            // 
            this.TB_SubID7_Data1.Location = new System.Drawing.Point(389, 217);
            this.TB_SubID7_Data1.Name = "TB_SubID7_Data1";
            this.TB_SubID7_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID7_Data1.TabIndex = 105;
            this.TB_SubID7_Data1.Text = "0";
            // 
            // CB_SubID7_CMD
            // 
            this.CB_SubID7_CMD.FormattingEnabled = true;
            this.CB_SubID7_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID7_CMD.Location = new System.Drawing.Point(150, 219);
            this.CB_SubID7_CMD.Name = "CB_SubID7_CMD";
            this.CB_SubID7_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID7_CMD.TabIndex = 104;
            // 
            // CB_SubID6_FB
            // 
            this.CB_SubID6_FB.AutoSize = true;
            this.CB_SubID6_FB.Checked = true;
            this.CB_SubID6_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID6_FB.Location = new System.Drawing.Point(129, 194);
            this.CB_SubID6_FB.Name = "CB_SubID6_FB";
            this.CB_SubID6_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID6_FB.TabIndex = 103;
            this.CB_SubID6_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID6_Data2
            // 
            this.TB_SubID6_Data2.Location = new System.Drawing.Point(458, 188);
            this.TB_SubID6_Data2.Name = "TB_SubID6_Data2";
            this.TB_SubID6_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID6_Data2.TabIndex = 102;
            this.TB_SubID6_Data2.Text = "0";
            // 
            // TB_SubID6_Data1
            // 
            this.TB_SubID6_Data1.Location = new System.Drawing.Point(389, 188);
            this.TB_SubID6_Data1.Name = "TB_SubID6_Data1";
            this.TB_SubID6_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID6_Data1.TabIndex = 101;
            this.TB_SubID6_Data1.Text = "0";
            // 
            // CB_SubID6_CMD
            // 
            this.CB_SubID6_CMD.FormattingEnabled = true;
            this.CB_SubID6_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID6_CMD.Location = new System.Drawing.Point(150, 190);
            this.CB_SubID6_CMD.Name = "CB_SubID6_CMD";
            this.CB_SubID6_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID6_CMD.TabIndex = 100;
            // 
            // CB_SubID5_FB
            // 
            this.CB_SubID5_FB.AutoSize = true;
            this.CB_SubID5_FB.Checked = true;
            this.CB_SubID5_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID5_FB.Location = new System.Drawing.Point(129, 166);
            this.CB_SubID5_FB.Name = "CB_SubID5_FB";
            this.CB_SubID5_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID5_FB.TabIndex = 99;
            this.CB_SubID5_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID5_Data2
            // 
            this.TB_SubID5_Data2.Location = new System.Drawing.Point(458, 160);
            this.TB_SubID5_Data2.Name = "TB_SubID5_Data2";
            this.TB_SubID5_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID5_Data2.TabIndex = 98;
            this.TB_SubID5_Data2.Text = "0";
            // 
            // TB_SubID5_Data1
            // 
            this.TB_SubID5_Data1.Location = new System.Drawing.Point(389, 160);
            this.TB_SubID5_Data1.Name = "TB_SubID5_Data1";
            this.TB_SubID5_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID5_Data1.TabIndex = 97;
            this.TB_SubID5_Data1.Text = "0";
            // 
            // CB_SubID5_CMD
            // 
            this.CB_SubID5_CMD.FormattingEnabled = true;
            this.CB_SubID5_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID5_CMD.Location = new System.Drawing.Point(150, 162);
            this.CB_SubID5_CMD.Name = "CB_SubID5_CMD";
            this.CB_SubID5_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID5_CMD.TabIndex = 96;
            // 
            // CB_SubID4_FB
            // 
            this.CB_SubID4_FB.AutoSize = true;
            this.CB_SubID4_FB.Checked = true;
            this.CB_SubID4_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID4_FB.Location = new System.Drawing.Point(129, 137);
            this.CB_SubID4_FB.Name = "CB_SubID4_FB";
            this.CB_SubID4_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID4_FB.TabIndex = 95;
            this.CB_SubID4_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID4_Data2
            // 
            this.TB_SubID4_Data2.Location = new System.Drawing.Point(458, 131);
            this.TB_SubID4_Data2.Name = "TB_SubID4_Data2";
            this.TB_SubID4_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID4_Data2.TabIndex = 94;
            this.TB_SubID4_Data2.Text = "0";
            // 
            // TB_SubID4_Data1
            // 
            this.TB_SubID4_Data1.Location = new System.Drawing.Point(389, 131);
            this.TB_SubID4_Data1.Name = "TB_SubID4_Data1";
            this.TB_SubID4_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID4_Data1.TabIndex = 93;
            this.TB_SubID4_Data1.Text = "0";
            // 
            // CB_SubID4_CMD
            // 
            this.CB_SubID4_CMD.FormattingEnabled = true;
            this.CB_SubID4_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID4_CMD.Location = new System.Drawing.Point(150, 133);
            this.CB_SubID4_CMD.Name = "CB_SubID4_CMD";
            this.CB_SubID4_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID4_CMD.TabIndex = 92;
            // 
            // CB_SubID3_FB
            // 
            this.CB_SubID3_FB.AutoSize = true;
            this.CB_SubID3_FB.Checked = true;
            this.CB_SubID3_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID3_FB.Location = new System.Drawing.Point(129, 109);
            this.CB_SubID3_FB.Name = "CB_SubID3_FB";
            this.CB_SubID3_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID3_FB.TabIndex = 91;
            this.CB_SubID3_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID3_Data2
            // 
            this.TB_SubID3_Data2.Location = new System.Drawing.Point(458, 103);
            this.TB_SubID3_Data2.Name = "TB_SubID3_Data2";
            this.TB_SubID3_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID3_Data2.TabIndex = 90;
            this.TB_SubID3_Data2.Text = "0";
            // 
            // TB_SubID3_Data1
            // 
            this.TB_SubID3_Data1.Location = new System.Drawing.Point(389, 103);
            this.TB_SubID3_Data1.Name = "TB_SubID3_Data1";
            this.TB_SubID3_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID3_Data1.TabIndex = 89;
            this.TB_SubID3_Data1.Text = "0";
            // 
            // CB_SubID3_CMD
            // 
            this.CB_SubID3_CMD.FormattingEnabled = true;
            this.CB_SubID3_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID3_CMD.Location = new System.Drawing.Point(150, 105);
            this.CB_SubID3_CMD.Name = "CB_SubID3_CMD";
            this.CB_SubID3_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID3_CMD.TabIndex = 88;
            // 
            // CB_SubID2_FB
            // 
            this.CB_SubID2_FB.AutoSize = true;
            this.CB_SubID2_FB.Checked = true;
            this.CB_SubID2_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID2_FB.Location = new System.Drawing.Point(129, 81);
            this.CB_SubID2_FB.Name = "CB_SubID2_FB";
            this.CB_SubID2_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID2_FB.TabIndex = 87;
            this.CB_SubID2_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID2_Data2
            // 
            this.TB_SubID2_Data2.Location = new System.Drawing.Point(458, 75);
            this.TB_SubID2_Data2.Name = "TB_SubID2_Data2";
            this.TB_SubID2_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID2_Data2.TabIndex = 86;
            this.TB_SubID2_Data2.Text = "0";
            // 
            // TB_SubID2_Data1
            // 
            this.TB_SubID2_Data1.Location = new System.Drawing.Point(389, 75);
            this.TB_SubID2_Data1.Name = "TB_SubID2_Data1";
            this.TB_SubID2_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID2_Data1.TabIndex = 85;
            this.TB_SubID2_Data1.Text = "0";
            // 
            // CB_SubID2_CMD
            // 
            this.CB_SubID2_CMD.FormattingEnabled = true;
            this.CB_SubID2_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID2_CMD.Location = new System.Drawing.Point(150, 77);
            this.CB_SubID2_CMD.Name = "CB_SubID2_CMD";
            this.CB_SubID2_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID2_CMD.TabIndex = 84;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(124, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 83;
            this.label10.Text = "Echo";
            // 
            // CB_SubID1_FB
            // 
            this.CB_SubID1_FB.AutoSize = true;
            this.CB_SubID1_FB.Checked = true;
            this.CB_SubID1_FB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_SubID1_FB.Location = new System.Drawing.Point(129, 54);
            this.CB_SubID1_FB.Name = "CB_SubID1_FB";
            this.CB_SubID1_FB.Size = new System.Drawing.Size(15, 14);
            this.CB_SubID1_FB.TabIndex = 82;
            this.CB_SubID1_FB.UseVisualStyleBackColor = true;
            // 
            // TB_SubID1_Data2
            // 
            this.TB_SubID1_Data2.Location = new System.Drawing.Point(458, 48);
            this.TB_SubID1_Data2.Name = "TB_SubID1_Data2";
            this.TB_SubID1_Data2.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID1_Data2.TabIndex = 78;
            this.TB_SubID1_Data2.Text = "0";
            // 
            // TB_SubID1_Data1
            // 
            this.TB_SubID1_Data1.Location = new System.Drawing.Point(389, 48);
            this.TB_SubID1_Data1.Name = "TB_SubID1_Data1";
            this.TB_SubID1_Data1.Size = new System.Drawing.Size(63, 22);
            this.TB_SubID1_Data1.TabIndex = 77;
            this.TB_SubID1_Data1.Text = "0";
            // 
            // SubID_8
            // 
            this.SubID_8.Location = new System.Drawing.Point(61, 246);
            this.SubID_8.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_8.Name = "SubID_8";
            this.SubID_8.Size = new System.Drawing.Size(56, 22);
            this.SubID_8.TabIndex = 76;
            this.SubID_8.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // SubID_7
            // 
            this.SubID_7.Location = new System.Drawing.Point(61, 218);
            this.SubID_7.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_7.Name = "SubID_7";
            this.SubID_7.Size = new System.Drawing.Size(56, 22);
            this.SubID_7.TabIndex = 75;
            this.SubID_7.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // SubID_6
            // 
            this.SubID_6.Location = new System.Drawing.Point(61, 190);
            this.SubID_6.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_6.Name = "SubID_6";
            this.SubID_6.Size = new System.Drawing.Size(56, 22);
            this.SubID_6.TabIndex = 74;
            this.SubID_6.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // SubID_5
            // 
            this.SubID_5.Location = new System.Drawing.Point(61, 162);
            this.SubID_5.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_5.Name = "SubID_5";
            this.SubID_5.Size = new System.Drawing.Size(56, 22);
            this.SubID_5.TabIndex = 73;
            this.SubID_5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // SubID_4
            // 
            this.SubID_4.Location = new System.Drawing.Point(61, 133);
            this.SubID_4.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_4.Name = "SubID_4";
            this.SubID_4.Size = new System.Drawing.Size(56, 22);
            this.SubID_4.TabIndex = 72;
            this.SubID_4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // SubID_3
            // 
            this.SubID_3.Location = new System.Drawing.Point(61, 105);
            this.SubID_3.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_3.Name = "SubID_3";
            this.SubID_3.Size = new System.Drawing.Size(56, 22);
            this.SubID_3.TabIndex = 71;
            this.SubID_3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // SubID_2
            // 
            this.SubID_2.Location = new System.Drawing.Point(61, 77);
            this.SubID_2.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_2.Name = "SubID_2";
            this.SubID_2.Size = new System.Drawing.Size(56, 22);
            this.SubID_2.TabIndex = 70;
            this.SubID_2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // SubID_1
            // 
            this.SubID_1.Location = new System.Drawing.Point(61, 50);
            this.SubID_1.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.SubID_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SubID_1.Name = "SubID_1";
            this.SubID_1.Size = new System.Drawing.Size(56, 22);
            this.SubID_1.TabIndex = 33;
            this.SubID_1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LB_Driver_8
            // 
            this.LB_Driver_8.AutoSize = true;
            this.LB_Driver_8.Location = new System.Drawing.Point(9, 249);
            this.LB_Driver_8.Name = "LB_Driver_8";
            this.LB_Driver_8.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_8.TabIndex = 69;
            this.LB_Driver_8.Text = "Driver 8";
            // 
            // LB_Driver_7
            // 
            this.LB_Driver_7.AutoSize = true;
            this.LB_Driver_7.Location = new System.Drawing.Point(9, 221);
            this.LB_Driver_7.Name = "LB_Driver_7";
            this.LB_Driver_7.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_7.TabIndex = 68;
            this.LB_Driver_7.Text = "Driver 7";
            // 
            // LB_Driver_6
            // 
            this.LB_Driver_6.AutoSize = true;
            this.LB_Driver_6.Location = new System.Drawing.Point(9, 193);
            this.LB_Driver_6.Name = "LB_Driver_6";
            this.LB_Driver_6.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_6.TabIndex = 67;
            this.LB_Driver_6.Text = "Driver 6";
            // 
            // LB_Driver_5
            // 
            this.LB_Driver_5.AutoSize = true;
            this.LB_Driver_5.Location = new System.Drawing.Point(9, 165);
            this.LB_Driver_5.Name = "LB_Driver_5";
            this.LB_Driver_5.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_5.TabIndex = 66;
            this.LB_Driver_5.Text = "Driver 5";
            // 
            // LB_Driver_4
            // 
            this.LB_Driver_4.AutoSize = true;
            this.LB_Driver_4.Location = new System.Drawing.Point(9, 137);
            this.LB_Driver_4.Name = "LB_Driver_4";
            this.LB_Driver_4.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_4.TabIndex = 65;
            this.LB_Driver_4.Text = "Driver 4";
            // 
            // LB_Driver_3
            // 
            this.LB_Driver_3.AutoSize = true;
            this.LB_Driver_3.Location = new System.Drawing.Point(9, 109);
            this.LB_Driver_3.Name = "LB_Driver_3";
            this.LB_Driver_3.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_3.TabIndex = 64;
            this.LB_Driver_3.Text = "Driver 3";
            // 
            // LB_Driver_2
            // 
            this.LB_Driver_2.AutoSize = true;
            this.LB_Driver_2.Location = new System.Drawing.Point(9, 81);
            this.LB_Driver_2.Name = "LB_Driver_2";
            this.LB_Driver_2.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_2.TabIndex = 63;
            this.LB_Driver_2.Text = "Driver 2";
            // 
            // LB_Driver_1
            // 
            this.LB_Driver_1.AutoSize = true;
            this.LB_Driver_1.Location = new System.Drawing.Point(9, 53);
            this.LB_Driver_1.Name = "LB_Driver_1";
            this.LB_Driver_1.Size = new System.Drawing.Size(44, 12);
            this.LB_Driver_1.TabIndex = 62;
            this.LB_Driver_1.Text = "Driver 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(471, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "Data 2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(402, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "Data 1";
            // 
            // CB_SubID1_CMD
            // 
            this.CB_SubID1_CMD.FormattingEnabled = true;
            this.CB_SubID1_CMD.Items.AddRange(new object[] {
            "0 = IStop ( 立即停止 )",
            "1 = JGF ( CW 連續運轉 )",
            "2 = JGR ( CCW連續運轉 )",
            "3 = JGS ( 轉換速度 )",
            "4 = JG0 ( 減速停止 )",
            "5 = FREE ( 馬達不激磁  )",
            "6 = SVON ( Servo On  )",
            "7 = SVOFF ( Servo Off  )",
            "10 = JG ( 連續運轉  )",
            "11 = IMR ( 立即等減速停至指定距離  )",
            "12 = MR ( 相對位置移動 )",
            "13 = MA ( 絕對位置移動  )",
            "14 = CS ( 當前位置重置  )",
            "15 = CMR ( 相對位置移動  )",
            "16 = CMA ( 絕對位置移動  )",
            "99 = NULL ( 空指令  )"});
            this.CB_SubID1_CMD.Location = new System.Drawing.Point(150, 50);
            this.CB_SubID1_CMD.Name = "CB_SubID1_CMD";
            this.CB_SubID1_CMD.Size = new System.Drawing.Size(227, 20);
            this.CB_SubID1_CMD.TabIndex = 29;
            this.CB_SubID1_CMD.SelectedIndexChanged += new System.EventHandler(this.CB_SubID1_CMD_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(249, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "CMD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(73, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "SubID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "SubID Num";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(72, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "FC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "ID";
            // 
            // GB_Step1
            // 
            this.GB_Step1.Controls.Add(this.CB_SubIDNum);
            this.GB_Step1.Controls.Add(this.label2);
            this.GB_Step1.Location = new System.Drawing.Point(129, 26);
            this.GB_Step1.Name = "GB_Step1";
            this.GB_Step1.Size = new System.Drawing.Size(121, 84);
            this.GB_Step1.TabIndex = 32;
            this.GB_Step1.TabStop = false;
            this.GB_Step1.Text = "Step 1 : 驅動器數量";
            // 
            // CB_SubIDNum
            // 
            this.CB_SubIDNum.FormattingEnabled = true;
            this.CB_SubIDNum.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08"});
            this.CB_SubIDNum.Location = new System.Drawing.Point(25, 48);
            this.CB_SubIDNum.Name = "CB_SubIDNum";
            this.CB_SubIDNum.Size = new System.Drawing.Size(71, 20);
            this.CB_SubIDNum.TabIndex = 26;
            this.CB_SubIDNum.SelectedIndexChanged += new System.EventHandler(this.CB_SubIDNum_SelectedIndexChanged);
            // 
            // GB_Step0
            // 
            this.GB_Step0.Controls.Add(this.label9);
            this.GB_Step0.Controls.Add(this.label8);
            this.GB_Step0.Controls.Add(this.label4);
            this.GB_Step0.Controls.Add(this.label1);
            this.GB_Step0.Location = new System.Drawing.Point(12, 26);
            this.GB_Step0.Name = "GB_Step0";
            this.GB_Step0.Size = new System.Drawing.Size(111, 84);
            this.GB_Step0.TabIndex = 30;
            this.GB_Step0.TabStop = false;
            this.GB_Step0.Text = "Step 0 : 固定項目";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(71, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "101";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "00";
            // 
            // LB_Notice2_Line1
            // 
            this.LB_Notice2_Line1.AutoSize = true;
            this.LB_Notice2_Line1.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice2_Line1.Location = new System.Drawing.Point(10, 218);
            this.LB_Notice2_Line1.Name = "LB_Notice2_Line1";
            this.LB_Notice2_Line1.Size = new System.Drawing.Size(170, 12);
            this.LB_Notice2_Line1.TabIndex = 33;
            this.LB_Notice2_Line1.Text = "2. 以下指令 Data1  Data2 無作用 ";
            // 
            // LB_Notice4_Line2
            // 
            this.LB_Notice4_Line2.AutoSize = true;
            this.LB_Notice4_Line2.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice4_Line2.Location = new System.Drawing.Point(23, 353);
            this.LB_Notice4_Line2.Name = "LB_Notice4_Line2";
            this.LB_Notice4_Line2.Size = new System.Drawing.Size(159, 12);
            this.LB_Notice4_Line2.TabIndex = 34;
            this.LB_Notice4_Line2.Text = "IMR, MR, MA, CS, CMR, CMA";
            // 
            // LB_Notice1_Line1
            // 
            this.LB_Notice1_Line1.AutoSize = true;
            this.LB_Notice1_Line1.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice1_Line1.Location = new System.Drawing.Point(12, 163);
            this.LB_Notice1_Line1.Name = "LB_Notice1_Line1";
            this.LB_Notice1_Line1.Size = new System.Drawing.Size(163, 12);
            this.LB_Notice1_Line1.TabIndex = 35;
            this.LB_Notice1_Line1.Text = "1. FB = 是否讓驅動器回應資料";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(12, 133);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 36;
            this.label14.Text = "注：";
            // 
            // LB_Notice2_Line2
            // 
            this.LB_Notice2_Line2.AutoSize = true;
            this.LB_Notice2_Line2.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice2_Line2.Location = new System.Drawing.Point(23, 244);
            this.LB_Notice2_Line2.Name = "LB_Notice2_Line2";
            this.LB_Notice2_Line2.Size = new System.Drawing.Size(195, 12);
            this.LB_Notice2_Line2.TabIndex = 37;
            this.LB_Notice2_Line2.Text = "IStop, JG0, Free, SVON, SVOFF,  NULL";
            // 
            // LB_Notice3_Line1
            // 
            this.LB_Notice3_Line1.AutoSize = true;
            this.LB_Notice3_Line1.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice3_Line1.Location = new System.Drawing.Point(10, 271);
            this.LB_Notice3_Line1.Name = "LB_Notice3_Line1";
            this.LB_Notice3_Line1.Size = new System.Drawing.Size(203, 12);
            this.LB_Notice3_Line1.TabIndex = 38;
            this.LB_Notice3_Line1.Text = "3. 以下指令 Data1 無作用, Data2 = 轉速";
            // 
            // LB_Notice3_Line2
            // 
            this.LB_Notice3_Line2.AutoSize = true;
            this.LB_Notice3_Line2.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice3_Line2.Location = new System.Drawing.Point(23, 298);
            this.LB_Notice3_Line2.Name = "LB_Notice3_Line2";
            this.LB_Notice3_Line2.Size = new System.Drawing.Size(94, 12);
            this.LB_Notice3_Line2.TabIndex = 39;
            this.LB_Notice3_Line2.Text = "JGF, JGR, JGS, JG ";
            // 
            // LB_Notice4_Line1
            // 
            this.LB_Notice4_Line1.AutoSize = true;
            this.LB_Notice4_Line1.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice4_Line1.Location = new System.Drawing.Point(10, 324);
            this.LB_Notice4_Line1.Name = "LB_Notice4_Line1";
            this.LB_Notice4_Line1.Size = new System.Drawing.Size(244, 12);
            this.LB_Notice4_Line1.TabIndex = 40;
            this.LB_Notice4_Line1.Text = "4. 以下指令 Data1 = 位置High, Data2 = 位置Low";
            // 
            // LB_Notice1_Line2
            // 
            this.LB_Notice1_Line2.AutoSize = true;
            this.LB_Notice1_Line2.ForeColor = System.Drawing.Color.Blue;
            this.LB_Notice1_Line2.Location = new System.Drawing.Point(25, 188);
            this.LB_Notice1_Line2.Name = "LB_Notice1_Line2";
            this.LB_Notice1_Line2.Size = new System.Drawing.Size(209, 12);
            this.LB_Notice1_Line2.TabIndex = 41;
            this.LB_Notice1_Line2.Text = "( 實現上，沒勾選FB = 讓CMD加上100 )";
            // 
            // MultiDrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 571);
            this.Controls.Add(this.LB_Notice1_Line2);
            this.Controls.Add(this.LB_Notice4_Line1);
            this.Controls.Add(this.LB_Notice3_Line2);
            this.Controls.Add(this.LB_Notice3_Line1);
            this.Controls.Add(this.LB_Notice2_Line2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.LB_Notice1_Line1);
            this.Controls.Add(this.LB_Notice4_Line2);
            this.Controls.Add(this.LB_Notice2_Line1);
            this.Controls.Add(this.BT_Transmit);
            this.Controls.Add(this.GB_Step1);
            this.Controls.Add(this.GB_Step0);
            this.Controls.Add(this.GB_Step2);
            this.Controls.Add(this.BT_RClear);
            this.Controls.Add(this.BT_TClear);
            this.Controls.Add(this.LB_Receive);
            this.Controls.Add(this.LB_Send);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "MultiDrive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Multi-Drive V1.01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiDrive_FormClosing);
            this.Load += new System.EventHandler(this.MultiDrive_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MultiDrive_KeyDown);
            this.GB_Step2.ResumeLayout(false);
            this.GB_Step2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubID_1)).EndInit();
            this.GB_Step1.ResumeLayout(false);
            this.GB_Step1.PerformLayout();
            this.GB_Step0.ResumeLayout(false);
            this.GB_Step0.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BT_RClear;
        private System.Windows.Forms.Button BT_TClear;
        private System.Windows.Forms.ListBox LB_Receive;
        private System.Windows.Forms.ListBox LB_Send;
        private System.Windows.Forms.Button BT_Transmit;
        /// <summary>
        /// Ticks every 500 ms. It is started and stopped only by the Load and FormClosing handlers.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox GB_Step2;
        private System.Windows.Forms.ComboBox CB_SubID1_CMD;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox GB_Step1;
        /// <summary>
        /// Its SelectedIndex drives which rows are enabled, while its Text gives the driver count
        /// that BT_Transmit_Click packs.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_SubIDNum;
        private System.Windows.Forms.GroupBox GB_Step0;
        private System.Windows.Forms.Label LB_Driver_8;
        private System.Windows.Forms.Label LB_Driver_7;
        private System.Windows.Forms.Label LB_Driver_6;
        private System.Windows.Forms.Label LB_Driver_5;
        private System.Windows.Forms.Label LB_Driver_4;
        private System.Windows.Forms.Label LB_Driver_3;
        private System.Windows.Forms.Label LB_Driver_2;
        private System.Windows.Forms.Label LB_Driver_1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown SubID_8;
        private System.Windows.Forms.NumericUpDown SubID_7;
        private System.Windows.Forms.NumericUpDown SubID_6;
        private System.Windows.Forms.NumericUpDown SubID_5;
        private System.Windows.Forms.NumericUpDown SubID_4;
        private System.Windows.Forms.NumericUpDown SubID_3;
        private System.Windows.Forms.NumericUpDown SubID_2;
        private System.Windows.Forms.NumericUpDown SubID_1;
        private System.Windows.Forms.TextBox TB_SubID1_Data2;
        private System.Windows.Forms.TextBox TB_SubID1_Data1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox CB_SubID1_FB;
        private System.Windows.Forms.CheckBox CB_SubID2_FB;
        private System.Windows.Forms.TextBox TB_SubID2_Data2;
        private System.Windows.Forms.TextBox TB_SubID2_Data1;
        private System.Windows.Forms.ComboBox CB_SubID2_CMD;
        private System.Windows.Forms.CheckBox CB_SubID8_FB;
        private System.Windows.Forms.TextBox TB_SubID8_Data2;
        private System.Windows.Forms.TextBox TB_SubID8_Data1;
        private System.Windows.Forms.ComboBox CB_SubID8_CMD;
        private System.Windows.Forms.CheckBox CB_SubID7_FB;
        private System.Windows.Forms.TextBox TB_SubID7_Data2;
        private System.Windows.Forms.TextBox TB_SubID7_Data1;
        private System.Windows.Forms.ComboBox CB_SubID7_CMD;
        private System.Windows.Forms.CheckBox CB_SubID6_FB;
        private System.Windows.Forms.TextBox TB_SubID6_Data2;
        private System.Windows.Forms.TextBox TB_SubID6_Data1;
        private System.Windows.Forms.ComboBox CB_SubID6_CMD;
        private System.Windows.Forms.CheckBox CB_SubID5_FB;
        private System.Windows.Forms.TextBox TB_SubID5_Data2;
        private System.Windows.Forms.TextBox TB_SubID5_Data1;
        private System.Windows.Forms.ComboBox CB_SubID5_CMD;
        private System.Windows.Forms.CheckBox CB_SubID4_FB;
        private System.Windows.Forms.TextBox TB_SubID4_Data2;
        private System.Windows.Forms.TextBox TB_SubID4_Data1;
        private System.Windows.Forms.ComboBox CB_SubID4_CMD;
        private System.Windows.Forms.CheckBox CB_SubID3_FB;
        private System.Windows.Forms.TextBox TB_SubID3_Data2;
        private System.Windows.Forms.TextBox TB_SubID3_Data1;
        private System.Windows.Forms.ComboBox CB_SubID3_CMD;
        private System.Windows.Forms.Label LB_Notice2_Line1;
        private System.Windows.Forms.Label LB_Notice4_Line2;
        private System.Windows.Forms.Label LB_Notice1_Line1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LB_Notice2_Line2;
        private System.Windows.Forms.Label LB_Notice3_Line1;
        private System.Windows.Forms.Label LB_Notice3_Line2;
        private System.Windows.Forms.Label LB_Notice4_Line1;
        private System.Windows.Forms.Label LB_Notice1_Line2;
        /// <summary>
        /// Owns timer1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
