/*
 * Shows a read-only driver information window that, on load, reads four registers from 0x0000
 * through Module1.tmUART_ReadRegisters and writes each one as decimal text into its own box;
 * Escape closes it. The read takes the boxes as arguments and uses no field of this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
	/// <summary>
	/// Driver_Information 的摘要描述。
	/// </summary>
	public partial class Advance_L0 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label LB_SN;
        private System.Windows.Forms.Label LB_Code;
        private System.Windows.Forms.Label LB_PartNumber;
        private System.Windows.Forms.Label LB_FWVersion;
        /// <summary>
        /// All four boxes are read-only, so the user can't edit what the register read wrote.
        /// </summary>
        private System.Windows.Forms.TextBox TB_CodeVersion;
        private System.Windows.Forms.TextBox TB_PartNumber;
        private System.Windows.Forms.TextBox TB_FW_Version;
        private System.Windows.Forms.TextBox TB_HW_SN_0;
		private System.ComponentModel.Container components;

        public Advance_L0()
            : base()
		{
            InitializeComponent();
		}

		//Form overrides Dispose to clean up the component list.
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try {
					if( components != null )
					{
						components.Dispose();
					}
				} finally {
					// This runs in finally, so base cleanup still happens if the container's
					// Dispose throws.
					base.Dispose( disposing );
				}
				}
			else {
				//Unmanaged clean here
				base.Dispose( false );
			}
		}
	

		private void InitializeComponent()
		{
            LB_SN = new System.Windows.Forms.Label();
            LB_Code = new System.Windows.Forms.Label();
            LB_PartNumber = new System.Windows.Forms.Label();
            LB_FWVersion = new System.Windows.Forms.Label();
            TB_CodeVersion = new System.Windows.Forms.TextBox();
            TB_PartNumber = new System.Windows.Forms.TextBox();
            TB_FW_Version = new System.Windows.Forms.TextBox();
            TB_HW_SN_0 = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // LB_SN
            // 
            LB_SN.AutoSize = true;
            LB_SN.Location = new System.Drawing.Point(26, 132);
            LB_SN.Name = "LB_SN";
            LB_SN.Size = new System.Drawing.Size(31, 12);
            LB_SN.TabIndex = 319;
            LB_SN.Text = "S.N. :";
            // 
            // LB_Code
            // 
            LB_Code.AutoSize = true;
            LB_Code.Location = new System.Drawing.Point(26, 24);
            LB_Code.Name = "LB_Code";
            LB_Code.Size = new System.Drawing.Size(36, 12);
            LB_Code.TabIndex = 326;
            LB_Code.Text = "Code :";
            // 
            // LB_PartNumber
            // 
            LB_PartNumber.AutoSize = true;
            LB_PartNumber.Location = new System.Drawing.Point(26, 56);
            LB_PartNumber.Name = "LB_PartNumber";
            LB_PartNumber.Size = new System.Drawing.Size(70, 12);
            LB_PartNumber.TabIndex = 327;
            LB_PartNumber.Text = "Part Number :";
            // 
            // LB_FWVersion
            // 
            LB_FWVersion.AutoSize = true;
            LB_FWVersion.Location = new System.Drawing.Point(26, 93);
            LB_FWVersion.Name = "LB_FWVersion";
            LB_FWVersion.Size = new System.Drawing.Size(67, 12);
            LB_FWVersion.TabIndex = 328;
            LB_FWVersion.Text = "FW Version :";
            // 
            // TB_CodeVersion
            // 
            TB_CodeVersion.Location = new System.Drawing.Point(119, 18);
            TB_CodeVersion.Name = "TB_CodeVersion";
            TB_CodeVersion.ReadOnly = true;
            TB_CodeVersion.Size = new System.Drawing.Size(252, 22);
            TB_CodeVersion.TabIndex = 329;
            // 
            // TB_PartNumber
            // 
            TB_PartNumber.Location = new System.Drawing.Point(119, 52);
            TB_PartNumber.Name = "TB_PartNumber";
            TB_PartNumber.ReadOnly = true;
            TB_PartNumber.Size = new System.Drawing.Size(252, 22);
            TB_PartNumber.TabIndex = 330;
            // 
            // TB_FW_Version
            // 
            TB_FW_Version.Location = new System.Drawing.Point(119, 89);
            TB_FW_Version.Name = "TB_FW_Version";
            TB_FW_Version.ReadOnly = true;
            TB_FW_Version.Size = new System.Drawing.Size(252, 22);
            TB_FW_Version.TabIndex = 331;
            // 
            // TB_HW_SN_0
            // 
            TB_HW_SN_0.Location = new System.Drawing.Point(119, 126);
            TB_HW_SN_0.Name = "TB_HW_SN_0";
            TB_HW_SN_0.ReadOnly = true;
            TB_HW_SN_0.Size = new System.Drawing.Size(252, 22);
            TB_HW_SN_0.TabIndex = 332;
            // 
            // Advance_L0
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(394, 271);
            Controls.Add(TB_HW_SN_0);
            Controls.Add(TB_FW_Version);
            Controls.Add(TB_PartNumber);
            Controls.Add(TB_CodeVersion);
            Controls.Add(LB_FWVersion);
            Controls.Add(LB_SN);
            Controls.Add(LB_PartNumber);
            Controls.Add(LB_Code);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "Advance_L0";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Driver Information";
            TopMost = true;
            Load += new System.EventHandler(Advance_L0_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(Advance_L0_KeyDown);
            ResumeLayout(false);
            PerformLayout();
		}


        private void Advance_L0_Load(object sender, EventArgs e)
        {
            ShowDriverInformation(TB_CodeVersion, TB_PartNumber, TB_FW_Version, TB_HW_SN_0);
        }

        /// <summary>
        /// Reads Code, Part Number, FW Version and S.N. (4 words at 0x0000) into the boxes in
        /// decimal. Advance_L1 shows its Driver Information with it too.
        /// </summary>
        internal static void ShowDriverInformation(TextBox code, TextBox partNumber, TextBox fwVersion, TextBox sn)
        {
            try
            {
                int[] info = Module1.tmUART_ReadRegisters(0x0000, 4);
                // The boxes are set one at a time, so if the returned array holds only two words,
                // code and part number get text, the third index throws, and the FW version and
                // S.N. boxes keep their old text.
                code.Text = info[0].ToString();
                partNumber.Text = info[1].ToString();
                fwVersion.Text = info[2].ToString();
                sn.Text = info[3].ToString();
            }
            catch (Exception ex)
            {
                // A failure in the read or in indexing ends here with only the exception message
                // shown, and the form still opens.
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Advance_L0_KeyDown(object sender, KeyEventArgs e)
        {
            // This works while a text box has focus because KeyPreview sends key presses to the
            // form first.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ToReset_Parameter_Click(object sender, EventArgs e)
        {

        }

        private void ToReset_IO_Click(object sender, EventArgs e)
        {

        }

        private void ToReset_ErrorCode_Click(object sender, EventArgs e)
        {

        }

        private void ToReset_Warning_Click(object sender, EventArgs e)
        {

        }

        private void ToReset_COM_Error_Click(object sender, EventArgs e)
        {

        }

	}
}
