/*
 * Unit checks for Module1 helpers: the two zero padding functions, stopping a data logger, and
 * finding the visible row range of a ListView. The data logger test swaps in a writer that counts
 * Close calls. The range test shows a real form so that the items are laid out with real
 * positions.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class ModuleTests
    {
        /// <summary>
        /// Writes to memory and counts only explicit Close calls; a Dispose does not go through
        /// this override.
        /// </summary>
        private sealed class CountingWriter : StreamWriter
        {
            public int Closes;

            public CountingWriter() : base(new MemoryStream())
            {
            }

            public override void Close()
            {
                this.Closes++;
                base.Close();
            }
        }

        // ZeroPadding and ZeroPadding_2: padding, width 1, number already wide
        [Theory]
        [InlineData(7, 3, "007")]
        [InlineData(42, 5, "00042")]
        [InlineData(5, 1, "5")]
        [InlineData(123, 3, "123")]
        [InlineData(12345, 3, "12345")]
        public void ZeroPaddingAndTgtPadToTheWidth(int number, int width, string expected)
        {
            Assert.Equal(expected, Module1.ZeroPadding(number, width));
            Assert.Equal(expected, Module1.ZeroPadding_2(number, width));
        }

        // tmDL_Stop
        [Fact]
        public void TmDL_StopClosesTheWriterOnce()
        {
            CountingWriter writer = new CountingWriter();
            Class_DL datalogger = new Class_DL { State = 1, Stream_Writer = writer };

            // Stopping twice must close the writer only once and leave State at 0.
            Module1.tmDL_Stop(datalogger);
            Module1.tmDL_Stop(datalogger);

            Assert.Equal(0, datalogger.State);
            Assert.Equal(1, writer.Closes);
        }

        // tmFM_GetTargetRange
        [Fact]
        public unsafe void TmFM_GetTargetRangeGivesTheRowsInsideTheList()
        {
            using (Form form = new Form())
            {
                ListView listview = new ListView { View = View.Details, Height = 120, Width = 200 };
                listview.Columns.Add("Item", 150);
                for (int i = 0; i < 50; i++)
                    listview.Items.Add("Row " + i);
                form.Controls.Add(listview);
                // The form must be shown, otherwise the items have no laid-out positions to
                // compare against.
                form.Show();

                int first, last;
                // The results come back through the two pointers to locals.
                Module1.tmFM_GetTargetRange(listview, &first, &last);

                ListViewItem[] rows = listview.Items.Cast<ListViewItem>().ToArray();
                // Row 0 sits below the column header, so its Y is already above 0 and it counts as
                // the first visible row.
                Assert.Equal(rows.First(row => row.Position.Y > 0).Index, first);
                Assert.Equal(rows.Last(row => row.Position.Y < listview.Height).Index, last);
                Assert.Equal(0, first);
                // 50 rows don't fit in 120 pixels, so the last visible row falls short of the
                // final rows.
                Assert.InRange(last, 1, rows.Length - 2);
                form.Close();
            }
        }
    }
}
