/*
 * Shows drive parameters in a grouped list and lets the user edit or export them. On load, each
 * row of Parameter.csv beside the executable becomes a list item whose five value columns are read
 * from the drive with tmUART_ReadRegisters at the item's hex address. Clicking an item opens
 * Pa_Modifier for that address, and when its State comes back true the row is reread and a
 * re-power notice may follow. Save File writes every column of the list to a CSV, and Escape
 * closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public class Pa_Import : Form
    {
        private Button BT_Save;

        private BetterListView LV_Parameter;

        private ColumnHeader Address;

        private ColumnHeader ID;

        private ColumnHeader Parameter;

        private ColumnHeader Value;

        private ColumnHeader Default;

        private ColumnHeader Max;

        private ColumnHeader Min;

        private ColumnHeader Ram;

        private System.ComponentModel.Container components;

        public Pa_Import()
        {
            this.InitializeComponent();
            // The handlers are attached after InitializeComponent, because the controls exist only
            // from then on.
            this.BT_Save.Click += this.BT_Save_Click;
            this.LV_Parameter.ItemActivate += this.LV_Parameter_ItemActivate;
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            ListViewGroup listViewGroup = new ListViewGroup("Motor", HorizontalAlignment.Left);
            ListViewGroup listViewGroup2 = new ListViewGroup("General", HorizontalAlignment.Left);
            ListViewGroup listViewGroup3 = new ListViewGroup("Speed", HorizontalAlignment.Left);
            ListViewGroup listViewGroup4 = new ListViewGroup("ACC_DEC", HorizontalAlignment.Left);
            ListViewGroup listViewGroup5 = new ListViewGroup("Protect", HorizontalAlignment.Left);
            ListViewGroup listViewGroup6 = new ListViewGroup("I/O", HorizontalAlignment.Left);
            ListViewGroup listViewGroup7 = new ListViewGroup("Others", HorizontalAlignment.Left);
            ListViewGroup listViewGroup8 = new ListViewGroup("P8", HorizontalAlignment.Left);
            ListViewGroup listViewGroup9 = new ListViewGroup("P9", HorizontalAlignment.Left);
            ListViewGroup listViewGroup10 = new ListViewGroup("Alarm", HorizontalAlignment.Left);
            ListViewGroup listViewGroup11 = new ListViewGroup("Warning", HorizontalAlignment.Left);
            ListViewGroup listViewGroup12 = new ListViewGroup("COM_Error", HorizontalAlignment.Left);
            this.BT_Save = new Button();
            this.LV_Parameter = new BetterListView();
            this.Address = new ColumnHeader();
            this.ID = new ColumnHeader();
            this.Parameter = new ColumnHeader();
            this.Value = new ColumnHeader();
            this.Default = new ColumnHeader();
            this.Max = new ColumnHeader();
            this.Min = new ColumnHeader();
            this.Ram = new ColumnHeader();
            this.SuspendLayout();
            this.BT_Save.Location = new Point(518, 415);
            this.BT_Save.Name = "BT_Save";
            this.BT_Save.Size = new Size(104, 24);
            this.BT_Save.TabIndex = 6;
            this.BT_Save.Text = "Save File";
            this.BT_Save.UseVisualStyleBackColor = true;
            this.LV_Parameter.Activation = ItemActivation.OneClick;
            this.LV_Parameter.Columns.AddRange(new ColumnHeader[]
            {
                this.Address,
                this.ID,
                this.Parameter,
                this.Value,
                this.Default,
                this.Max,
                this.Min,
                this.Ram
            });
            this.LV_Parameter.Dock = DockStyle.Top;
            this.LV_Parameter.FullRowSelect = true;
            this.LV_Parameter.GridLines = true;
            listViewGroup.Header = "Motor";
            listViewGroup.Name = "LV_Group_Motor";
            listViewGroup2.Header = "General";
            listViewGroup2.Name = "LV_Group_General";
            listViewGroup3.Header = "Speed";
            listViewGroup3.Name = "LV_Group_Speed";
            listViewGroup4.Header = "ACC_DEC";
            listViewGroup4.Name = "LV_Group_ACC_DEC";
            listViewGroup5.Header = "Protect";
            listViewGroup5.Name = "LV_Group_Protect";
            listViewGroup6.Header = "I/O";
            listViewGroup6.Name = "LV_Group_IO";
            listViewGroup7.Header = "Others";
            listViewGroup7.Name = "LV_Group_Others";
            listViewGroup8.Header = "P8";
            listViewGroup8.Name = "LV_Group_Advance";
            listViewGroup9.Header = "P9";
            listViewGroup9.Name = "LV_Group_NetIO";
            listViewGroup10.Header = "Alarm";
            listViewGroup10.Name = "LV_Group_Alarm";
            listViewGroup11.Header = "Warning";
            listViewGroup11.Name = "LV_Group_Warning";
            listViewGroup12.Header = "COM_Error";
            listViewGroup12.Name = "LV_Group_COM_Error";
            this.LV_Parameter.Groups.AddRange(new ListViewGroup[]
            {
                listViewGroup,
                listViewGroup2,
                listViewGroup3,
                listViewGroup4,
                listViewGroup5,
                listViewGroup6,
                listViewGroup7,
                listViewGroup8,
                listViewGroup9,
                listViewGroup10,
                listViewGroup11,
                listViewGroup12
            });
            this.LV_Parameter.Location = new Point(0, 0);
            this.LV_Parameter.Name = "LV_Parameter";
            this.LV_Parameter.ShowItemToolTips = true;
            this.LV_Parameter.Size = new Size(634, 445);
            this.LV_Parameter.TabIndex = 7;
            this.LV_Parameter.UseCompatibleStateImageBehavior = false;
            this.LV_Parameter.View = View.Details;
            this.Address.Text = "Address";
            this.Address.Width = 54;
            this.ID.Text = "ID";
            this.ID.Width = 39;
            this.Parameter.Text = "Parameter";
            this.Parameter.TextAlign = HorizontalAlignment.Center;
            this.Parameter.Width = 254;
            this.Value.Text = "Value";
            this.Value.Width = 51;
            this.Default.Text = "Default";
            this.Default.Width = 49;
            this.Max.Text = "Max";
            this.Max.Width = 53;
            this.Min.Text = "Min";
            this.Min.Width = 51;
            this.Ram.Text = "Ram";
            this.Ram.Width = 53;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(634, 451);
            base.Controls.Add(this.BT_Save);
            base.Controls.Add(this.LV_Parameter);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.Name = "Pa_Import";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Driver Parameter";
            base.TopMost = true;
            base.FormClosing += this.Pa_Import_FormClosing;
            base.Load += this.Pa_Import_Load;
            base.KeyDown += this.Pa_Import_KeyDown;
            base.ResumeLayout(false);
        }

        private void Pa_Import_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// One item per Parameter.csv row (Group,Address,ID,Parameter), in the group whose Header
        /// is the row's Group, with the five words read from the drive. Reading stops at the first
        /// error, which is shown once; the rows read so far stay.
        /// </summary>
        private void Pa_Import_Load(object sender, EventArgs e)
        {
            try
            {
                string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameter.csv"));
                // Starting at 1 skips the header row. A row with fewer than four fields throws,
                // which ends loading.
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] cols = lines[i].Split(',');
                    ListViewGroup group = null;
                    // With no break, the last group with a matching Header wins. With no match,
                    // group stays null and the item is ungrouped.
                    foreach (ListViewGroup g in this.LV_Parameter.Groups)
                    {
                        if (g.Header == cols[0])
                            group = g;
                    }
                    // Sub-items 0–2 hold Address, ID and Parameter. The five blanks at 3–7 give
                    // ReadValues slots to fill.
                    ListViewItem item = new ListViewItem(new string[] { cols[1], cols[2], cols[3], "", "", "", "", "" }, group);
                    this.ReadValues(item);
                    this.LV_Parameter.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Value, Default, Max, Min and Ram are the five words at the item's Address.
        private void ReadValues(ListViewItem item)
        {
            // The Address text is parsed as hex, so "1A" reads five registers starting at 26.
            // values[0] goes to sub-item 3 (Value) and so on up to values[4] in sub-item 7 (Ram).
            int[] values = Module1.tmUART_ReadRegisters(Convert.ToInt32(item.Text, 16), 5);
            for (int i = 0; i < 5; i++)
                item.SubItems[3 + i].Text = Convert.ToString(values[i]);
        }

        private void LV_Parameter_ItemActivate(object sender, EventArgs e)
        {
            try
            {
                // Activation is OneClick, so a single click on an item raises this handler.
                ListViewItem item = this.LV_Parameter.SelectedItems[0];
                using (Pa_Modifier modifier = new Pa_Modifier())
                {
                    modifier.Text = item.SubItems[1].Text + ":" + item.SubItems[2].Text;
                    modifier.Address = Convert.ToInt32(item.Text, 16);
                    modifier.ShowDialog(this);
                    // Returning inside the using still disposes the modifier, and the displayed
                    // values are left as they were.
                    if (!modifier.State)
                        return;
                }
                this.ReadValues(item);
                // The notice appears after every accepted change unless the static CancelNotice
                // flag is set.
                if (!NeedRePowerNotice.CancelNotice)
                {
                    using (NeedRePowerNotice notice = new NeedRePowerNotice())
                    {
                        notice.ShowDialog(this);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_Save_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "CSV (*.csv)|*.csv";
                    if (dialog.ShowDialog() == DialogResult.OK)
                        this.SaveFile(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // A header line of the column names, then one comma-separated line per item.
        internal void SaveFile(string fileName)
        {
            StringBuilder text = new StringBuilder();
            // The same array is reused for the header and each row. Each item must have as many
            // sub-items as there are columns, which the eight-field items from loading satisfy.
            string[] cols = new string[this.LV_Parameter.Columns.Count];
            for (int i = 0; i < cols.Length; i++)
                cols[i] = this.LV_Parameter.Columns[i].Text;
            text.AppendLine(string.Join(",", cols));
            foreach (ListViewItem item in this.LV_Parameter.Items)
            {
                for (int i = 0; i < cols.Length; i++)
                    cols[i] = item.SubItems[i].Text;
                text.AppendLine(string.Join(",", cols));
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
        }

        private void Pa_Import_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // The finally makes sure the base form is disposed even if disposing the
                    // components throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
