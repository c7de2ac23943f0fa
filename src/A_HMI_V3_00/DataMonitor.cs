/*
 * Polls one or two device registers on each timer tick and plots the result as a line chart, using
 * a sample counter as the x value. The caller sets DataType and the watch addresses before the
 * form loads, because Load writes them into the title and starts polling. State tracks the timer:
 * 1 while polling, and 0 once paused or after a read error. The Pause button toggles State, the
 * timer and its own caption together. Clear and closing both empty the series, but only Clear
 * resets the x counter.
 */
using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public partial class DataMonitor : Form
    {
        public int Point_X;
        public int State;
        /// <summary>
        /// Only "int32" selects the two-register read; any other value, including null, reads one
        /// signed 16-bit register.
        /// </summary>
        public string DataType;
        public int WatchAddress_H;
        public int WatchAddress_L;
        public DataMonitor()
        {
            InitializeComponent();
        }

        private void DataMonitor_Load(object sender, EventArgs e)
        {
            this.Text = "DataMonitor " + DataType + " H: 0x" + WatchAddress_H.ToString("X4") + " L: 0x" + WatchAddress_L.ToString("X4");
            State = 1;
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                int value;
                if (DataType == "int32")
                {
                    int high = Module1.tmUART_ReadRegisters(WatchAddress_H, 1)[0];
                    // The high word is shifted into the upper 16 bits; for example, high 1 and low
                    // 2 give 0x00010002 = 65538.
                    value = (high << 16) | Module1.tmUART_ReadRegisters(WatchAddress_L, 1)[0];
                }
                else
                {
                    // The cast to short makes the register signed, so 0xFFFF plots as -1.
                    value = (short)Module1.tmUART_ReadRegisters(WatchAddress_L, 1)[0];
                }
                this.CT_Monitor.Series["data"].Points.AddXY(Point_X, value);
                Point_X++;
            }
            catch (Exception ex)
            {
                // Stopped before the message so the error is shown once; Start resumes.
                this.timer1.Stop();
                State = 0;
                this.BT_Pause.Text = "Start";
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_Pause_Click(object sender, EventArgs e)
        {
            if (State == 1)
            {
                State = 0;
                this.timer1.Stop();
                this.BT_Pause.Text = "Start";
            }
            else
            {
                State = 1;
                this.timer1.Start();
                this.BT_Pause.Text = "Pause";
            }
        }

        private void BT_Clear_Click(object sender, EventArgs e)
        {
            Point_X = 0;
            this.CT_Monitor.Series["data"].Points.Clear();
        }

        private void DataMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Stop();
            this.CT_Monitor.Series["data"].Points.Clear();
        }

        private void CB_IsFromZero_CheckedChanged(object sender, EventArgs e)
        {
            this.CT_Monitor.ChartAreas["ChartArea1"].AxisY.IsStartedFromZero = this.CB_IsFromZero.Checked;
        }

        private void BT_AllStart_Click(object sender, EventArgs e)
        {
        }

        private void BT_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.saveImage.ShowDialog() == DialogResult.OK)
                {
                    // Writes the chart as it stands at this moment, so points added after saving
                    // are not in the file.
                    CT_Monitor.SaveImage(this.saveImage.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
    }
}
