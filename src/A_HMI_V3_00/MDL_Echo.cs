/*
 * A tool-window dialog that edits a 7-bit flag mask, one checkbox per bit 0 to 6. UpdateEchoGroup
 * loads the boxes from a decimal string, and CheckEchoGroup packs them back into an integer.
 * Pressing Ok stores the packed value in TargetEcho, returns DialogResult.OK and closes. Escape
 * closes without touching TargetEcho.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
	public partial class MDL_Echo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the Ok handler, so after an OK result it lies in 0 to 127.
		/// </summary>
		public int TargetEcho;
		private System.Windows.Forms.CheckBox CB_Bit0;
		private System.Windows.Forms.CheckBox CB_Bit1;
		private System.Windows.Forms.CheckBox CB_Bit6;
		private System.Windows.Forms.CheckBox CB_Bit2;
		private System.Windows.Forms.CheckBox CB_Bit4;
		private System.Windows.Forms.CheckBox CB_Bit5;
		private System.Windows.Forms.CheckBox CB_Bit3;
		private System.Windows.Forms.Button BT_Ok;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public void UpdateEchoGroup(string src)
		{
			int aInt;
			// Convert.ToInt32 throws on non-numeric text. Bits above 6 are ignored. For example,
			// "37" is binary 100101, which checks bits 0, 2 and 5.
			aInt = Convert.ToInt32(src);
			CB_Bit0.Checked = (aInt & 1) != 0;
			CB_Bit1.Checked = (aInt >> 1 & 1) != 0;
			CB_Bit2.Checked = (aInt >> 2 & 1) != 0;
			CB_Bit3.Checked = (aInt >> 3 & 1) != 0;
			CB_Bit4.Checked = (aInt >> 4 & 1) != 0;
			CB_Bit5.Checked = (aInt >> 5 & 1) != 0;
			CB_Bit6.Checked = (aInt >> 6 & 1) != 0;
		}

		public int CheckEchoGroup()
		{
			int aInt;
			// Builds the value from bit 6 down, doubling after each OR. With bits 0, 2 and 5
			// checked, it runs 0, 2, 4, 8, 18, 36 and returns 37.
			aInt = (CB_Bit6.Checked ? 1 : 0) * 2;
			aInt = ((CB_Bit5.Checked ? 1 : 0) | aInt) * 2;
			aInt = ((CB_Bit4.Checked ? 1 : 0) | aInt) * 2;
			aInt = ((CB_Bit3.Checked ? 1 : 0) | aInt) * 2;
			aInt = ((CB_Bit2.Checked ? 1 : 0) | aInt) * 2;
			aInt = ((CB_Bit1.Checked ? 1 : 0) | aInt) * 2;
			return (CB_Bit0.Checked ? 1 : 0) | aInt;
		}

		public MDL_Echo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CB_Bit0 = new System.Windows.Forms.CheckBox();
			this.CB_Bit1 = new System.Windows.Forms.CheckBox();
			this.CB_Bit6 = new System.Windows.Forms.CheckBox();
			this.CB_Bit2 = new System.Windows.Forms.CheckBox();
			this.CB_Bit4 = new System.Windows.Forms.CheckBox();
			this.CB_Bit5 = new System.Windows.Forms.CheckBox();
			this.CB_Bit3 = new System.Windows.Forms.CheckBox();
			this.BT_Ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// CB_Bit0
			// 
			this.CB_Bit0.AutoSize = true;
			this.CB_Bit0.Location = new System.Drawing.Point(21, 23);
			this.CB_Bit0.Name = "CB_Bit0";
			this.CB_Bit0.Size = new System.Drawing.Size(107, 16);
			this.CB_Bit0.TabIndex = 0;
			this.CB_Bit0.Text = "Bit 0: Motor State";
			this.CB_Bit0.UseVisualStyleBackColor = true;
			this.CB_Bit0.CheckedChanged += new System.EventHandler(this.CB_Bit0_CheckedChanged);
			// 
			// CB_Bit1
			// 
			this.CB_Bit1.AutoSize = true;
			this.CB_Bit1.Location = new System.Drawing.Point(21, 44);
			this.CB_Bit1.Name = "CB_Bit1";
			this.CB_Bit1.Size = new System.Drawing.Size(92, 16);
			this.CB_Bit1.TabIndex = 1;
			this.CB_Bit1.Text = "Bit 1: Hall Cnt";
			this.CB_Bit1.UseVisualStyleBackColor = true;
			this.CB_Bit1.CheckedChanged += new System.EventHandler(this.CB_Bit1_CheckedChanged);
			// 
			// CB_Bit6
			// 
			this.CB_Bit6.AutoSize = true;
			this.CB_Bit6.Location = new System.Drawing.Point(21, 156);
			this.CB_Bit6.Name = "CB_Bit6";
			this.CB_Bit6.Size = new System.Drawing.Size(87, 16);
			this.CB_Bit6.TabIndex = 6;
			this.CB_Bit6.Text = "Bit 6: Shunt I";
			this.CB_Bit6.UseVisualStyleBackColor = true;
			this.CB_Bit6.CheckedChanged += new System.EventHandler(this.CB_Bit6_CheckedChanged);
			// 
			// CB_Bit2
			// 
			this.CB_Bit2.AutoSize = true;
			this.CB_Bit2.Location = new System.Drawing.Point(21, 66);
			this.CB_Bit2.Name = "CB_Bit2";
			this.CB_Bit2.Size = new System.Drawing.Size(81, 16);
			this.CB_Bit2.TabIndex = 2;
			this.CB_Bit2.Text = "Bit 2: Speed";
			this.CB_Bit2.UseVisualStyleBackColor = true;
			this.CB_Bit2.CheckedChanged += new System.EventHandler(this.CB_Bit2_CheckedChanged);
			// 
			// CB_Bit4
			// 
			this.CB_Bit4.AutoSize = true;
			this.CB_Bit4.Location = new System.Drawing.Point(21, 110);
			this.CB_Bit4.Name = "CB_Bit4";
			this.CB_Bit4.Size = new System.Drawing.Size(90, 16);
			this.CB_Bit4.TabIndex = 4;
			this.CB_Bit4.Text = "Bit 4: IO State";
			this.CB_Bit4.UseVisualStyleBackColor = true;
			this.CB_Bit4.CheckedChanged += new System.EventHandler(this.CB_Bit4_CheckedChanged);
			// 
			// CB_Bit5
			// 
			this.CB_Bit5.AutoSize = true;
			this.CB_Bit5.Location = new System.Drawing.Point(21, 134);
			this.CB_Bit5.Name = "CB_Bit5";
			this.CB_Bit5.Size = new System.Drawing.Size(82, 16);
			this.CB_Bit5.TabIndex = 5;
			this.CB_Bit5.Text = "Bit 5: Bus V";
			this.CB_Bit5.UseVisualStyleBackColor = true;
			this.CB_Bit5.CheckedChanged += new System.EventHandler(this.CB_Bit5_CheckedChanged);
			// 
			// CB_Bit3
			// 
			this.CB_Bit3.AutoSize = true;
			this.CB_Bit3.Location = new System.Drawing.Point(21, 88);
			this.CB_Bit3.Name = "CB_Bit3";
			this.CB_Bit3.Size = new System.Drawing.Size(108, 16);
			this.CB_Bit3.TabIndex = 3;
			this.CB_Bit3.Text = "Bit 3: Error Index";
			this.CB_Bit3.UseVisualStyleBackColor = true;
			this.CB_Bit3.CheckedChanged += new System.EventHandler(this.CB_Bit3_CheckedChanged);
			// 
			// BT_Ok
			// 
			this.BT_Ok.Location = new System.Drawing.Point(44, 189);
			this.BT_Ok.Name = "BT_Ok";
			this.BT_Ok.Size = new System.Drawing.Size(75, 23);
			this.BT_Ok.TabIndex = 7;
			this.BT_Ok.Text = "Ok";
			this.BT_Ok.UseVisualStyleBackColor = true;
			this.BT_Ok.Click += new System.EventHandler(this.BT_Ok_Click);
			// 
			// MDL_Echo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(167, 226);
			this.Controls.Add(this.BT_Ok);
			this.Controls.Add(this.CB_Bit0);
			this.Controls.Add(this.CB_Bit1);
			this.Controls.Add(this.CB_Bit6);
			this.Controls.Add(this.CB_Bit3);
			this.Controls.Add(this.CB_Bit2);
			this.Controls.Add(this.CB_Bit5);
			this.Controls.Add(this.CB_Bit4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "MDL_Echo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Echo BITF";
			this.Deactivate += new System.EventHandler(this.MDL_Echo_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDL_Echo_FormClosing);
			this.Load += new System.EventHandler(this.MDL_Echo_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MDL_Echo_KeyDown);
			this.Leave += new System.EventHandler(this.MDL_Echo_Leave);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void MDL_Echo_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so Escape reaches the form even when a checkbox has focus.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void MDL_Echo_Leave(object sender, System.EventArgs e)
		{
		}

		private void MDL_Echo_Deactivate(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit0_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit1_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit2_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit3_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit4_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit5_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void CB_Bit6_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void MDL_Echo_Load(object sender, System.EventArgs e)
		{
		}

		private void BT_Ok_Click(object sender, System.EventArgs e)
		{
			TargetEcho = CheckEchoGroup();
			// DialogResult is set before Close so a ShowDialog caller sees OK.
			DialogResult = DialogResult.OK;
			Close();
		}

		// Closed without Ok, TargetEcho keeps the value it had.
		private void MDL_Echo_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
	}
}
