/*
 * Advanced settings dialog. The driver type and version lists edit Module1's shared values
 * directly. The password button writes to register 0x0020 and rereads 0x0021. Five buttons write
 * reset codes to 0x0030, and every drive access reports its failure in a message box.
 */
using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
	public partial class Settings
	{
		private void Settings_Load(object sender, EventArgs e)
		{
			// Setting SelectedItem can raise SelectedIndexChanged, which writes the same value
			// back to Module1.
			this.driver_type.SelectedItem = Module1.DriverType;
			this.driver_version.SelectedItem = Module1.DriverVersion;
			try
			{
				// Any error in this read is shown without stopping the load.
				this.Label_AL.Text = Module1.tmUART_ReadRegisters(0x0021, 1)[0].ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void driver_type_SelectedIndexChanged(object sender, EventArgs e)
		{
			Module1.DriverType = (string)this.driver_type.SelectedItem;
		}

		private void driver_version_SelectedIndexChanged(object sender, EventArgs e)
		{
			Module1.DriverVersion = (string)this.driver_version.SelectedItem;
		}

		/// <summary>
		/// Writes the number typed to 0x0020 and shows the level the drive reports at 0x0021.
		/// </summary>
		private void Button_PW_Click(object sender, EventArgs e)
		{
			if (this.TextBox_PW.Text.Length == 0)
			{
				MessageBox.Show("Please enter the password.");
				return;
			}
			try
			{
				// Convert.ToInt32 throws on text that is not a number, so nothing is written;
				// 0x0021 is reread only after a successful write.
				Module1.tmUART_WriteRegister(0x0020, Convert.ToInt32(this.TextBox_PW.Text));
				this.Label_AL.Text = Module1.tmUART_ReadRegisters(0x0021, 1)[0].ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Writes a reset code to 0x0030: 1 Parameter, 2 IO, 3 Error Code, 4 Warning, 5 COM Error.
		/// </summary>
		private void WriteResetCommand(int code)
		{
			try
			{
				Module1.tmUART_WriteRegister(0x0030, code);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void ToReset_Parameter_Click(object sender, EventArgs e)
		{
			this.WriteResetCommand(1);
		}

		private void ToReset_IO_Click(object sender, EventArgs e)
		{
			this.WriteResetCommand(2);
		}

		private void ToReset_ErrorCode_Click(object sender, EventArgs e)
		{
			this.WriteResetCommand(3);
		}

		private void ToReset_Warning_Click(object sender, EventArgs e)
		{
			this.WriteResetCommand(4);
		}

		private void ToReset_COM_Error_Click(object sender, EventArgs e)
		{
			this.WriteResetCommand(5);
		}
	}
}
