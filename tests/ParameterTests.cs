/*
 * Checks Pa_Import, which lists the parameters from Parameter.csv with values read from the drive,
 * saves them to CSV and opens Pa_Modifier for an activated row. Each row has eight columns, the
 * same eight the saved header names. After a value is written, a re-power notice appears until its
 * cancel box is ticked. That choice lives in the static NeedRePowerNotice.CancelNotice, so the
 * test resets it first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class ParameterTests
    {
        private static string[] Row(ListViewItem item)
        {
            // Reads the first eight sub-items, which are the same columns SaveFile writes.
            return Enumerable.Range(0, 8).Select(i => item.SubItems[i].Text).ToArray();
        }

        [Fact]
        public void Load_ListsTheRowsInTheirGroupsWithTheDriveValues_AndSaveFileWritesThem()
        {
            string file = Path.GetTempFileName();
            using (Drive.Start(rtu: false))
            using (Pa_Import f = new Pa_Import())
            {
                Ui.Call(f, "Pa_Import_Load");
                ListView list = Ui.Get<ListView>(f, "LV_Parameter");
                // There is one list row for each CSV line after the header line.
                Assert.Equal(File.ReadAllLines(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Parameter.csv")).Length - 1, list.Items.Count);
                Assert.Equal(new[] { "0x0100", "01-01", "Hall Sensor 序列", "1", "1", "5", "0", "1" }, Row(list.Items[0]));
                Assert.Equal("Motor", list.Items[0].Group.Header);
                ListViewItem p8 = list.Items.Cast<ListViewItem>().Single(i => i.Text == "0x0800");
                Assert.Equal("LV_Group_Advance", p8.Group.Name);
                // The value column shows what the drive returns for 0x0800, here 37.
                Assert.Equal("37", p8.SubItems[3].Text);
                f.SaveFile(file);
                string[] lines = File.ReadAllLines(file);
                Assert.Equal("Address,ID,Parameter,Value,Default,Max,Min,Ram", lines[0]);
                // The saved lines follow the list order, each row joined with commas.
                Assert.Equal(list.Items.Cast<ListViewItem>().Select(i => string.Join(",", Row(i))), lines.Skip(1));
            }
            File.Delete(file);
        }

        [Fact]
        public void Load_ShowsAReadErrorOnce()
        {
            using (Ui.Modal<Form>(null))
            using (Pa_Import f = new Pa_Import())
            {
                Ui.Call(f, "Pa_Import_Load");
                // No drive is running, so the read fails, Ui.Messages gets one entry and no rows
                // are added.
                Assert.Single(Ui.Messages);
                Assert.Empty(Ui.Get<ListView>(f, "LV_Parameter").Items);
            }
        }

        [Fact]
        public void Activating_ARowEditsItInPaModifier_ThenTheRePowerNoticeUntilTicked()
        {
            List<string> titles = new List<string>();
            // The flag is static, so a value left by an earlier test would suppress the notice.
            NeedRePowerNotice.CancelNotice = false;
            using (Drive.Start(rtu: true))
            using (Pa_Import f = new Pa_Import())
            using (Ui.Modal<Form>(d =>
            {
                titles.Add(d.Text);
                if (d is Pa_Modifier)
                {
                    // C clears the value, 3 enters the new one and Ok writes it to 0x0100.
                    Ui.Call(d, "BT_C_Click");
                    Ui.Call(d, "BT_3_Click");
                    Ui.Call(d, "BT_Ok_Click");
                }
                else
                {
                    // Ticking the box before Ok keeps the notice from showing again.
                    Ui.Get<CheckBox>(d, "CB_CancelNotice").Checked = true;
                    Ui.Call(d, "BT_Ok_Click");
                }
            }))
            {
                f.Show();
                ListViewItem item = Ui.Get<ListView>(f, "LV_Parameter").Items[0];
                item.Selected = true;
                Ui.Call(f, "LV_Parameter_ItemActivate");
                Assert.Equal(3, Module1.tmUART_ReadRegisters(0x0100, 1)[0]);
                Assert.Equal("3", item.SubItems[3].Text);
                // The second activation opens Pa_Modifier again but not the notice, giving three
                // titles in all.
                Ui.Call(f, "LV_Parameter_ItemActivate");
                // Pa_Modifier's title is the row's ID and name joined by a colon.
                Assert.Equal(new[] { "01-01:Hall Sensor 序列", "提示", "01-01:Hall Sensor 序列" }, titles);
            }
        }
    }
}
