/*
 * Checks the serial link layer in Module1: the RTU CRC and ASCII LRC helpers, the hex digit
 * conversion, how received bytes become frames, and how the UARTSetting form opens the port. The
 * framing test writes raw bytes into the drive end of a device file, waits, and then calls
 * tmUART_DataReceived itself. That lets frame state and length be checked step by step.
 * tmUART_VariableInitial runs before each frame so that no receive state carries over from the
 * previous one.
 */
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public unsafe class LinkTests
    {
        [Fact]
        public void ChecksumsAndHexCharacters()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A };
            // The two CRC bytes are written here in the order they are sent in the frame.
            byte* crc = stackalloc byte[2];
            fixed (byte* src = frame)
            {
                Module1.tmUART_CalculateCRC(src, frame.Length, crc);
            }
            Assert.Equal(new byte[] { 0xC5, 0xCD }, new[] { crc[0], crc[1] });

            // The LRC byte FB is the two's complement of 01 + 03 + 00 + 00 + 00 + 01 = 05.
            byte[] ascii = Encoding.ASCII.GetBytes(":010300000001FB\r\n");
            fixed (byte* data = ascii)
            {
                Assert.Equal(1, Module1.tmUART_CheckASCII_LRC(data, ascii.Length));
                // Index 4 is the second digit of the function code, so 03 becomes 04, the sum no
                // longer matches FB, and the check returns 0.
                data[4] = (byte)'4';
                Assert.Equal(0, Module1.tmUART_CheckASCII_LRC(data, ascii.Length));
            }

            // The first character gives the high nibble.
            Assert.Equal(0x3A, Module1.tmUART_ASCII2UNCHAR((byte)'3', (byte)'A'));
            byte* pair = stackalloc byte[2];
            // The reverse conversion writes the low nibble's character first, so 0x3A comes out as
            // 'A' then '3'.
            Module1.tmUART_UNCHAR2ASCII(0x3A, pair);
            Assert.Equal(new[] { (byte)'A', (byte)'3' }, new[] { pair[0], pair[1] });
        }

        [Fact]
        public void ReceivedBytesAreFramedByColonAndLineFeedOrBySilence()
        {
            using (Drive.Start(false))
            using (FileStream driveEnd = new FileStream("/tmp/ttyDRV", FileMode.Open, FileAccess.Write))
            {
                Module1.tmUART_VariableInitial(Module1.UART);
                // Mode 0 is ASCII: each colon restarts the frame, so only the 7 bytes from the
                // last colon through the line feed are kept.
                Send(driveEnd, Encoding.ASCII.GetBytes("12:34:0103\r\n"), 0);
                Assert.Equal(2, Module1.UART->dwFrameState);
                Assert.Equal(7, Module1.UART->dwFrameLength);
                // The received bytes are read from the very start of the UART block.
                Assert.Equal(":0103\r\n", new string((sbyte*)Module1.UART, 0, 7));

                Module1.tmUART_VariableInitial(Module1.UART);
                // Mode 1 is RTU: the bytes alone leave the state at 0, and the frame is completed
                // only by the tmUART_CheckRTUframe calls that follow, counting the silence.
                Send(driveEnd, new byte[] { 0x11, 0x03, 0x02, 0x00, 0x01, 0x78, 0x44 }, 1);
                Assert.Equal(0, Module1.UART->dwFrameState);
                for (int tick = 0; tick < 5; tick++)
                    Module1.tmUART_CheckRTUframe(Module1.UART);
                Assert.Equal(2, Module1.UART->dwFrameState);
                Assert.Equal(7, Module1.UART->dwFrameLength);
            }
        }

        private static void Send(FileStream driveEnd, byte[] bytes, int mode)
        {
            driveEnd.Write(bytes, 0, bytes.Length);
            driveEnd.Flush();
            // The pause gives the written bytes time to reach the port before the receive handler
            // reads them.
            Thread.Sleep(200);
            Module1.tmUART_DataReceived(Module1.SerialPort1, Module1.UART, mode);
        }

        [Fact]
        public void ConnectSettingsOpenThePortAndReadTheDriveInBothProtocols()
        {
            foreach (bool rtu in new[] { false, true })
            {
                using (Drive.Start(rtu))
                using (UARTSetting form = new UARTSetting())
                {
                    Module1.SerialPort1.Close();
                    form.Show();
                    Ui.Call(form, "CB_ComportName_Click");
                    // The click handler fills the port list, so it must run before a name can be
                    // selected.
                    Ui.Get<ComboBox>(form, "CB_ComportName").SelectedItem = "/dev/ttyUSB9";
                    // Index 0 selects ASCII and 1 selects RTU, matching the mode the drive was
                    // started in.
                    Ui.Get<ComboBox>(form, "Protocol").SelectedIndex = rtu ? 1 : 0;
                    Assert.True(Module1.SerialPort1.IsOpen);
                    Assert.Equal(new[] { 1203, 4512, 300, 20261 }, Module1.tmUART_ReadRegisters(0x0000, 4));
                }
            }
        }

        [Fact]
        public void BadSettingsAreShownAndNotApplied()
        {
            using (Drive.Start(false))
            using (UARTSetting form = new UARTSetting())
            using (Ui.Modal<Form>(null))
            {
                form.Show();
                Ui.Get<TextBox>(form, "BaudRate").Text = "fast";
                // 248 is above 247, the highest slave address Modbus allows.
                Ui.Get<TextBox>(form, "SlaveID").Text = "248";
                Ui.Call(form, "Button_SlaveID_Click");
                Assert.Equal(2, Ui.Messages.Count);
                // Both entries are refused with one message each, and the open port keeps baud
                // 115200 and slave ID 17.
                Assert.True(Module1.SerialPort1.IsOpen);
                Assert.Equal(115200, Module1.SerialPort1.BaudRate);
                Assert.Equal(17, Module1.SlaveID);
            }
        }
    }
}
