using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class DataMonitorTests
    {
        /// <summary>
        /// Keeps the message loop turning for about the given time. The form's WinForms timer and
        /// any Ui.Modal watcher only tick on this thread's message loop, and a plain Sleep would
        /// block both.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static DataPointCollection Points(DataMonitor form)
        {
            return Ui.Get<Chart>(form, "CT_Monitor").Series["data"].Points;
        }

        [Fact]
        public void Tick_PlotsSignedInt16_AndInt32FromHighAndLowRegisters()
        {
            using (Drive.Start(rtu: false))
            {
                // 0xFFFB is 65531 unsigned. Read as int16 it becomes 65531 - 65536 = -5, the first
                // Y value asserted below.
                Module1.tmUART_WriteRegister(0x1000, 0xFFFB);
                using (DataMonitor form = new DataMonitor { DataType = "int16", WatchAddress_L = 0x1000 })
                {
                    Ui.Call(form, "timer1_Tick");
                    Module1.tmUART_WriteRegister(0x1000, 300);
                    Ui.Call(form, "timer1_Tick");

                    // Each tick adds one point, so X counts ticks, 0 then 1. It is neither the
                    // register value nor the time.
                    Assert.Equal(new double[] { 0, 1 }, Points(form).Select(p => p.XValue));
                    Assert.Equal(new double[] { -5, 300 }, Points(form).Select(p => p.YValues[0]));
                }

                // High word 0xFFFF and low word 2 make 0xFFFF0002, which as a signed 32-bit value
                // is -65536 + 2 = -65534.
                Module1.tmUART_WriteRegister(0x1000, 0xFFFF);
                Module1.tmUART_WriteRegister(0x1001, 2);
                using (DataMonitor form = new DataMonitor { DataType = "int32", WatchAddress_H = 0x1000, WatchAddress_L = 0x1001 })
                {
                    Ui.Call(form, "timer1_Tick");

                    Assert.Equal(-65534, Points(form).Single().YValues[0]);
                }
            }
        }

        [Fact]
        public void Load_StartsPlotting_AndPauseStopsAndResumes()
        {
            using (Drive.Start(rtu: false))
            using (DataMonitor form = new DataMonitor { DataType = "int32", WatchAddress_H = 0x1002, WatchAddress_L = 0x1003 })
            {
                Ui.Call(form, "DataMonitor_Load");
                Assert.Equal("DataMonitor int32 H: 0x1002 L: 0x1003", form.Text);
                Pump(500);
                int count = Points(form).Count;
                Assert.True(count > 0);
                // The drive's seed holds 2048 at the high register and 16 at the low one, so high
                // * 65536 + low gives 134217744.
                Assert.Equal(2048 * 65536 + 16, Points(form)[0].YValues[0]);

                Ui.Call(form, "BT_Pause_Click");
                // The count must stay fixed over 400 ms of pumping. That shows the timer really
                // stopped, not just that the button text changed.
                Pump(400);
                Assert.Equal("Start", Ui.Get<Button>(form, "BT_Pause").Text);
                Assert.Equal(count, Points(form).Count);

                Ui.Call(form, "BT_Pause_Click");
                Pump(400);
                Assert.Equal("Pause", Ui.Get<Button>(form, "BT_Pause").Text);
                Assert.True(Points(form).Count > count);
            }
        }

        [Fact]
        public void ReadError_StopsTheTimerAndIsShownOnce()
        {
            using (DataMonitor form = new DataMonitor { DataType = "int16" })
            using (Ui.Modal<Form>(null))
            {
                Ui.Call(form, "DataMonitor_Load");
                Pump(500);

                // Only one message after 500 ms of pumping shows the timer stopped at the first
                // failure instead of raising a box on every tick.
                Assert.Single(Ui.Messages);
                Assert.Empty(Points(form));
                Assert.Equal("Start", Ui.Get<Button>(form, "BT_Pause").Text);
            }
        }

        // Mono's file dialog answers OK only through its own Save button.
        private static Button SaveButton(Control parent)
        {
            // Searches depth-first through nested controls and gives null when no Save button
            // exists. PerformClick in the test then throws, and Ui keeps that exception for its
            // Dispose to rethrow.
            return parent.Controls.Cast<Control>().Select(c => c is Button && c.Text == "Save" ? (Button)c : SaveButton(c)).FirstOrDefault(b => b != null);
        }

        [Fact]
        public void SaveImage_WritesAJpeg()
        {
            string path = Path.Combine(Path.GetTempPath(), "datamonitor_test.jpeg");
            // Deleting first means a JPEG left by an earlier run cannot satisfy the check below.
            File.Delete(path);
            using (DataMonitor form = new DataMonitor())
            using (Ui.Modal<Form>(f => SaveButton(f).PerformClick()))
            {
                Points(form).AddXY(0, 1);
                Points(form).AddXY(1, 3);
                Ui.Get<SaveFileDialog>(form, "saveImage").FileName = path;
                Ui.Call(form, "BT_Save_Click");
            }
            using (Image image = Image.FromFile(path))
            {
                // RawFormat reports the encoding actually written, so an image saved in another
                // format under the .jpeg name fails here.
                Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
            }
        }
    }
}
