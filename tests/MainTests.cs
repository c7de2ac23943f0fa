/*
 * Checks that the main window's buttons open the expected dialogs, in order, and that the About
 * form shows the assembly version.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class MainTests
    {
        [Fact]
        public void EachButtonOfTheMainWindowOpensItsDialog()
        {
            List<Type> opened = new List<Type>();
            using (MainForm main = new MainForm())
            using (Ui.Modal<Form>(f => { opened.Add(f.GetType()); f.Close(); }))
            {
                main.Show();
                // Only Buttons in PN_Buttons are clicked, in their control order, and each dialog
                // is closed as soon as it opens.
                foreach (Control control in Ui.Get<FlowLayoutPanel>(main, "PN_Buttons").Controls)
                {
                    if (control is Button)
                        ((Button)control).PerformClick();
                }
            }
            // The list must match exactly, so adding, removing or reordering a button in the panel
            // changes this expected order.
            Assert.Equal(new[] { typeof(UARTSetting), typeof(Advance_L0), typeof(Advance_L1), typeof(Pa_Import), typeof(NetIO),
                typeof(MultiDrive), typeof(Settings), typeof(AboutVersion), typeof(DataMonitor) }, opened);
        }

        [Fact]
        public void AboutShowsTheProgramVersion()
        {
            using (AboutVersion about = new AboutVersion())
            {
                about.Show();
                // The expected text is built from the form's own assembly, so it follows whatever
                // version that assembly carries.
                Assert.Equal("Information: " + typeof(AboutVersion).Assembly.GetName().Version, Ui.Get<Label>(about, "LB_HMINote").Text);
            }
        }
    }
}
