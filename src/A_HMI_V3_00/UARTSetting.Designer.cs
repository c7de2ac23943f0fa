using System;

namespace A_HMI_V3_00
{
    public partial class UARTSetting : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox GB_UART;
        private System.Windows.Forms.Label LB_Comport;
        private System.Windows.Forms.ComboBox CB_ComportName;
        private System.Windows.Forms.Label LB_DataBits;
        private System.Windows.Forms.Label LB_Parity;
        private System.Windows.Forms.ComboBox StopBits;
        private System.Windows.Forms.TextBox BaudRate;
        private System.Windows.Forms.Label LB_StopBits;
        private System.Windows.Forms.ComboBox Parity;
        private System.Windows.Forms.Label LB_BaudRate;
        private System.Windows.Forms.ComboBox DataBits;
        private System.Windows.Forms.GroupBox GB_Communication;
        private System.Windows.Forms.CheckBox CB_IS485;
        private System.Windows.Forms.ComboBox Protocol;
        private System.Windows.Forms.Label LB_Protocol;
        private System.Windows.Forms.Button Button_SlaveID;
        private System.Windows.Forms.TextBox SlaveID;
        private System.Windows.Forms.Label LB_SlaveID;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UARTSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_UART = new System.Windows.Forms.GroupBox();
            this.LB_Comport = new System.Windows.Forms.Label();
            this.CB_ComportName = new System.Windows.Forms.ComboBox();
            this.LB_DataBits = new System.Windows.Forms.Label();
            this.LB_Parity = new System.Windows.Forms.Label();
            this.StopBits = new System.Windows.Forms.ComboBox();
            this.BaudRate = new System.Windows.Forms.TextBox();
            this.LB_StopBits = new System.Windows.Forms.Label();
            this.Parity = new System.Windows.Forms.ComboBox();
            this.LB_BaudRate = new System.Windows.Forms.Label();
            this.DataBits = new System.Windows.Forms.ComboBox();
            this.GB_Communication = new System.Windows.Forms.GroupBox();
            this.CB_IS485 = new System.Windows.Forms.CheckBox();
            this.Protocol = new System.Windows.Forms.ComboBox();
            this.LB_Protocol = new System.Windows.Forms.Label();
            this.Button_SlaveID = new System.Windows.Forms.Button();
            this.SlaveID = new System.Windows.Forms.TextBox();
            this.LB_SlaveID = new System.Windows.Forms.Label();
            this.GB_UART.SuspendLayout();
            this.GB_Communication.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_UART
            // 
            this.GB_UART.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.LB_Comport,
            this.CB_ComportName,
            this.LB_DataBits,
            this.LB_Parity,
            this.StopBits,
            this.BaudRate,
            this.LB_StopBits,
            this.Parity,
            this.LB_BaudRate,
            this.DataBits});
            this.GB_UART.Location = new System.Drawing.Point(12, 12);
            this.GB_UART.Name = "GB_UART";
            this.GB_UART.Size = new System.Drawing.Size(239, 174);
            this.GB_UART.TabIndex = 223;
            this.GB_UART.TabStop = false;
            this.GB_UART.Text = "UART";
            // 
            // LB_Comport
            // 
            this.LB_Comport.AutoSize = true;
            this.LB_Comport.Location = new System.Drawing.Point(23, 24);
            this.LB_Comport.Name = "LB_Comport";
            this.LB_Comport.Size = new System.Drawing.Size(50, 12);
            this.LB_Comport.TabIndex = 209;
            this.LB_Comport.Text = "Comport:";
            // 
            // CB_ComportName
            // 
            this.CB_ComportName.FormattingEnabled = true;
            this.CB_ComportName.Location = new System.Drawing.Point(132, 18);
            this.CB_ComportName.Name = "CB_ComportName";
            this.CB_ComportName.Size = new System.Drawing.Size(81, 20);
            this.CB_ComportName.TabIndex = 220;
            this.CB_ComportName.SelectedIndexChanged += new System.EventHandler(this.CB_ComportName_SelectedIndexChanged);
            this.CB_ComportName.Click += new System.EventHandler(this.CB_ComportName_Click);
            // 
            // LB_DataBits
            // 
            this.LB_DataBits.AutoSize = true;
            this.LB_DataBits.Location = new System.Drawing.Point(23, 80);
            this.LB_DataBits.Name = "LB_DataBits";
            this.LB_DataBits.Size = new System.Drawing.Size(48, 12);
            this.LB_DataBits.TabIndex = 214;
            this.LB_DataBits.Text = "Data bits:";
            // 
            // LB_Parity
            // 
            this.LB_Parity.AutoSize = true;
            this.LB_Parity.Location = new System.Drawing.Point(23, 109);
            this.LB_Parity.Name = "LB_Parity";
            this.LB_Parity.Size = new System.Drawing.Size(35, 12);
            this.LB_Parity.TabIndex = 215;
            this.LB_Parity.Text = "Parity:";
            // 
            // StopBits
            // 
            this.StopBits.FormattingEnabled = true;
            this.StopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.StopBits.Location = new System.Drawing.Point(132, 134);
            this.StopBits.Name = "StopBits";
            this.StopBits.Size = new System.Drawing.Size(82, 20);
            this.StopBits.TabIndex = 219;
            this.StopBits.SelectedIndexChanged += new System.EventHandler(this.StopBits_SelectedIndexChanged);
            // 
            // BaudRate
            // 
            this.BaudRate.Location = new System.Drawing.Point(132, 45);
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.Size = new System.Drawing.Size(81, 22);
            this.BaudRate.TabIndex = 211;
            this.BaudRate.Text = "115200";
            this.BaudRate.TextChanged += new System.EventHandler(this.BaudRate_TextChanged);
            // 
            // LB_StopBits
            // 
            this.LB_StopBits.AutoSize = true;
            this.LB_StopBits.Location = new System.Drawing.Point(23, 140);
            this.LB_StopBits.Name = "LB_StopBits";
            this.LB_StopBits.Size = new System.Drawing.Size(48, 12);
            this.LB_StopBits.TabIndex = 216;
            this.LB_StopBits.Text = "Stop bits:";
            // 
            // Parity
            // 
            this.Parity.FormattingEnabled = true;
            this.Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.Parity.Location = new System.Drawing.Point(132, 104);
            this.Parity.Name = "Parity";
            this.Parity.Size = new System.Drawing.Size(81, 20);
            this.Parity.TabIndex = 218;
            this.Parity.SelectedIndexChanged += new System.EventHandler(this.Parity_SelectedIndexChanged);
            // 
            // LB_BaudRate
            // 
            this.LB_BaudRate.AutoSize = true;
            this.LB_BaudRate.Location = new System.Drawing.Point(23, 51);
            this.LB_BaudRate.Name = "LB_BaudRate";
            this.LB_BaudRate.Size = new System.Drawing.Size(53, 12);
            this.LB_BaudRate.TabIndex = 210;
            this.LB_BaudRate.Text = "Baud rate:";
            // 
            // DataBits
            // 
            this.DataBits.FormattingEnabled = true;
            this.DataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.DataBits.Location = new System.Drawing.Point(132, 75);
            this.DataBits.Name = "DataBits";
            this.DataBits.Size = new System.Drawing.Size(81, 20);
            this.DataBits.TabIndex = 217;
            this.DataBits.SelectedIndexChanged += new System.EventHandler(this.DataBits_SelectedIndexChanged);
            // 
            // GB_Communication
            // 
            this.GB_Communication.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.CB_IS485,
            this.Protocol,
            this.LB_Protocol,
            this.Button_SlaveID,
            this.SlaveID,
            this.LB_SlaveID});
            this.GB_Communication.Location = new System.Drawing.Point(12, 192);
            this.GB_Communication.Name = "GB_Communication";
            this.GB_Communication.Size = new System.Drawing.Size(239, 133);
            this.GB_Communication.TabIndex = 222;
            this.GB_Communication.TabStop = false;
            this.GB_Communication.Text = "Communication";
            // 
            // CB_IS485
            // 
            this.CB_IS485.AutoSize = true;
            this.CB_IS485.Location = new System.Drawing.Point(21, 62);
            this.CB_IS485.Name = "CB_IS485";
            this.CB_IS485.Size = new System.Drawing.Size(56, 16);
            this.CB_IS485.TabIndex = 64;
            this.CB_IS485.Text = "RS485";
            this.CB_IS485.UseVisualStyleBackColor = true;
            this.CB_IS485.CheckedChanged += new System.EventHandler(this.CB_IS485_CheckedChanged);
            // 
            // Protocol
            // 
            this.Protocol.FormattingEnabled = true;
            this.Protocol.Items.AddRange(new object[] {
            "Modbus ASCII",
            "Modbus RTU"});
            this.Protocol.Location = new System.Drawing.Point(89, 21);
            this.Protocol.Name = "Protocol";
            this.Protocol.Size = new System.Drawing.Size(124, 20);
            this.Protocol.TabIndex = 63;
            this.Protocol.SelectedIndexChanged += new System.EventHandler(this.Protocol_SelectedIndexChanged);
            // 
            // LB_Protocol
            // 
            this.LB_Protocol.AutoSize = true;
            this.LB_Protocol.Location = new System.Drawing.Point(19, 24);
            this.LB_Protocol.Name = "LB_Protocol";
            this.LB_Protocol.Size = new System.Drawing.Size(47, 12);
            this.LB_Protocol.TabIndex = 62;
            this.LB_Protocol.Text = "Protocol:";
            // 
            // Button_SlaveID
            // 
            this.Button_SlaveID.Location = new System.Drawing.Point(151, 93);
            this.Button_SlaveID.Name = "Button_SlaveID";
            this.Button_SlaveID.Size = new System.Drawing.Size(63, 22);
            this.Button_SlaveID.TabIndex = 57;
            this.Button_SlaveID.Text = "Ok";
            this.Button_SlaveID.UseVisualStyleBackColor = true;
            this.Button_SlaveID.Click += new System.EventHandler(this.Button_SlaveID_Click);
            // 
            // SlaveID
            // 
            this.SlaveID.Location = new System.Drawing.Point(87, 93);
            this.SlaveID.Name = "SlaveID";
            this.SlaveID.Size = new System.Drawing.Size(55, 22);
            this.SlaveID.TabIndex = 56;
            this.SlaveID.Text = "17";
            // 
            // LB_SlaveID
            // 
            this.LB_SlaveID.AutoSize = true;
            this.LB_SlaveID.Location = new System.Drawing.Point(19, 99);
            this.LB_SlaveID.Name = "LB_SlaveID";
            this.LB_SlaveID.Size = new System.Drawing.Size(48, 12);
            this.LB_SlaveID.TabIndex = 55;
            this.LB_SlaveID.Text = "Slave ID:";
            // 
            // UARTSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 337);
            this.Controls.Add(this.GB_UART);
            this.Controls.Add(this.GB_Communication);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "UARTSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Connect Settings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.UARTSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UARTSetting_KeyDown);
            this.GB_UART.ResumeLayout(false);
            this.GB_UART.PerformLayout();
            this.GB_Communication.ResumeLayout(false);
            this.GB_Communication.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private void UARTSetting_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)//按键为“Esc”  
            {
                this.Close();
            }
        }
       
        private void CB_ComportName_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    // Clear the contents of the combo box.
                    this.CB_ComportName.Items.Clear();

                    String[] selectcport = System.IO.Ports.SerialPort.GetPortNames();
                    for (int i = 0; i < selectcport.Length; i++)
                    {
                        CB_ComportName.Items.Add(selectcport[i]);
                    }

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
       
        void SampleRate_TextChanged(object sender, EventArgs e)
        {
            
        }
    }
}
