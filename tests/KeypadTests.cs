/*
 * Drives the numeric keypad forms by calling their click and tick handlers, then checks the shown
 * text, the sixteen bit labels and, with a drive running, the registers written. On Pa_Modifier,
 * key presses change only the value text. The bit labels follow only after timer1_Tick, so each
 * test calls the tick before reading the bits. The More button and HWEEP_Modifier are tested
 * through modal dialogs whose lambdas press keys or tick boxes before the dialog returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class KeypadTests
    {
        /// <summary>
        /// Builds each handler name as BT_ + key + _Click and calls them in the order given, so a
        /// test's key list reads like what a user types.
        /// </summary>
        private static void Press(Pa_Modifier f, params string[] keys)
        {
            foreach (string key in keys)
                Ui.Call(f, "BT_" + key + "_Click");
        }

        private static string Value(Pa_Modifier f)
        {
            return Ui.Get<Label>(f, "LB_Value").Text;
        }

        // LB_15 .. LB_0
        private static string Bits(Form f)
        {
            string bits = "";
            // Bit 15 is read first, so the string reads like the binary number itself; 30 ends in
            // 11110.
            for (int i = 15; i >= 0; i--)
                bits += Ui.Get<Label>(f, "LB_" + i).Text;
            return bits;
        }

        [Fact]
        public void PaModifier_KeysEditTheValue_TheTickShowsItsBits_AndBitLabelsToggle()
        {
            using (Pa_Modifier f = new Pa_Modifier())
            {
                // Expected trace: C gives 0, then 0 stays 0, 3, 30, 305, and Back drops the last
                // digit to leave 30.
                Press(f, "C", "0", "3", "0", "5", "Back");
                Ui.Call(f, "timer1_Tick");
                Assert.Equal("30", Value(f));
                // 30 is 16 + 8 + 4 + 2.
                Assert.Equal("0000000000011110", Bits(f));
                Press(f, "Minus");
                Ui.Call(f, "timer1_Tick");
                Assert.Equal("-30", Value(f));
                // A negative value shows its 16-bit two's complement: 65536 - 30 = 65506.
                Assert.Equal("1111111111100010", Bits(f));
                // Two Backs leave only the sign, and after the tick the bits are expected to keep
                // the pattern of -30.
                Press(f, "Back", "Back");
                Ui.Call(f, "timer1_Tick");
                Assert.Equal("-", Value(f));
                Assert.Equal("1111111111100010", Bits(f));
                // Removing the sign as well leaves 0, not an empty label.
                Press(f, "Back");
                Assert.Equal("0", Value(f));
                Press(f, "1", "C");
                Assert.Equal("0", Value(f));
                // Clicking a bit label toggles that bit in the value: bit 3 of 0 gives 8.
                Ui.Call(f, "LB_3_Click");
                Assert.Equal("8", Value(f));
            }
        }

        [Fact]
        public void PaModifier_LoadShowsTheFiveWords_OkWritesTheCheckedOne_OrShowsTheError()
        {
            using (Drive.Start(rtu: true))
            using (Pa_Modifier f = new Pa_Modifier())
            {
                // 0x0100 is the first row ParameterTests lists, with value 1, default 1, max 5 and
                // min 0.
                f.Address = 0x0100;
                Ui.Call(f, "Pa_Modifier_Load");
                Assert.Equal("1", Value(f));
                Assert.Equal("5", Ui.Get<Label>(f, "LB_Pa_Max").Text);
                // Clicking the max label loads 5 into the value, and the 7 key appends to give 57.
                Ui.Call(f, "LB_Pa_Max_Click");
                Press(f, "7");
                Ui.Get<RadioButton>(f, "RB_Max").Checked = true;
                // Only the word whose radio button is checked is written: reading three registers
                // from 0x0100 shows the third, the max word, changed to 57.
                Ui.Call(f, "BT_Ok_Click");
                Assert.True(f.State);
                Assert.Equal(new[] { 1, 1, 57 }, Module1.tmUART_ReadRegisters(0x0100, 3));
            }
            // No drive is started here, so Ok fails, Ui.Messages gets one entry and State stays
            // false.
            using (Ui.Modal<Form>(null))
            using (Pa_Modifier f = new Pa_Modifier())
            {
                Ui.Call(f, "BT_Ok_Click");
                Assert.Single(Ui.Messages);
                Assert.False(f.State);
            }
        }

        [Fact]
        public void More_OpensTheEchoBits_OkGivesTheirValue_ClosingWithoutOkKeepsTargetEcho()
        {
            List<MDL_Echo> opened = new List<MDL_Echo>();
            using (Pa_Modifier f = new Pa_Modifier())
            {
                // The test expects this lambda to see each MDL_Echo that the More button opens:
                // the first accepts new bits with Ok, the second is closed without Ok.
                using (Ui.Modal<MDL_Echo>(e =>
                {
                    opened.Add(e);
                    if (opened.Count == 1)
                    {
                        // The value 2 arrives as bit 1 ticked.
                        Assert.True(Ui.Get<CheckBox>(e, "CB_Bit1").Checked);
                        Ui.Get<CheckBox>(e, "CB_Bit1").Checked = false;
                        // With bit 1 cleared, bits 0, 2 and 5 give 1 + 4 + 32 = 37.
                        foreach (int bit in new[] { 0, 2, 5 })
                            Ui.Get<CheckBox>(e, "CB_Bit" + bit).Checked = true;
                        Ui.Call(e, "BT_Ok_Click");
                    }
                    else
                    {
                        Ui.Get<CheckBox>(e, "CB_Bit1").Checked = true;
                        e.Close();
                    }
                }))
                {
                    Press(f, "C", "2");
                    Ui.Call(f, "BT_More_Click");
                    Assert.Equal("37", Value(f));
                    Ui.Call(f, "BT_More_Click");
                }
                // Closing without Ok leaves the value at 37 and that dialog's TargetEcho at 0.
                Assert.Equal(2, opened.Count);
                Assert.Equal(37, opened[0].TargetEcho);
                Assert.Equal(0, opened[1].TargetEcho);
                Assert.Equal("37", Value(f));
            }
        }

        [Fact]
        public void HWEEPModifier_KeypadThenOkReturnsTheEnteredValue_AndShowsItsBits()
        {
            using (HWEEP_Modifier m = new HWEEP_Modifier())
            using (Ui.Modal<HWEEP_Modifier>(f =>
            {
                // PerformClick goes through the form's own event wiring instead of calling
                // handlers by name.
                foreach (string key in new[] { "C", "4", "2", "Minus", "Ok" })
                    Ui.Get<Button>(f, "BT_" + key).PerformClick();
            }))
            {
                // The preset 7 is discarded, because C clears it before 4 and 2 are typed.
                m.Value = 7;
                Assert.Equal(DialogResult.OK, m.ShowDialog());
                Assert.Equal(-42, m.Value);
                // -42 as 16 bits is 65494, 0xFFD6.
                Assert.Equal("1111111111010110", Bits(m));
            }
        }
    }
}
