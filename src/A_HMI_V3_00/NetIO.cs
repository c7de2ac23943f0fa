/*
 * Mirrors eight bits of drive register 0x0010 as the X0..X7 check boxes and the On/Off labels.
 * Load puts the register's current bits into the boxes, then timer1 rereads the register on each
 * tick to refresh the labels until the form closes. Edits go back as one whole word, either on
 * BT_Send or, with instant send checked, on every box change except while Load is filling the
 * boxes.
 */
using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public partial class NetIO
    {
        /// <summary>
        /// Set while NetIO_Load puts the drive's bits into the boxes, so their CheckedChanged
        /// does not send each half-set pattern back.
        /// </summary>
        private bool bLoading;

        /// <summary>
        /// Box order is bit order: index i stands for bit i, in both the load and the send.
        /// </summary>
        private CheckBox[] NetIO_Boxes()
        {
            return new CheckBox[] { this.CB_NetIO_X0, this.CB_NetIO_X1, this.CB_NetIO_X2, this.CB_NetIO_X3, this.CB_NetIO_X4, this.CB_NetIO_X5, this.CB_NetIO_X6, this.CB_NetIO_X7 };
        }

        private void NetIO_Load(object sender, EventArgs e)
        {
            // Send is enabled exactly when instant send is off, kept so by
            // CB_InstantSend_CheckedChanged as well.
            this.BT_Send.Enabled = !this.CB_InstantSend.Checked;
            try
            {
                // Only the low eight bits are used; for example a value of 0x25 checks X0, X2 and
                // X5.
                int bits = Module1.tmUART_ReadRegisters(0x0010, 1)[0];
                CheckBox[] boxes = this.NetIO_Boxes();
                // The flag is raised only after the read succeeds, and the finally lowers it on
                // every path, so a failed read never leaves changes muted.
                this.bLoading = true;
                for (int i = 0; i < boxes.Length; i++)
                {
                    boxes[i].Checked = ((bits >> i) & 1) != 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.bLoading = false;
            }
            // The timer starts even when the first read failed; its first failing tick stops it
            // again.
            this.timer1.Start();
        }

        private void NetIO_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                int bits = Module1.tmUART_ReadRegisters(0x0010, 1)[0];
                Label[] states = new Label[] { this.LB_State_NetIO_X0, this.LB_State_NetIO_X1, this.LB_State_NetIO_X2, this.LB_State_NetIO_X3, this.LB_State_NetIO_X4, this.LB_State_NetIO_X5, this.LB_State_NetIO_X6, this.LB_State_NetIO_X7 };
                for (int i = 0; i < states.Length; i++)
                {
                    // The same bit test as the load; for example a value of 0x02 shows On for X1
                    // alone.
                    states[i].Text = (((bits >> i) & 1) != 0) ? "On" : "Off";
                }
            }
            catch (Exception ex)
            {
                // Stopped before the MessageBox, whose loop would let the timer tick again.
                this.timer1.Stop();
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_Send_Click(object sender, EventArgs e)
        {
            this.SendNetIO();
        }

        private void CB_InstantSend_CheckedChanged(object sender, EventArgs e)
        {
            this.BT_Send.Enabled = !this.CB_InstantSend.Checked;
        }

        /// <summary>
        /// Writes the eight boxes to 0x0010, bit n = Xn.
        /// </summary>
        private void SendNetIO()
        {
            // The word is rebuilt from all eight boxes, so unchecked boxes are sent as 0 bits and
            // not left as they were.
            int bits = 0;
            CheckBox[] boxes = this.NetIO_Boxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Checked)
                {
                    // For example, X0 and X3 checked give 1 | 8 = 9.
                    bits |= 1 << i;
                }
            }
            try
            {
                Module1.tmUART_WriteRegister(0x0010, bits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void NetIO_CheckedChanged()
        {
            // Both tests are needed: with instant send off the button does the writing, and
            // bLoading stops the eight writes that setting the boxes would otherwise trigger.
            if (this.CB_InstantSend.Checked && !this.bLoading)
            {
                this.SendNetIO();
            }
        }

        /// <summary>
        /// Every box handler ends up here, so any single change sends the full eight-bit pattern.
        /// </summary>
        private void CB_NetIO_X0_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X1_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X2_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X3_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X4_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X5_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X6_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }

        private void CB_NetIO_X7_CheckedChanged(object sender, EventArgs e)
        {
            this.NetIO_CheckedChanged();
        }
    }
}
