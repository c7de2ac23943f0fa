using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
	public partial class Settings : Form
	{
		public Settings()
		{
			InitializeComponent();
		}

		private void DestroyComponents()
		{
			global::System.ComponentModel.IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DestroyComponents();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.GB_DriverModel = new global::System.Windows.Forms.GroupBox();
			this.driver_version = new global::System.Windows.Forms.ComboBox();
			this.driver_type = new global::System.Windows.Forms.ComboBox();
			this.GB_AccessLevel = new global::System.Windows.Forms.GroupBox();
			this.Label_AL = new global::System.Windows.Forms.Label();
			this.AL = new global::System.Windows.Forms.Label();
			this.Label_PW = new global::System.Windows.Forms.Label();
			this.TextBox_PW = new global::System.Windows.Forms.TextBox();
			this.Button_PW = new global::System.Windows.Forms.Button();
			this.serialPort1 = new global::System.IO.Ports.SerialPort(this.components);
			this.GB_AdvanceTool = new global::System.Windows.Forms.GroupBox();
			this.ToReset_IO = new global::System.Windows.Forms.Button();
			this.ToReset_Parameter = new global::System.Windows.Forms.Button();
			this.ToReset_ErrorCode = new global::System.Windows.Forms.Button();
			this.ToReset_COM_Error = new global::System.Windows.Forms.Button();
			this.ToReset_Warning = new global::System.Windows.Forms.Button();
			this.GB_DriverModel.SuspendLayout();
			this.GB_AccessLevel.SuspendLayout();
			this.GB_AdvanceTool.SuspendLayout();
			base.SuspendLayout();
			this.GB_DriverModel.Controls.Add(this.driver_version);
			this.GB_DriverModel.Controls.Add(this.driver_type);
			this.GB_DriverModel.Location = new global::System.Drawing.Point(12, 12);
			this.GB_DriverModel.Name = "GB_DriverModel";
			this.GB_DriverModel.Size = new global::System.Drawing.Size(236, 104);
			this.GB_DriverModel.TabIndex = 7;
			this.GB_DriverModel.TabStop = false;
			this.GB_DriverModel.Text = "Driver Model";
			this.driver_version.FormattingEnabled = true;
			this.driver_version.Items.AddRange(new object[]
			{
				"Auto"
			});
			this.driver_version.Location = new global::System.Drawing.Point(138, 42);
			this.driver_version.Name = "driver_version";
			this.driver_version.Size = new global::System.Drawing.Size(77, 20);
			this.driver_version.TabIndex = 6;
			this.driver_version.SelectedIndexChanged += new global::System.EventHandler(this.driver_version_SelectedIndexChanged);
			this.driver_type.FormattingEnabled = true;
			this.driver_type.Items.AddRange(new object[]
			{
				"Auto"
			});
			this.driver_type.Location = new global::System.Drawing.Point(21, 42);
			this.driver_type.Name = "driver_type";
			this.driver_type.Size = new global::System.Drawing.Size(106, 20);
			this.driver_type.TabIndex = 5;
			this.driver_type.SelectedIndexChanged += new global::System.EventHandler(this.driver_type_SelectedIndexChanged);
			this.GB_AccessLevel.Controls.Add(this.Label_AL);
			this.GB_AccessLevel.Controls.Add(this.AL);
			this.GB_AccessLevel.Controls.Add(this.Label_PW);
			this.GB_AccessLevel.Controls.Add(this.TextBox_PW);
			this.GB_AccessLevel.Controls.Add(this.Button_PW);
			this.GB_AccessLevel.Location = new global::System.Drawing.Point(12, 122);
			this.GB_AccessLevel.Name = "GB_AccessLevel";
			this.GB_AccessLevel.Size = new global::System.Drawing.Size(236, 139);
			this.GB_AccessLevel.TabIndex = 8;
			this.GB_AccessLevel.TabStop = false;
			this.GB_AccessLevel.Text = "Access Level";
			this.Label_AL.AutoSize = true;
			this.Label_AL.Location = new global::System.Drawing.Point(138, 37);
			this.Label_AL.Name = "Label_AL";
			this.Label_AL.Size = new global::System.Drawing.Size(29, 12);
			this.Label_AL.TabIndex = 5;
			this.Label_AL.Text = "0      ";
			this.AL.AutoSize = true;
			this.AL.Location = new global::System.Drawing.Point(19, 37);
			this.AL.Name = "AL";
			this.AL.Size = new global::System.Drawing.Size(68, 12);
			this.AL.TabIndex = 4;
			this.AL.Text = "Access Level:";
			this.Label_PW.AutoSize = true;
			this.Label_PW.Location = new global::System.Drawing.Point(19, 87);
			this.Label_PW.Name = "Label_PW";
			this.Label_PW.Size = new global::System.Drawing.Size(28, 12);
			this.Label_PW.TabIndex = 3;
			this.Label_PW.Text = "P/W:";
			this.TextBox_PW.Location = new global::System.Drawing.Point(74, 83);
			this.TextBox_PW.Name = "TextBox_PW";
			this.TextBox_PW.PasswordChar = '*';
			this.TextBox_PW.Size = new global::System.Drawing.Size(84, 22);
			this.TextBox_PW.TabIndex = 2;
			this.Button_PW.Location = new global::System.Drawing.Point(171, 83);
			this.Button_PW.Name = "Button_PW";
			this.Button_PW.Size = new global::System.Drawing.Size(44, 22);
			this.Button_PW.TabIndex = 0;
			this.Button_PW.Text = "Ok";
			this.Button_PW.UseVisualStyleBackColor = true;
			this.Button_PW.Click += new global::System.EventHandler(this.Button_PW_Click);
			this.GB_AdvanceTool.Controls.Add(this.ToReset_IO);
			this.GB_AdvanceTool.Controls.Add(this.ToReset_Parameter);
			this.GB_AdvanceTool.Controls.Add(this.ToReset_ErrorCode);
			this.GB_AdvanceTool.Controls.Add(this.ToReset_COM_Error);
			this.GB_AdvanceTool.Controls.Add(this.ToReset_Warning);
			this.GB_AdvanceTool.Location = new global::System.Drawing.Point(254, 12);
			this.GB_AdvanceTool.Name = "GB_AdvanceTool";
			this.GB_AdvanceTool.Size = new global::System.Drawing.Size(122, 249);
			this.GB_AdvanceTool.TabIndex = 327;
			this.GB_AdvanceTool.TabStop = false;
			this.GB_AdvanceTool.Text = "Advance Tools";
			this.ToReset_IO.Location = new global::System.Drawing.Point(6, 65);
			this.ToReset_IO.Name = "ToReset_IO";
			this.ToReset_IO.Size = new global::System.Drawing.Size(110, 33);
			this.ToReset_IO.TabIndex = 325;
			this.ToReset_IO.Text = "IO\r\nReset";
			this.ToReset_IO.UseVisualStyleBackColor = true;
			this.ToReset_IO.Click += new global::System.EventHandler(this.ToReset_IO_Click);
			this.ToReset_Parameter.Location = new global::System.Drawing.Point(6, 21);
			this.ToReset_Parameter.Name = "ToReset_Parameter";
			this.ToReset_Parameter.Size = new global::System.Drawing.Size(110, 33);
			this.ToReset_Parameter.TabIndex = 321;
			this.ToReset_Parameter.Text = "Parameter\r\nReset";
			this.ToReset_Parameter.UseVisualStyleBackColor = true;
			this.ToReset_Parameter.Click += new global::System.EventHandler(this.ToReset_Parameter_Click);
			this.ToReset_ErrorCode.Location = new global::System.Drawing.Point(6, 111);
			this.ToReset_ErrorCode.Name = "ToReset_ErrorCode";
			this.ToReset_ErrorCode.Size = new global::System.Drawing.Size(110, 33);
			this.ToReset_ErrorCode.TabIndex = 320;
			this.ToReset_ErrorCode.Text = "Error Code\r\nReset";
			this.ToReset_ErrorCode.UseVisualStyleBackColor = true;
			this.ToReset_ErrorCode.Click += new global::System.EventHandler(this.ToReset_ErrorCode_Click);
			this.ToReset_COM_Error.Location = new global::System.Drawing.Point(6, 205);
			this.ToReset_COM_Error.Name = "ToReset_COM_Error";
			this.ToReset_COM_Error.Size = new global::System.Drawing.Size(110, 33);
			this.ToReset_COM_Error.TabIndex = 324;
			this.ToReset_COM_Error.Text = "COM Error\r\nReset";
			this.ToReset_COM_Error.UseVisualStyleBackColor = true;
			this.ToReset_COM_Error.Click += new global::System.EventHandler(this.ToReset_COM_Error_Click);
			this.ToReset_Warning.Location = new global::System.Drawing.Point(6, 158);
			this.ToReset_Warning.Name = "ToReset_Warning";
			this.ToReset_Warning.Size = new global::System.Drawing.Size(110, 33);
			this.ToReset_Warning.TabIndex = 323;
			this.ToReset_Warning.Text = "Warning\r\nReset";
			this.ToReset_Warning.UseVisualStyleBackColor = true;
			this.ToReset_Warning.Click += new global::System.EventHandler(this.ToReset_Warning_Click);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(386, 271);
			base.Controls.Add(this.GB_AdvanceTool);
			base.Controls.Add(this.GB_AccessLevel);
			base.Controls.Add(this.GB_DriverModel);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.Name = "Settings";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Advanced Settings";
			base.TopMost = true;
			base.Load += new global::System.EventHandler(this.Settings_Load);
			base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.Settings_KeyDown);
			this.GB_DriverModel.ResumeLayout(false);
			this.GB_AccessLevel.ResumeLayout(false);
			this.GB_AccessLevel.PerformLayout();
			this.GB_AdvanceTool.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void Settings_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == global::System.Windows.Forms.Keys.Escape)
			{
				base.Close();
			}
		}

		private void CB_ComportName_Click(object sender, global::System.EventArgs e)
		{
		}

		private void CB_Language_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			try
			{
			}
			catch (global::System.Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		private void CB_DisplayResPa_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}

		private void CB_ComportName_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}

		private void BaudRate_TextChanged(object sender, global::System.EventArgs e)
		{
		}

		private void DataBits_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}

		private void Parity_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}

		private void StopBits_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}

		private void SampleRate_TextChanged(object sender, global::System.EventArgs e)
		{
		}

		private void Protocol_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}

		private void CB_IS485_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}

		private void Button_SlaveID_Click(object sender, global::System.EventArgs e)
		{
		}

		private global::System.Windows.Forms.GroupBox GB_DriverModel;

		private global::System.Windows.Forms.ComboBox driver_type;

		private global::System.Windows.Forms.GroupBox GB_AccessLevel;

		private global::System.Windows.Forms.Label Label_AL;

		private global::System.Windows.Forms.Label AL;

		private global::System.Windows.Forms.Label Label_PW;

		private global::System.Windows.Forms.TextBox TextBox_PW;

		private global::System.Windows.Forms.Button Button_PW;

		private global::System.IO.Ports.SerialPort serialPort1;

		private global::System.Windows.Forms.ComboBox driver_version;

		private global::System.Windows.Forms.GroupBox GB_AdvanceTool;

		private global::System.Windows.Forms.Button ToReset_IO;

		private global::System.Windows.Forms.Button ToReset_Parameter;

		private global::System.Windows.Forms.Button ToReset_ErrorCode;

		private global::System.Windows.Forms.Button ToReset_COM_Error;

		private global::System.Windows.Forms.Button ToReset_Warning;

		private global::System.ComponentModel.IContainer components;
	}
}
