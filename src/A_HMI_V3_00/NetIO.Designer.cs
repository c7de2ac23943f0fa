using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public partial class NetIO : System.Windows.Forms.Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NetIO()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.GB_NetIO = new System.Windows.Forms.GroupBox();
            this.CB_InstantSend = new System.Windows.Forms.CheckBox();
            this.BT_Send = new System.Windows.Forms.Button();
            this.LB_State_NetIO_X7 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X6 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X5 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X4 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X3 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X2 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X1 = new System.Windows.Forms.Label();
            this.LB_State_NetIO_X0 = new System.Windows.Forms.Label();
            this.CB_NetIO_X7 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X0 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X6 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X1 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X5 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X2 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X4 = new System.Windows.Forms.CheckBox();
            this.CB_NetIO_X3 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.GB_NetIO.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_NetIO
            // 
            this.GB_NetIO.Controls.Add(this.CB_InstantSend);
            this.GB_NetIO.Controls.Add(this.BT_Send);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X7);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X6);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X5);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X4);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X3);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X2);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X1);
            this.GB_NetIO.Controls.Add(this.LB_State_NetIO_X0);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X7);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X0);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X6);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X1);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X5);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X2);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X4);
            this.GB_NetIO.Controls.Add(this.CB_NetIO_X3);
            this.GB_NetIO.Location = new System.Drawing.Point(12, 12);
            this.GB_NetIO.Name = "GB_NetIO";
            this.GB_NetIO.Size = new System.Drawing.Size(245, 244);
            this.GB_NetIO.TabIndex = 24;
            this.GB_NetIO.TabStop = false;
            this.GB_NetIO.Text = "Net-I/O";
            // 
            // CB_InstantSend
            // 
            this.CB_InstantSend.AutoSize = true;
            this.CB_InstantSend.Checked = true;
            this.CB_InstantSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_InstantSend.Location = new System.Drawing.Point(9, 209);
            this.CB_InstantSend.Name = "CB_InstantSend";
            this.CB_InstantSend.Size = new System.Drawing.Size(82, 16);
            this.CB_InstantSend.TabIndex = 31;
            this.CB_InstantSend.Text = "Immediately";
            this.CB_InstantSend.UseVisualStyleBackColor = true;
            this.CB_InstantSend.CheckedChanged += new System.EventHandler(this.CB_InstantSend_CheckedChanged);
            // 
            // BT_Send
            // 
            this.BT_Send.Location = new System.Drawing.Point(141, 205);
            this.BT_Send.Name = "BT_Send";
            this.BT_Send.Size = new System.Drawing.Size(98, 23);
            this.BT_Send.TabIndex = 30;
            this.BT_Send.Text = "Send";
            this.BT_Send.UseVisualStyleBackColor = true;
            this.BT_Send.Click += new System.EventHandler(this.BT_Send_Click);
            // 
            // LB_State_NetIO_X7
            // 
            this.LB_State_NetIO_X7.AutoSize = true;
            this.LB_State_NetIO_X7.Location = new System.Drawing.Point(6, 179);
            this.LB_State_NetIO_X7.Name = "LB_State_NetIO_X7";
            this.LB_State_NetIO_X7.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X7.TabIndex = 29;
            this.LB_State_NetIO_X7.Text = "Off";
            // 
            // LB_State_NetIO_X6
            // 
            this.LB_State_NetIO_X6.AutoSize = true;
            this.LB_State_NetIO_X6.Location = new System.Drawing.Point(6, 157);
            this.LB_State_NetIO_X6.Name = "LB_State_NetIO_X6";
            this.LB_State_NetIO_X6.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X6.TabIndex = 28;
            this.LB_State_NetIO_X6.Text = "Off";
            // 
            // LB_State_NetIO_X5
            // 
            this.LB_State_NetIO_X5.AutoSize = true;
            this.LB_State_NetIO_X5.Location = new System.Drawing.Point(6, 135);
            this.LB_State_NetIO_X5.Name = "LB_State_NetIO_X5";
            this.LB_State_NetIO_X5.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X5.TabIndex = 27;
            this.LB_State_NetIO_X5.Text = "Off";
            // 
            // LB_State_NetIO_X4
            // 
            this.LB_State_NetIO_X4.AutoSize = true;
            this.LB_State_NetIO_X4.Location = new System.Drawing.Point(6, 113);
            this.LB_State_NetIO_X4.Name = "LB_State_NetIO_X4";
            this.LB_State_NetIO_X4.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X4.TabIndex = 26;
            this.LB_State_NetIO_X4.Text = "Off";
            // 
            // LB_State_NetIO_X3
            // 
            this.LB_State_NetIO_X3.AutoSize = true;
            this.LB_State_NetIO_X3.Location = new System.Drawing.Point(6, 91);
            this.LB_State_NetIO_X3.Name = "LB_State_NetIO_X3";
            this.LB_State_NetIO_X3.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X3.TabIndex = 25;
            this.LB_State_NetIO_X3.Text = "Off";
            // 
            // LB_State_NetIO_X2
            // 
            this.LB_State_NetIO_X2.AutoSize = true;
            this.LB_State_NetIO_X2.Location = new System.Drawing.Point(6, 69);
            this.LB_State_NetIO_X2.Name = "LB_State_NetIO_X2";
            this.LB_State_NetIO_X2.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X2.TabIndex = 24;
            this.LB_State_NetIO_X2.Text = "Off";
            // 
            // LB_State_NetIO_X1
            // 
            this.LB_State_NetIO_X1.AutoSize = true;
            this.LB_State_NetIO_X1.Location = new System.Drawing.Point(6, 47);
            this.LB_State_NetIO_X1.Name = "LB_State_NetIO_X1";
            this.LB_State_NetIO_X1.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X1.TabIndex = 23;
            this.LB_State_NetIO_X1.Text = "Off";
            // 
            // LB_State_NetIO_X0
            // 
            this.LB_State_NetIO_X0.AutoSize = true;
            this.LB_State_NetIO_X0.Location = new System.Drawing.Point(6, 25);
            this.LB_State_NetIO_X0.Name = "LB_State_NetIO_X0";
            this.LB_State_NetIO_X0.Size = new System.Drawing.Size(21, 12);
            this.LB_State_NetIO_X0.TabIndex = 22;
            this.LB_State_NetIO_X0.Text = "Off";
            // 
            // CB_NetIO_X7
            // 
            this.CB_NetIO_X7.AutoSize = true;
            this.CB_NetIO_X7.Location = new System.Drawing.Point(39, 178);
            this.CB_NetIO_X7.Name = "CB_NetIO_X7";
            this.CB_NetIO_X7.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X7.TabIndex = 21;
            this.CB_NetIO_X7.Text = "X7";
            this.CB_NetIO_X7.UseVisualStyleBackColor = true;
            this.CB_NetIO_X7.CheckedChanged += new System.EventHandler(this.CB_NetIO_X7_CheckedChanged);
            // 
            // CB_NetIO_X0
            // 
            this.CB_NetIO_X0.AutoSize = true;
            this.CB_NetIO_X0.Location = new System.Drawing.Point(39, 24);
            this.CB_NetIO_X0.Name = "CB_NetIO_X0";
            this.CB_NetIO_X0.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X0.TabIndex = 14;
            this.CB_NetIO_X0.Text = "X0";
            this.CB_NetIO_X0.UseVisualStyleBackColor = true;
            this.CB_NetIO_X0.CheckedChanged += new System.EventHandler(this.CB_NetIO_X0_CheckedChanged);
            // 
            // CB_NetIO_X6
            // 
            this.CB_NetIO_X6.AutoSize = true;
            this.CB_NetIO_X6.Location = new System.Drawing.Point(39, 156);
            this.CB_NetIO_X6.Name = "CB_NetIO_X6";
            this.CB_NetIO_X6.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X6.TabIndex = 20;
            this.CB_NetIO_X6.Text = "X6";
            this.CB_NetIO_X6.UseVisualStyleBackColor = true;
            this.CB_NetIO_X6.CheckedChanged += new System.EventHandler(this.CB_NetIO_X6_CheckedChanged);
            // 
            // CB_NetIO_X1
            // 
            this.CB_NetIO_X1.AutoSize = true;
            this.CB_NetIO_X1.Location = new System.Drawing.Point(39, 46);
            this.CB_NetIO_X1.Name = "CB_NetIO_X1";
            this.CB_NetIO_X1.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X1.TabIndex = 15;
            this.CB_NetIO_X1.Text = "X1";
            this.CB_NetIO_X1.UseVisualStyleBackColor = true;
            this.CB_NetIO_X1.CheckedChanged += new System.EventHandler(this.CB_NetIO_X1_CheckedChanged);
            // 
            // CB_NetIO_X5
            // 
            this.CB_NetIO_X5.AutoSize = true;
            this.CB_NetIO_X5.Location = new System.Drawing.Point(39, 134);
            this.CB_NetIO_X5.Name = "CB_NetIO_X5";
            this.CB_NetIO_X5.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X5.TabIndex = 19;
            this.CB_NetIO_X5.Text = "X5";
            this.CB_NetIO_X5.UseVisualStyleBackColor = true;
            this.CB_NetIO_X5.CheckedChanged += new System.EventHandler(this.CB_NetIO_X5_CheckedChanged);
            // 
            // CB_NetIO_X2
            // 
            this.CB_NetIO_X2.AutoSize = true;
            this.CB_NetIO_X2.Location = new System.Drawing.Point(39, 68);
            this.CB_NetIO_X2.Name = "CB_NetIO_X2";
            this.CB_NetIO_X2.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X2.TabIndex = 16;
            this.CB_NetIO_X2.Text = "X2";
            this.CB_NetIO_X2.UseVisualStyleBackColor = true;
            this.CB_NetIO_X2.CheckedChanged += new System.EventHandler(this.CB_NetIO_X2_CheckedChanged);
            // 
            // CB_NetIO_X4
            // 
            this.CB_NetIO_X4.AutoSize = true;
            this.CB_NetIO_X4.Location = new System.Drawing.Point(39, 112);
            this.CB_NetIO_X4.Name = "CB_NetIO_X4";
            this.CB_NetIO_X4.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X4.TabIndex = 18;
            this.CB_NetIO_X4.Text = "X4";
            this.CB_NetIO_X4.UseVisualStyleBackColor = true;
            this.CB_NetIO_X4.CheckedChanged += new System.EventHandler(this.CB_NetIO_X4_CheckedChanged);
            // 
            // CB_NetIO_X3
            // 
            this.CB_NetIO_X3.AutoSize = true;
            this.CB_NetIO_X3.Location = new System.Drawing.Point(39, 90);
            this.CB_NetIO_X3.Name = "CB_NetIO_X3";
            this.CB_NetIO_X3.Size = new System.Drawing.Size(38, 16);
            this.CB_NetIO_X3.TabIndex = 17;
            this.CB_NetIO_X3.Text = "X3";
            this.CB_NetIO_X3.UseVisualStyleBackColor = true;
            this.CB_NetIO_X3.CheckedChanged += new System.EventHandler(this.CB_NetIO_X3_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // NetIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 271);
            this.Controls.Add(this.GB_NetIO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "NetIO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NetIO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetIO_FormClosing);
            this.Load += new System.EventHandler(this.NetIO_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetIO_KeyDown);
            this.GB_NetIO.ResumeLayout(false);
            this.GB_NetIO.PerformLayout();
            this.ResumeLayout(false);

        }
        private void NetIO_KeyDown(object sender , KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        private System.Windows.Forms.GroupBox GB_NetIO;
        private System.Windows.Forms.CheckBox CB_InstantSend;
        private System.Windows.Forms.Button BT_Send;
        private System.Windows.Forms.Label LB_State_NetIO_X7;
        private System.Windows.Forms.Label LB_State_NetIO_X6;
        private System.Windows.Forms.Label LB_State_NetIO_X5;
        private System.Windows.Forms.Label LB_State_NetIO_X4;
        private System.Windows.Forms.Label LB_State_NetIO_X3;
        private System.Windows.Forms.Label LB_State_NetIO_X2;
        private System.Windows.Forms.Label LB_State_NetIO_X1;
        private System.Windows.Forms.Label LB_State_NetIO_X0;
        private System.Windows.Forms.CheckBox CB_NetIO_X7;
        private System.Windows.Forms.CheckBox CB_NetIO_X0;
        private System.Windows.Forms.CheckBox CB_NetIO_X6;
        private System.Windows.Forms.CheckBox CB_NetIO_X1;
        private System.Windows.Forms.CheckBox CB_NetIO_X5;
        private System.Windows.Forms.CheckBox CB_NetIO_X2;
        private System.Windows.Forms.CheckBox CB_NetIO_X4;
        private System.Windows.Forms.CheckBox CB_NetIO_X3;
        private System.Windows.Forms.Timer timer1;
    }
}
