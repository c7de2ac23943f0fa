/*
 * Exercises the MultiDrive dialog, which sends one command frame to several sub-drives and lists
 * what was sent and what came back. Pump stands in for the main window's loop. It passes the
 * pending multi-drive request to Module1 and hands received bytes to tmUART_DataReceived. In RTU
 * mode it also runs the silence check, and it lets the dialog's timer fire through DoEvents. Each
 * list keeps a header row first, so the tests either skip it or count it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class MultiDriveTests
    {
        // The main window's UART pump, with the dialog's own timer left to show what arrives.
        private static unsafe void Pump(int milliseconds)
        {
            // Runs for the full time whether or not a reply has arrived, so callers must allow
            // enough time for every reply.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (Module1.SerialPort1.IsOpen)
                {
                    Module1.tmUART_CheckRequestForMultiDrive(Module1.SerialPort1, Module1.UART);
                    if (Module1.SerialPort1.BytesToRead > 0)
                        Module1.tmUART_DataReceived(Module1.SerialPort1, Module1.UART, Module1.ProtocolMode);
                    // Only RTU frames end by silence, so the frame check runs only in that mode.
                    if (Module1.ProtocolMode == 1)
                        Module1.tmUART_CheckRTUframe(Module1.UART);
                }
                Application.DoEvents();
                Thread.Sleep(15);
            }
        }

        private static object[] Items(MultiDrive form, string list)
        {
            return Ui.Get<ListBox>(form, list).Items.Cast<object>().ToArray();
        }

        [Fact]
        public void Transmit_SendsEchoOffAsCmdPlus100_AndShowsOnlyTheEchoedReply()
        {
            using (Drive.Start(rtu: false))
            using (MultiDrive form = new MultiDrive())
            {
                Ui.Call(form, "MultiDrive_Load");
                // Index 1 selects two sub-drives, and the commands and data of both go into one
                // frame.
                Ui.Get<ComboBox>(form, "CB_SubIDNum").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "CB_SubID1_CMD").SelectedIndex = 1;   // 1 = JGF
                Ui.Get<TextBox>(form, "TB_SubID1_Data2").Text = "500";
                Ui.Get<ComboBox>(form, "CB_SubID2_CMD").SelectedIndex = 6;   // 6 = SVON
                Ui.Get<CheckBox>(form, "CB_SubID2_FB").Checked = false;

                Ui.Call(form, "BT_Transmit_Click");
                Pump(1500);

                // SVON, command 6, is sent as 6A (106) because its feedback box is clear, and
                // JGF's 500 appears as 01F4.
                Assert.Equal(new object[] { "傳送 ( Sent Data )", ":0065020101000001F4026A0000000036" }, Items(form, "LB_Send"));
                // Only sub-drive 1 echoes, so a single reply follows the header.
                Assert.Equal(new object[] { "接收 ( Received Data )", ":016501000001F4A4" }, Items(form, "LB_Receive"));

                // Both drivers echo: their replies arrive together, and each one is shown.
                Ui.Get<CheckBox>(form, "CB_SubID2_FB").Checked = true;
                Ui.Call(form, "BT_Transmit_Click");
                Pump(1500);
                // Skip(2) drops the header and the first run's reply, and the second run's two
                // replies follow in sub-drive order.
                Assert.Equal(new object[] { ":016501000001F4A4", ":0265060000000093" }, Items(form, "LB_Receive").Skip(2).ToArray());
                Ui.Call(form, "MultiDrive_FormClosing");
                // The closing handler is expected to leave the dialog's timer stopped.
                Assert.False(Ui.Get<System.Windows.Forms.Timer>(form, "timer1").Enabled);
            }
        }

        [Fact]
        public void Transmit_InRtu_ShowsFramesAsHexBytes()
        {
            using (Drive.Start(rtu: true))
            using (MultiDrive form = new MultiDrive())
            {
                Ui.Call(form, "MultiDrive_Load");
                Ui.Get<ComboBox>(form, "CB_SubIDNum").SelectedIndex = 0;
                // MA goes out as command byte 0D, which is 13.
                Ui.Get<ComboBox>(form, "CB_SubID1_CMD").SelectedIndex = 11;  // 13 = MA
                Ui.Get<TextBox>(form, "TB_SubID1_Data1").Text = "1";
                Ui.Get<TextBox>(form, "TB_SubID1_Data2").Text = "2";

                Ui.Call(form, "BT_Transmit_Click");
                Pump(1500);

                // RTU frames are listed as space-separated hex bytes instead of ASCII text.
                Assert.Equal("00 65 01 01 0D 00 01 00 02 20 36", Items(form, "LB_Send")[1]);
                Assert.Equal(new object[] { "接收 ( Received Data )", "01 65 0D 00 01 00 02 FF F5" }, Items(form, "LB_Receive"));
            }
        }

        [Fact]
        public void Transmit_WithPortClosedNoCommandOrBadData_ShowsErrorAndSendsNothing()
        {
            using (MultiDrive form = new MultiDrive())
            using (Ui.Modal<Form>(null))
            {
                Ui.Call(form, "MultiDrive_Load");
                Ui.Get<ComboBox>(form, "CB_SubIDNum").SelectedIndex = 0;
                Ui.Get<ComboBox>(form, "CB_SubID1_CMD").SelectedIndex = 1;
                // No drive has been started yet, so this first Transmit fails because the port is
                // closed.
                Ui.Call(form, "BT_Transmit_Click");

                using (Drive.Start(rtu: false))
                {
                    // Non-numeric data and then an empty command are each refused with a message.
                    Ui.Get<TextBox>(form, "TB_SubID1_Data2").Text = "fast";
                    Ui.Call(form, "BT_Transmit_Click");
                    Ui.Get<TextBox>(form, "TB_SubID1_Data2").Text = "500";
                    Ui.Get<ComboBox>(form, "CB_SubID1_CMD").Text = "";
                    Ui.Call(form, "BT_Transmit_Click");
                    Pump(1000);
                }

                Assert.Equal(3, Ui.Messages.Count);
                Assert.Contains("not open", Ui.Messages[0]);
                // Each list holds only its header row, so none of the three attempts sent or
                // received anything.
                Assert.Single(Items(form, "LB_Send"));
                Assert.Single(Items(form, "LB_Receive"));
            }
        }
    }
}
