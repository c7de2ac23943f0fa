/*
 * Builds the launcher window in code. A top-down panel holds one button per dialog, and each click
 * builds a new dialog, shows it modally and disposes it when it closes. The watch-address and
 * data-type inputs in the same panel are copied into the Data Monitor dialog only when its button
 * is pressed. A 15 ms timer shows the shared port's name and state. While the port is open, the
 * timer hands received bytes to Module1, checks RTU frames in protocol mode 1 and services
 * multi-drive requests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    /// <summary>
    /// The launcher: one button per dialog, the Data Monitor inputs, the port status and the UART
    /// pump.
    /// </summary>
    public class MainForm : Form
    {
        private FlowLayoutPanel PN_Buttons;
        private NumericUpDown NUD_WatchAddress_H;
        private NumericUpDown NUD_WatchAddress_L;
        private ComboBox CB_DataType;
        private Label LB_Status;
        private Timer timerUART;

        public MainForm()
        {
            this.PN_Buttons = new FlowLayoutPanel();
            this.NUD_WatchAddress_H = new NumericUpDown();
            this.NUD_WatchAddress_L = new NumericUpDown();
            this.CB_DataType = new ComboBox();
            this.LB_Status = new Label();
            this.timerUART = new Timer();
            this.PN_Buttons.Dock = DockStyle.Fill;
            this.PN_Buttons.FlowDirection = FlowDirection.TopDown;
            // Each button gets a factory instead of a form, so every click makes a fresh dialog
            // that the using block in AddButton disposes once ShowDialog returns.
            this.AddButton("Connect Settings", delegate { return new UARTSetting(); });
            this.AddButton("Driver Information", delegate { return new Advance_L0(); });
            this.AddButton("HW Information", delegate { return new Advance_L1(); });
            this.AddButton("Parameters", delegate { return new Pa_Import(); });
            this.AddButton("Net I/O", delegate { return new NetIO(); });
            this.AddButton("Multi-Drive", delegate { return new MultiDrive(); });
            this.AddButton("Advanced Settings", delegate { return new Settings(); });
            this.AddButton("About", delegate { return new AboutVersion(); });
            // Each address box takes 0..65535, the range of one 16-bit word.
            this.NUD_WatchAddress_H.Maximum = 65535;
            this.NUD_WatchAddress_L.Maximum = 65535;
            this.CB_DataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_DataType.Items.AddRange(new object[] { "int16", "int32" });
            this.CB_DataType.SelectedIndex = 0;
            // These inputs appear between About and Data Monitor because a flow panel lays out its
            // controls in the order they are added.
            this.PN_Buttons.Controls.Add(new Label { Text = "Watch address H / L, data type:", AutoSize = true });
            this.PN_Buttons.Controls.Add(this.NUD_WatchAddress_H);
            this.PN_Buttons.Controls.Add(this.NUD_WatchAddress_L);
            this.PN_Buttons.Controls.Add(this.CB_DataType);
            this.AddButton("Data Monitor", delegate
            {
                DataMonitor monitor = new DataMonitor();
                // The inputs are read at click time, so changes affect only dialogs opened
                // afterwards; NumericUpDown.Value is a decimal, hence the int casts.
                monitor.WatchAddress_H = (int)this.NUD_WatchAddress_H.Value;
                monitor.WatchAddress_L = (int)this.NUD_WatchAddress_L.Value;
                monitor.DataType = (string)this.CB_DataType.SelectedItem;
                return monitor;
            });
            this.LB_Status.Dock = DockStyle.Bottom;
            // The tick runs on the UI thread, and ShowDialog pumps messages, so the port keeps
            // being serviced while a dialog is open.
            this.timerUART.Interval = 15;
            this.timerUART.Tick += new EventHandler(this.timerUART_Tick);
            this.timerUART.Start();
            this.ClientSize = new Size(240, 430);
            this.Controls.Add(this.PN_Buttons);
            this.Controls.Add(this.LB_Status);
            this.Text = "A HMI V3.00";
        }

        private void AddButton(string text, Func<Form> create)
        {
            Button button = new Button();
            button.Text = text;
            button.Width = 200;
            button.Click += delegate
            {
                using (Form dialog = create())
                {
                    dialog.ShowDialog(this);
                }
            };
            this.PN_Buttons.Controls.Add(button);
        }

        private unsafe void timerUART_Tick(object sender, EventArgs e)
        {
            System.IO.Ports.SerialPort port = Module1.SerialPort1;
            // The status line is refreshed on every tick, open or not.
            this.LB_Status.Text = port.PortName + (port.IsOpen ? ": open" : ": closed");
            if (port.IsOpen)
            {
                // A read happens only when bytes are waiting, while the RTU frame check and the
                // multi-drive service run on every tick of an open port.
                if (port.BytesToRead > 0)
                    Module1.tmUART_DataReceived(port, Module1.UART, Module1.ProtocolMode);
                if (Module1.ProtocolMode == 1)
                    Module1.tmUART_CheckRTUframe(Module1.UART);
                Module1.tmUART_CheckRequestForMultiDrive(port, Module1.UART);
            }
        }
    }
}
