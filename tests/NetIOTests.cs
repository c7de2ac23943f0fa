/*
 * Checks the NetIO dialog, which shows the bits of register 0x0010 as check boxes and On/Off
 * labels and writes changed boxes back to the drive. With CB_InstantSend ticked, each box change
 * is written at once and BT_Send is disabled. With it clear, changes wait for BT_Send. timer1_Tick
 * refreshes the labels, and after a failed read it leaves the timer stopped.
 */
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class NetIOTests
    {
        private static CheckBox Box(NetIO f, int n)
        {
            return Ui.Get<CheckBox>(f, "CB_NetIO_X" + n);
        }

        [Fact]
        public void Load_ShowsTheDriveBits_AndTickingWithImmediatelyWritesThem()
        {
            using (Drive.Start(rtu: false))
            using (NetIO f = new NetIO())
            {
                // 5 has bits 0 and 2 set.
                Module1.tmUART_WriteRegister(0x0010, 5);
                Ui.Call(f, "NetIO_Load");
                Assert.True(Box(f, 0).Checked && Box(f, 2).Checked && !Box(f, 1).Checked);
                // Instant sending is on after load, so the Send button is disabled.
                Assert.False(Ui.Get<Button>(f, "BT_Send").Enabled);
                Box(f, 2).Checked = false;
                Box(f, 5).Checked = true;
                // Clearing bit 2 and setting bit 5 gives 1 + 32 = 33, which is already on the
                // drive without any Send.
                Assert.Equal(33, Module1.tmUART_ReadRegisters(0x0010, 1)[0]);
                Ui.Call(f, "NetIO_FormClosing");
                Assert.False(Ui.Get<Timer>(f, "timer1").Enabled);
            }
        }

        [Fact]
        public void WithoutImmediately_NothingIsWrittenUntilSend()
        {
            using (Drive.Start(rtu: true))
            using (NetIO f = new NetIO())
            {
                Ui.Get<CheckBox>(f, "CB_InstantSend").Checked = false;
                Assert.True(Ui.Get<Button>(f, "BT_Send").Enabled);
                Box(f, 0).Checked = true;
                Box(f, 5).Checked = true;
                // The box changes are only held in the form, so the register still reads 0 as the
                // drive started.
                Assert.Equal(0, Module1.tmUART_ReadRegisters(0x0010, 1)[0]);
                Ui.Call(f, "BT_Send_Click");
                Assert.Equal(33, Module1.tmUART_ReadRegisters(0x0010, 1)[0]);
            }
        }

        [Fact]
        public void Tick_ShowsTheDriveBitsAsOnOff_AndAReadErrorStopsTheTimerOnce()
        {
            using (NetIO f = new NetIO())
            {
                using (Drive.Start(rtu: false))
                {
                    Module1.tmUART_WriteRegister(0x0010, 33);
                    Ui.Call(f, "timer1_Tick");
                    Assert.Equal("On", Ui.Get<Label>(f, "LB_State_NetIO_X0").Text);
                    Assert.Equal("Off", Ui.Get<Label>(f, "LB_State_NetIO_X1").Text);
                    Assert.Equal("On", Ui.Get<Label>(f, "LB_State_NetIO_X5").Text);
                }
                // The drive has stopped, so the tick's read fails, Ui.Messages gets one entry and
                // the timer is left stopped.
                using (Ui.Modal<Form>(null))
                {
                    Ui.Get<Timer>(f, "timer1").Start();
                    Ui.Call(f, "timer1_Tick");
                    Assert.Single(Ui.Messages);
                    Assert.False(Ui.Get<Timer>(f, "timer1").Enabled);
                }
            }
        }
    }
}
