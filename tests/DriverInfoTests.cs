using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class DriverInfoTests
    {
        [Fact]
        public void Advance_L0_ShowsTheDriveInformation_OrTheErrorWhenClosed()
        {
            // Without a drive the load must fail exactly once. Modal closes the message box, so
            // Load returns and the text box stays empty.
            using (Ui.Modal<Form>(null))
            {
                Ui.Messages.Clear();
                using (Advance_L0 closed = new Advance_L0())
                {
                    Ui.Call(closed, "Advance_L0_Load");
                    Assert.Single(Ui.Messages);
                    Assert.Equal("", Ui.Get<TextBox>(closed, "TB_CodeVersion").Text);
                }
            }
            using (Drive.Start(rtu: false))
            using (Advance_L0 f = new Advance_L0())
            {
                Ui.Call(f, "Advance_L0_Load");
                Assert.Equal("1203", Ui.Get<TextBox>(f, "TB_CodeVersion").Text);
                Assert.Equal("4512", Ui.Get<TextBox>(f, "TB_PartNumber").Text);
                Assert.Equal("300", Ui.Get<TextBox>(f, "TB_FW_Version").Text);
                Assert.Equal("20261", Ui.Get<TextBox>(f, "TB_HW_SN_0").Text);
            }
        }

        [Fact]
        public void Advance_L1_ListsPage0WithTheDriveValues_AndTheTickRefreshesThem()
        {
            // This test uses RTU while the others use ASCII, so both framings go through the same
            // forms.
            using (Drive.Start(rtu: true))
            using (Advance_L1 f = new Advance_L1())
            {
                // Show raises the form's Load event, which fills the page list and the table; no
                // load handler is called directly.
                f.Show();
                ComboBox pages = Ui.Get<ComboBox>(f, "CB_HWInfor");
                Assert.Equal(new object[] { "Page 0" }, pages.Items.Cast<object>().ToArray());
                Assert.Equal("1203", Ui.Get<TextBox>(f, "TB_CodeVersion").Text);
                ListView list = Ui.Get<ListView>(f, "LV_HWEEP");
                // The value column, index 3, is the one the tick refreshes and the double-click
                // edit rewrites.
                Assert.Equal(new[] { "0x1000", "0", "Current Gain", "120", "Current sense amplifier gain" },
                    list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
                Assert.Equal(new[] { "120", "56", "2048", "16" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray());
                // Writing through Module1 changes the drive's register 0x1002, shown in the third
                // row, and the next tick must display 99 there.
                Module1.tmUART_WriteRegister(0x1002, 99);
                Ui.Call(f, "timer1_Tick");
                Assert.Equal("99", list.Items[2].SubItems[3].Text);
                Assert.True(Ui.Get<Timer>(f, "timer1").Enabled);
                // Calling the closing handler directly shows that it alone disables the timer.
                Ui.Call(f, "Advance_L1_FormClosing");
                Assert.False(Ui.Get<Timer>(f, "timer1").Enabled);
            }
        }

        [Fact]
        public void Advance_L1_TickErrorStopsTheTimerAndIsShownOnce()
        {
            using (Ui.Modal<Form>(null))
            using (Advance_L1 f = new Advance_L1())
            {
                f.Show();
                // Any message raised by the load during Show is dropped here, so Single counts
                // only the tick's own message.
                Ui.Messages.Clear();
                Ui.Call(f, "timer1_Tick");
                Assert.Single(Ui.Messages);
                Assert.False(Ui.Get<Timer>(f, "timer1").Enabled);
            }
        }

        [Fact]
        public void DoubleClickOk_WritesTheValue_AndTheNoticeIsSkippedOnceTicked()
        {
            // CancelNotice is static and is set by ticking the box, so it is reset first. A true
            // value left by another test would skip the notice and leave notices at 0.
            NeedConfigNotice.CancelNotice = false;
            int notices = 0;
            // Two watchers run together. One answers the value editor with 77 and OK, the other
            // counts notices, ticks the cancel box and presses OK.
            using (Drive.Start(rtu: false))
            using (Ui.Modal<HWEEP_Modifier>(m => { m.Value = 77; m.DialogResult = DialogResult.OK; }))
            using (Ui.Modal<NeedConfigNotice>(n =>
            {
                notices++;
                Ui.Get<CheckBox>(n, "CB_CancelNotice").Checked = true;
                Ui.Call(n, "BT_Ok_Click");
            }))
            using (Advance_L1 f = new Advance_L1())
            {
                f.Show();
                ListView list = Ui.Get<ListView>(f, "LV_HWEEP");
                // Selecting row 1, register 0x1001, decides which register the double-click edits.
                list.Items[1].Selected = true;
                Ui.Call(f, "LV_HWEEP_DoubleClick");
                Assert.Equal(77, Module1.tmUART_ReadRegisters(0x1001, 1)[0]);
                Assert.Equal("77", list.Items[1].SubItems[3].Text);
                Assert.Equal(1, notices);
                // The second edit must raise no notice, because the box ticked during the first
                // set CancelNotice.
                Ui.Call(f, "LV_HWEEP_DoubleClick");
                Assert.Equal(1, notices);
                Ui.Call(f, "Advance_L1_FormClosing");
            }
        }

        [Fact]
        public void Config_Writes1()
        {
            using (Drive.Start(rtu: false))
            using (Advance_L1 f = new Advance_L1())
            {
                Ui.Call(f, "BT_Config_Click");
                // The value is read back from the drive, which keeps every written value in its
                // register bank.
                Assert.Equal(1, Module1.tmUART_ReadRegisters(0x0031, 1)[0]);
            }
        }
    }
}
