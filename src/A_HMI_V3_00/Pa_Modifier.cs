using System;
using System.Windows.Forms;
using System.Timers;

namespace A_HMI_V3_00
{
    public partial class Pa_Modifier : Form
    {

        public bool State;

        public Pa_Modifier()
        {
            InitializeComponent();            
        }

        private void BT_Cancel_Click(object sender, EventArgs e)
        {
        }

        private void Pa_Modifier_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control. The
        /// first matching key wins, and the letters C and B also clear and backspace.
        /// </summary>
        private void Pa_Modifier_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.NumPad0) || (e.KeyCode == Keys.D0))
                    BT_0_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad1) || (e.KeyCode == Keys.D1))
                    BT_1_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad2) || (e.KeyCode == Keys.D2))
                    BT_2_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad3) || (e.KeyCode == Keys.D3))
                    BT_3_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad4) || (e.KeyCode == Keys.D4))
                    BT_4_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad5) || (e.KeyCode == Keys.D5))
                    BT_5_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad6) || (e.KeyCode == Keys.D6))
                    BT_6_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad7) || (e.KeyCode == Keys.D7))
                    BT_7_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad8) || (e.KeyCode == Keys.D8))
                    BT_8_Click(sender, e);
                else if ((e.KeyCode == Keys.NumPad9) || (e.KeyCode == Keys.D9))
                    BT_9_Click(sender, e);
                else if (e.KeyCode == Keys.OemMinus)
                    BT_Minus_Click(sender, e);
                else if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.C))
                    BT_C_Click(sender, e);
                else if ((e.KeyCode == Keys.Back)||(e.KeyCode == Keys.B))
                    BT_Back_Click(sender, e);
                else if (e.KeyCode == Keys.Return)
                    BT_Ok_Click(sender, e);
                else if (e.KeyCode == Keys.Escape)
                    this.Close();
            }
            catch (Exception em)
            {
                // Errors from the key handlers are shown here instead of escaping the key event.
                MessageBox.Show(em.Message);
            }
        }

        public void UpDate_Display(string value_in_text)
        {
            
            // Parsing comes first, so text that is not a whole number throws here before any label
            // changes, leaving the old display intact.
            int int_value = Convert.ToInt32(value_in_text);

                    // The raw text is shown as given, so "007" stays "007" while the bits show 7.
                    LB_Value.Text = value_in_text;

                    // Only the low sixteen bits are shown; higher bits are ignored. Because the
                    // shift keeps the sign, -1 shows all ones. For example, 300 sets bits 8, 5, 3
                    // and 2 (256 + 32 + 8 + 4).
                    LB_15.Text = Convert.ToString((int_value >> 15 & 0x0001));
                    LB_14.Text = Convert.ToString((int_value >> 14 & 0x0001));
                    LB_13.Text = Convert.ToString((int_value >> 13 & 0x0001));
                    LB_12.Text = Convert.ToString((int_value >> 12 & 0x0001));
                    LB_11.Text = Convert.ToString((int_value >> 11 & 0x0001));
                    LB_10.Text = Convert.ToString((int_value >> 10 & 0x0001));
                    LB_9.Text = Convert.ToString((int_value >> 9 & 0x0001));
                    LB_8.Text = Convert.ToString((int_value >> 8 & 0x0001));
                    LB_7.Text = Convert.ToString((int_value >> 7 & 0x0001));
                    LB_6.Text = Convert.ToString((int_value >> 6 & 0x0001));
                    LB_5.Text = Convert.ToString((int_value >> 5 & 0x0001));
                    LB_4.Text = Convert.ToString((int_value >> 4 & 0x0001));
                    LB_3.Text = Convert.ToString((int_value >> 3 & 0x0001));
                    LB_2.Text = Convert.ToString((int_value >> 2 & 0x0001));
                    LB_1.Text = Convert.ToString((int_value >> 1 & 0x0001));
                    LB_0.Text = Convert.ToString((int_value >> 0 & 0x0001));
        }

    }

}
