/*
 * Checks the Settings dialog: the driver model choice, the password that sets the access level,
 * and the reset buttons that write codes to the drive. Choosing a model updates Module1.DriverType
 * at once. Loading the form shows the stored model and reads the level into Label_AL. Each test
 * runs against a drive started in ASCII or RTU.
 */
using System.Windows.Forms;
using Xunit;

namespace A_HMI_V3_00.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Load_ShowsTheRememberedModelAndTheLevel()
        {
            using (Drive.Start(rtu: false))
            using (Settings f = new Settings())
            {
                // Selecting index 0 replaces this with Auto straight away, before the form has
                // loaded.
                Module1.DriverType = "Other";
                Ui.Get<ComboBox>(f, "driver_type").SelectedIndex = 0;
                Assert.Equal("Auto", Module1.DriverType);
                Ui.Call(f, "Settings_Load");
                Assert.Equal("Auto", Ui.Get<ComboBox>(f, "driver_type").Text);
                Assert.Equal("Auto", Ui.Get<ComboBox>(f, "driver_version").Text);
                // The drive started here reports level 0.
                Assert.Equal("0", Ui.Get<Label>(f, "Label_AL").Text);
            }
        }

        [Fact]
        public void Password_EmptyOrNotANumberWritesNothing_ElseTheLevelIsRead()
        {
            using (Drive.Start(rtu: false))
            using (Ui.Modal<Form>(null))
            using (Settings f = new Settings())
            {
                Module1.tmUART_WriteRegister(0x0020, 7);
                Label level = Ui.Get<Label>(f, "Label_AL");
                // This marker text shows whether a refused attempt touched the label.
                level.Text = "?";
                // Empty and non-numeric passwords each give one message and write nothing to
                // 0x0020.
                foreach (string text in new[] { "", "abc" })
                {
                    Ui.Get<TextBox>(f, "TextBox_PW").Text = text;
                    Ui.Call(f, "Button_PW_Click");
                }
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal(7, Module1.tmUART_ReadRegisters(0x0020, 1)[0]);
                Assert.Equal("?", level.Text);
                Ui.Get<TextBox>(f, "TextBox_PW").Text = "1234";
                Ui.Call(f, "Button_PW_Click");
                // A numeric password is written to 0x0020 and the level is read back; 1234 still
                // gives level 0.
                Assert.Equal(1234, Module1.tmUART_ReadRegisters(0x0020, 1)[0]);
                Assert.Equal("0", level.Text);
            }
        }

        [Fact]
        public void Resets_WriteTheirCodes_AndTheDriveActsOnParameterAndIO()
        {
            using (Drive.Start(rtu: true))
            using (Settings f = new Settings())
            {
                Module1.tmUART_WriteRegister(0x0100, 3);
                // Resetting parameters brings 0x0100 back from 3 to 1, its default value.
                Ui.Call(f, "ToReset_Parameter_Click");
                Assert.Equal(1, Module1.tmUART_ReadRegisters(0x0100, 1)[0]);
                Module1.tmUART_WriteRegister(0x0010, 33);
                // Resetting IO clears the bits written to 0x0010.
                Ui.Call(f, "ToReset_IO_Click");
                Assert.Equal(0, Module1.tmUART_ReadRegisters(0x0010, 1)[0]);
                string[] others = { "ToReset_ErrorCode_Click", "ToReset_Warning_Click", "ToReset_COM_Error_Click" };
                // The other three resets write the codes 3, 4 and 5 to 0x0030, in that order.
                for (int i = 0; i < others.Length; i++)
                {
                    Ui.Call(f, others[i]);
                    Assert.Equal(3 + i, Module1.tmUART_ReadRegisters(0x0030, 1)[0]);
                }
            }
        }
    }
}
