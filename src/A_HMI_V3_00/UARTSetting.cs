/*
 * Edits Module1.SerialPort1 and Module1's protocol, RS-485 and slave ID values. Load fills the
 * controls from the port's current settings. After that, each port handler compares the new value
 * with the port and applies it only when it differs, through ApplyToPort, which closes an open
 * port around the change and reopens it. Parse and port errors appear in a message box.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public partial class UARTSetting
    {
        private void UARTSetting_Load(object sender, EventArgs e)
        {
            SerialPort port = Module1.SerialPort1;
            this.CB_ComportName.Text = port.PortName;
            this.BaudRate.Text = Convert.ToString(port.BaudRate);
            this.DataBits.SelectedItem = Convert.ToString(port.DataBits);
            this.Parity.SelectedItem = Convert.ToString(port.Parity);
            // StopBits values start at One = 1, so the list index is the value minus one: One is
            // index 0 and Two is index 1.
            this.StopBits.SelectedIndex = (int)port.StopBits - 1;
            // The list index is the ProtocolMode number itself; MainForm's timer checks RTU frames
            // when it is 1.
            this.Protocol.SelectedIndex = Module1.ProtocolMode;
            this.CB_IS485.Checked = Module1.IsRS485;
            this.SlaveID.Text = Convert.ToString(Module1.SlaveID);
        }

        /// <summary>
        /// Applies a port setting, closing and reopening the port around it when it is open.
        /// </summary>
        private void ApplyToPort(Action<SerialPort> apply)
        {
            // The open state is taken before closing, so the finally reopens only a port that was
            // open, even when apply throws.
            SerialPort port = Module1.SerialPort1;
            bool open = port.IsOpen;
            if (open)
                port.Close();
            try
            {
                apply(port);
            }
            finally
            {
                if (open)
                    port.Open();
            }
        }

        private void CB_ComportName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A name change always closes and then opens, so a port that was closed ends up
                // open here.
                Module1.SerialPort1.Close();
                Module1.SerialPort1.PortName = (string)this.CB_ComportName.SelectedItem;
                Module1.SerialPort1.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BaudRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int baudrate = Convert.ToInt32(this.BaudRate.Text);
                // TextChanged fires on each keystroke, so typing 9600 tries 9, 96, 960 and 9600 in
                // turn; the comparison skips a reopen when the value is unchanged, and empty text
                // throws into the message box.
                if (baudrate != Module1.SerialPort1.BaudRate)
                    ApplyToPort(port => port.BaudRate = baudrate);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int databits = Convert.ToInt32(this.DataBits.SelectedItem);
                if (databits != Module1.SerialPort1.DataBits)
                    ApplyToPort(port => port.DataBits = databits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Enum.Parse matches names, which is what Load sets through
                // Convert.ToString(port.Parity), such as None or Even.
                Parity parity = (Parity)Enum.Parse(typeof(Parity), (string)this.Parity.SelectedItem);
                if (parity != Module1.SerialPort1.Parity)
                    ApplyToPort(port => port.Parity = parity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike Parity, the item text here is parsed as a number and then cast to
                // StopBits.
                StopBits stopbits = (StopBits)Convert.ToInt32(this.StopBits.SelectedItem);
                if (stopbits != Module1.SerialPort1.StopBits)
                    ApplyToPort(port => port.StopBits = stopbits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value is only stored; MainForm's timer reads ProtocolMode on every tick, so the
            // change takes effect on the next tick.
            Module1.ProtocolMode = this.Protocol.SelectedIndex;
        }

        private void CB_IS485_CheckedChanged(object sender, EventArgs e)
        {
            Module1.IsRS485 = this.CB_IS485.Checked;
        }

        private void Button_SlaveID_Click(object sender, EventArgs e)
        {
            try
            {
                int id = Convert.ToInt32(this.SlaveID.Text);
                // A value outside 1..247 throws before the assignment, leaving Module1.SlaveID
                // unchanged.
                if (id < 1 || id > 247)
                    throw new ArgumentOutOfRangeException("Slave ID", id, "The Slave ID must be 1..247.");
                Module1.SlaveID = id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
