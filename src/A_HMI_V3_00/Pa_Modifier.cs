/*
 * Lets the user view and edit one 16-bit register value, with reads and writes going through
 * Module1 at the integer Address. On load, five consecutive registers starting at Address are read
 * into the Value, Def, Max, Min and Ram labels. LB_Value holds the value being edited as decimal
 * text, and that text is the only state the editing handlers share. The keypad buttons, the
 * keyboard, the sixteen bit labels, the five read-back labels and the More dialog all rewrite that
 * text. The timer redraws the bit labels from it. Ok writes it back to whichever field's radio
 * button is checked.
 */
using System;
using System.Windows.Forms;
using System.Timers;

namespace A_HMI_V3_00
{
    public partial class Pa_Modifier : Form
    {

        /// <summary>
        /// Set to true only after a successful write in BT_Ok_Click; closing with Escape or the
        /// window frame leaves it unchanged.
        /// </summary>
        public bool State;
        /// <summary>
        /// Must be set before the form loads, because Pa_Modifier_Load reads from it and
        /// BT_Ok_Click writes relative to it.
        /// </summary>
        public int Address;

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
        /// KeyPreview is enabled in the designer, so these keys reach the form even while a button
        /// has focus. Each key calls the same handler as its button. Letter C also clears and
        /// letter B also deletes the last character.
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
                MessageBox.Show(em.Message);
            }
        }

        private void Pa_Modifier_Load(object sender, EventArgs e)
        {
            try
            {
                // Reads five consecutive registers starting at Address. If the read throws, or the
                // result has fewer than five items, the message is shown. Labels that were not
                // filled keep the designer's "?".
                int[] values = Module1.tmUART_ReadRegisters(this.Address, 5);
                LB_Pa_Value.Text = Convert.ToString(values[0]);
                LB_Pa_Def.Text = Convert.ToString(values[1]);
                LB_Pa_Max.Text = Convert.ToString(values[2]);
                LB_Pa_Min.Text = Convert.ToString(values[3]);
                LB_Pa_Ram.Text = Convert.ToString(values[4]);
                UpDate_Display(LB_Pa_Value.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stops the ticks so the bit labels are no longer rewritten while the form is closing.
        /// </summary>
        private void Pa_Modifier_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Keeps the sixteen bit labels in step with whatever any handler last put in LB_Value.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                UpDate_Display(LB_Value.Text);
            }
            catch (Exception)
            {
                // Text that is not a number (e.g. a lone "-") leaves the bits as they were.
            }
        }

        /// <summary>
        /// Writes the value to the checked field: the parameter's Address + 0 (Value), 1 (Def),
        /// 2 (Max), 3 (Min) or 4 (Ram), as a 16-bit register.
        /// </summary>
        private void BT_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Text outside the int range, or a lone "-", throws here. The message is shown,
                // nothing is written and the form stays open.
                int value = Convert.ToInt32(LB_Value.Text);
                int offset = 0;
                if (RB_Def.Checked)
                    offset = 1;
                else if (RB_Max.Checked)
                    offset = 2;
                else if (RB_Min.Checked)
                    offset = 3;
                else if (RB_Ram.Checked)
                    offset = 4;
                // Masking keeps only the low 16 bits. For example, -1 is written as 65535, and
                // 70000 is written as 4464 (70000 - 65536).
                Module1.tmUART_WriteRegister(this.Address + offset, value & 0xFFFF);
                this.State = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_More_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog after it closes. LB_Value changes only when
                // the dialog returns OK.
                using (MDL_Echo echo = new MDL_Echo())
                {
                    echo.UpdateEchoGroup(LB_Value.Text);
                    if (echo.ShowDialog() == DialogResult.OK)
                        LB_Value.Text = Convert.ToString(echo.TargetEcho);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_0_Click(object sender, EventArgs e) { this.AddDigit("0"); }
        private void BT_1_Click(object sender, EventArgs e) { this.AddDigit("1"); }
        private void BT_2_Click(object sender, EventArgs e) { this.AddDigit("2"); }
        private void BT_3_Click(object sender, EventArgs e) { this.AddDigit("3"); }
        private void BT_4_Click(object sender, EventArgs e) { this.AddDigit("4"); }
        private void BT_5_Click(object sender, EventArgs e) { this.AddDigit("5"); }
        private void BT_6_Click(object sender, EventArgs e) { this.AddDigit("6"); }
        private void BT_7_Click(object sender, EventArgs e) { this.AddDigit("7"); }
        private void BT_8_Click(object sender, EventArgs e) { this.AddDigit("8"); }
        private void BT_9_Click(object sender, EventArgs e) { this.AddDigit("9"); }

        /// <summary>
        /// Toggles a leading minus sign: "12" becomes "-12" and back to "12". A lone "0" is never
        /// negated.
        /// </summary>
        private void BT_Minus_Click(object sender, EventArgs e)
        {
            if (LB_Value.Text.StartsWith("-"))
                LB_Value.Text = LB_Value.Text.Substring(1);
            else if (LB_Value.Text != "0")
                LB_Value.Text = "-" + LB_Value.Text;
        }

        private void BT_C_Click(object sender, EventArgs e)
        {
            LB_Value.Text = "0";
        }

        private void BT_Back_Click(object sender, EventArgs e)
        {
            // Drops the last character, and a single character becomes "0". "-5" becomes "-",
            // which cannot be parsed until another digit is added.
            LB_Value.Text = (LB_Value.Text.Length > 1) ? LB_Value.Text.Substring(0, LB_Value.Text.Length - 1) : "0";
        }

        private void LB_0_Click(object sender, EventArgs e) { this.ToggleBit(0); }
        private void LB_1_Click(object sender, EventArgs e) { this.ToggleBit(1); }
        private void LB_2_Click(object sender, EventArgs e) { this.ToggleBit(2); }
        private void LB_3_Click(object sender, EventArgs e) { this.ToggleBit(3); }
        private void LB_4_Click(object sender, EventArgs e) { this.ToggleBit(4); }
        private void LB_5_Click(object sender, EventArgs e) { this.ToggleBit(5); }
        private void LB_6_Click(object sender, EventArgs e) { this.ToggleBit(6); }
        private void LB_7_Click(object sender, EventArgs e) { this.ToggleBit(7); }
        private void LB_8_Click(object sender, EventArgs e) { this.ToggleBit(8); }
        private void LB_9_Click(object sender, EventArgs e) { this.ToggleBit(9); }
        private void LB_10_Click(object sender, EventArgs e) { this.ToggleBit(10); }
        private void LB_11_Click(object sender, EventArgs e) { this.ToggleBit(11); }
        private void LB_12_Click(object sender, EventArgs e) { this.ToggleBit(12); }
        private void LB_13_Click(object sender, EventArgs e) { this.ToggleBit(13); }
        private void LB_14_Click(object sender, EventArgs e) { this.ToggleBit(14); }
        private void LB_15_Click(object sender, EventArgs e) { this.ToggleBit(15); }

        private void LB_Pa_Value_Click(object sender, EventArgs e) { this.TakeValue(this.LB_Pa_Value); }
        private void LB_Pa_Def_Click(object sender, EventArgs e) { this.TakeValue(this.LB_Pa_Def); }
        private void LB_Pa_Max_Click(object sender, EventArgs e) { this.TakeValue(this.LB_Pa_Max); }
        private void LB_Pa_Min_Click(object sender, EventArgs e) { this.TakeValue(this.LB_Pa_Min); }
        private void LB_Pa_Ram_Click(object sender, EventArgs e) { this.TakeValue(this.LB_Pa_Ram); }

        private void AddDigit(string digit)
        {
            // A lone "0" is replaced rather than extended, so pressing 0 then 7 gives "7", not
            // "07". A lone "-" is extended, so "-" followed by 3 gives "-3".
            LB_Value.Text = (LB_Value.Text == "0") ? digit : LB_Value.Text + digit;
        }

        /// <summary>
        /// Flips one bit with XOR. For example, 5 with bit 1 flipped gives 7. A negative value
        /// stays negative: -1 with bit 15 flipped gives -32769, which BT_Ok_Click writes as 32767.
        /// If the text cannot be parsed, the message is shown and LB_Value is left unchanged.
        /// </summary>
        private void ToggleBit(int bit)
        {
            try
            {
                LB_Value.Text = Convert.ToString(Convert.ToInt32(LB_Value.Text) ^ (1 << bit));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Converts through an int so that only numeric text is copied into LB_Value. A label still
        /// showing "?" raises a message instead.
        /// </summary>
        private void TakeValue(Label label)
        {
            try
            {
                LB_Value.Text = Convert.ToString(Convert.ToInt32(label.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called by Pa_Modifier_Load and on every timer tick. The parse comes first, so text that
        /// is not a number throws before any label changes. The caller decides how to handle that
        /// throw.
        /// </summary>
        public void UpDate_Display(string value_in_text)
        {
            
            int int_value = Convert.ToInt32(value_in_text);

                    LB_Value.Text = value_in_text;

                    // Only bits 0 to 15 are shown, and bits above 15 are ignored. Because >> binds
                    // tighter than &, each line isolates a single bit. For example, 0x8001 sets
                    // LB_15 and LB_0 to 1. A negative value such as -1 shows sixteen 1s.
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
