using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public partial class DataMonitor : Form
    {
        public int Point_X;
        public int State;
        public string DataType;
        public int WatchAddress_H;
        public int WatchAddress_L;
        public DataMonitor()
        {
            InitializeComponent();
        }

        private void BT_Clear_Click(object sender, EventArgs e)
        {
            Point_X = 0;
            // "data" must match the series name set in the designer; renaming either one breaks
            // this lookup at runtime.
            this.CT_Monitor.Series["data"].Points.Clear();
        }

        private void DataMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.CT_Monitor.Series["data"].Points.Clear();
        }

        private void CB_IsFromZero_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this false with the box unchecked, so both agree until toggled.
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
                    CT_Monitor.SaveImage(this.saveImage.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            catch (Exception ex)
            {
                // Save failures, such as an unwritable path, are shown instead of ending the
                // program.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
