/*
 * A dialog that shows driver information and a list of register entries read from HWEEP.csv in the
 * program's folder. On load, the CSV rows are kept in HWEEP_Rows and their distinct pages are
 * added to the combo box. Selecting a page rebuilds the list from those rows, stores each row's
 * hex address in the item's Tag, and reads every value once. After that, the timer re-reads only
 * the index range that Module1.tmFM_GetTargetRange returns. Double-clicking a row writes a new
 * value through an editor dialog, and the Config button writes 1 to register 0x0031.
 */
namespace A_HMI_V3_00
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Threading;
    using System.Drawing.Drawing2D;

    public partial class Advance_L1 : Form
    {
        private IContainer components = null;
        public Advance_L1()
        {
            // If InitializeComponent throws, the finally block releases the half-built form
            // through the base Dispose before the exception leaves the constructor.
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void ReleaseComponents()
        {
            // components stays null until InitializeComponent creates it, so a dispose after a
            // failed construction skips it.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.LV_HWEEP = new BetterListView();
            this.GB_WatchTarget = new System.Windows.Forms.GroupBox();
            this.BT_Config = new System.Windows.Forms.Button();
            this.CB_HWInfor = new System.Windows.Forms.ComboBox();
            this.GB_Infor = new System.Windows.Forms.GroupBox();
            this.TB_HW_SN_0 = new System.Windows.Forms.TextBox();
            this.TB_FW_Version = new System.Windows.Forms.TextBox();
            this.TB_CodeVersion = new System.Windows.Forms.TextBox();
            this.TB_PartNumber = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.GB_WatchTarget.SuspendLayout();
            this.GB_Infor.SuspendLayout();
            this.SuspendLayout();

            // 
            // GB_WatchTarget
            // 
            this.GB_WatchTarget.Controls.Add(this.BT_Config);
            this.GB_WatchTarget.Controls.Add(this.CB_HWInfor);
            this.GB_WatchTarget.Location = new System.Drawing.Point(559, 183);
            this.GB_WatchTarget.Name = "GB_WatchTarget";
            this.GB_WatchTarget.Size = new System.Drawing.Size(217, 60);
            this.GB_WatchTarget.TabIndex = 330;
            this.GB_WatchTarget.TabStop = false;
            this.GB_WatchTarget.Text = "WatchTarget";
            // 
            // BT_Config
            // 
            this.BT_Config.Location = new System.Drawing.Point(155, 15);
            this.BT_Config.Name = "BT_Config";
            this.BT_Config.Size = new System.Drawing.Size(52, 30);
            this.BT_Config.TabIndex = 6;
            this.BT_Config.Text = "Config.";
            this.BT_Config.UseVisualStyleBackColor = true;
            this.BT_Config.Click += new System.EventHandler(this.BT_Config_Click);
            // 
            // CB_HWInfor
            // 
            this.CB_HWInfor.FormattingEnabled = true;
            this.CB_HWInfor.Items.AddRange(new object[] {
            "Page 0"});
            this.CB_HWInfor.Location = new System.Drawing.Point(10, 21);
            this.CB_HWInfor.Name = "CB_HWInfor";
            this.CB_HWInfor.Size = new System.Drawing.Size(136, 20);
            this.CB_HWInfor.TabIndex = 3;
            this.CB_HWInfor.SelectedIndexChanged += new System.EventHandler(this.CB_HWInfor_SelectedIndexChanged);
            // 
            // GB_Infor
            // 
            this.GB_Infor.Controls.Add(this.TB_HW_SN_0);
            this.GB_Infor.Controls.Add(this.TB_FW_Version);
            this.GB_Infor.Controls.Add(this.TB_CodeVersion);
            this.GB_Infor.Controls.Add(this.TB_PartNumber);
            this.GB_Infor.Location = new System.Drawing.Point(560, 12);
            this.GB_Infor.Name = "GB_Infor";
            this.GB_Infor.Size = new System.Drawing.Size(217, 165);
            this.GB_Infor.TabIndex = 331;
            this.GB_Infor.TabStop = false;
            this.GB_Infor.Text = "Driver Information";
            // 
            // TB_HW_SN_0
            // 
            this.TB_HW_SN_0.Location = new System.Drawing.Point(9, 132);
            this.TB_HW_SN_0.Name = "TB_HW_SN_0";
            this.TB_HW_SN_0.ReadOnly = true;
            this.TB_HW_SN_0.Size = new System.Drawing.Size(197, 22);
            this.TB_HW_SN_0.TabIndex = 336;
            this.TB_HW_SN_0.Text = "S.N.";
            // 
            // TB_FW_Version
            // 
            this.TB_FW_Version.Location = new System.Drawing.Point(9, 95);
            this.TB_FW_Version.Name = "TB_FW_Version";
            this.TB_FW_Version.ReadOnly = true;
            this.TB_FW_Version.Size = new System.Drawing.Size(197, 22);
            this.TB_FW_Version.TabIndex = 335;
            this.TB_FW_Version.Text = "FW Version";
            // 
            // TB_CodeVersion
            // 
            this.TB_CodeVersion.Location = new System.Drawing.Point(9, 21);
            this.TB_CodeVersion.Name = "TB_CodeVersion";
            this.TB_CodeVersion.ReadOnly = true;
            this.TB_CodeVersion.Size = new System.Drawing.Size(197, 22);
            this.TB_CodeVersion.TabIndex = 333;
            this.TB_CodeVersion.Text = "Code";
            // 
            // TB_PartNumber
            // 
            this.TB_PartNumber.Location = new System.Drawing.Point(9, 58);
            this.TB_PartNumber.Name = "TB_PartNumber";
            this.TB_PartNumber.ReadOnly = true;
            this.TB_PartNumber.Size = new System.Drawing.Size(197, 22);
            this.TB_PartNumber.TabIndex = 334;
            this.TB_PartNumber.Text = "Part Number";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LV_HWEEP
            // 
            this.LV_HWEEP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader4});
            this.LV_HWEEP.FullRowSelect = true;
            this.LV_HWEEP.GridLines = true;
            this.LV_HWEEP.Location = new System.Drawing.Point(10, 12);
            this.LV_HWEEP.Name = "LV_HWEEP";
            this.LV_HWEEP.ShowItemToolTips = true;
            this.LV_HWEEP.Size = new System.Drawing.Size(543, 435);
            this.LV_HWEEP.TabIndex = 329;
            this.LV_HWEEP.UseCompatibleStateImageBehavior = false;
            this.LV_HWEEP.View = System.Windows.Forms.View.Details;
            this.LV_HWEEP.DoubleClick += new System.EventHandler(this.LV_HWEEP_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Address";
            this.columnHeader1.Width = 51;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Index";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Item";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 55;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Description";
            this.columnHeader4.Width = 301;
            // 
            // Advance_L1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 459);
            this.Controls.Add(this.GB_Infor);
            this.Controls.Add(this.GB_WatchTarget);
            this.Controls.Add(this.LV_HWEEP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Advance_L1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Driver Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Advance_L1_FormClosing);
            this.Load += new System.EventHandler(this.Advance_L1_Load);
            this.DoubleClick += new System.EventHandler(this.Advance_L1_DoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Advance_L1_KeyDown);
            this.GB_WatchTarget.ResumeLayout(false);
            this.GB_Infor.ResumeLayout(false);
            this.GB_Infor.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Advance_L1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches the form even when a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Advance_L1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void Advance_L1_Load(object sender, EventArgs e)
        {
            // Driver fields are filled before the CSV is read, so they show even if the file is
            // missing.
            Advance_L0.ShowDriverInformation(this.TB_CodeVersion, this.TB_PartNumber, this.TB_FW_Version, this.TB_HW_SN_0);
            try
            {
                string[] lines = System.IO.File.ReadAllLines(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HWEEP.csv"));
                // Line 0 is the header: Page,Address,Index,Item,Description.
                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Trim().Length == 0)
                    {
                        continue;
                    }
                    // The limit of 5 keeps commas inside the Description, so "0,0010,3,Gain,Speed,
                    // loop" gives the description "Speed, loop".
                    string[] row = lines[i].Split(new char[] { ',' }, 5);
                    this.HWEEP_Rows.Add(row);
                    string page = "Page " + row[0];
                    // Pages are added in order of first appearance, and the designer's "Page 0" is
                    // never added twice.
                    if (!this.CB_HWInfor.Items.Contains(page))
                    {
                        this.CB_HWInfor.Items.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The index starts at -1, so this raises SelectedIndexChanged, which fills the list
            // before the timer starts. Because "Page 0" is preset, index 0 exists even when the
            // file fails to load.
            this.CB_HWInfor.SelectedIndex = 0;
            this.timer1.Start();
        }

        private void Advance_L1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here keeps ticks from reading registers while the form closes.
            this.timer1.Stop();
        }

        private void CB_HWInfor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Five columns are built: Address, Index, Item, Value (filled by RefreshValue),
            // Description.
            this.LV_HWEEP.Items.Clear();
            try
            {
                foreach (string[] row in this.HWEEP_Rows)
                {
                    if ("Page " + row[0] == (string)this.CB_HWInfor.SelectedItem)
                    {
                        ListViewItem item = new ListViewItem(new string[] { row[1], row[2], row[3], "", row[4] });
                        // The address is parsed as hex, so "0031" gives a Tag of 49. An unparsable
                        // address or a row with fewer than five fields throws, which leaves only
                        // the items added so far.
                        item.Tag = Convert.ToInt32(row[1], 16);
                        this.LV_HWEEP.Items.Add(item);
                    }
                }
                // Every item is read once here, while the timer later refreshes only the range it
                // is given.
                foreach (ListViewItem item in this.LV_HWEEP.Items)
                {
                    this.RefreshValue(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int first, last;
            unsafe
            {
                // The range comes back through pointers to the two locals, which needs the unsafe
                // block.
                Module1.tmFM_GetTargetRange(this.LV_HWEEP, &first, &last);
            }
            try
            {
                // The Count bound stops the loop at the end of the list when last is past it.
                for (int i = first; i <= last && i < this.LV_HWEEP.Items.Count; i++)
                {
                    this.RefreshValue(this.LV_HWEEP.Items[i]);
                }
            }
            catch (Exception ex)
            {
                // Stopped before the MessageBox, whose loop would let the timer tick again.
                this.timer1.Stop();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the item's register (its address is in Tag) into the Value column.
        /// </summary>
        private void RefreshValue(ListViewItem item)
        {
            // SubItems[3] is the Value column, and only the first of the one requested registers
            // is shown.
            item.SubItems[3].Text = Module1.tmUART_ReadRegisters((int)item.Tag, 1)[0].ToString();
        }

        private void LV_HWEEP_DoubleClick(object sender, EventArgs e)
        {
            if (this.LV_HWEEP.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = this.LV_HWEEP.SelectedItems[0];
            try
            {
                using (HWEEP_Modifier modifier = new HWEEP_Modifier())
                {
                    // The editor starts from a fresh read of the device, not from the shown text.
                    modifier.Value = Module1.tmUART_ReadRegisters((int)item.Tag, 1)[0];
                    if (modifier.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The write happens only on OK, and the using block disposes the editor before
                    // the value is read back.
                    Module1.tmUART_WriteRegister((int)item.Tag, modifier.Value);
                }
                this.RefreshValue(item);
                // The notice is skipped once NeedConfigNotice.CancelNotice is set.
                if (!NeedConfigNotice.CancelNotice)
                {
                    using (NeedConfigNotice notice = new NeedConfigNotice())
                    {
                        notice.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BT_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 1 to register 0x0031 (49); any error is shown rather than thrown.
                Module1.tmUART_WriteRegister(0x0031, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ToReset_Parameter_Click(object sender, EventArgs e)
        {
        }
        private void ToReset_IO_Click(object sender, EventArgs e)
        {
        }

        private void ToReset_ErrorCode_Click(object sender, EventArgs e)
        {
        }

        private void ToReset_Warning_Click(object sender, EventArgs e)
        {
        }

        private void ToReset_COM_Error_Click(object sender, EventArgs e)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // True releases the component container, which owns timer1; false comes from
            // finalization and touches only base state.
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    // The finally block runs the base dispose even if releasing the components
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private BetterListView LV_HWEEP;
        private System.Windows.Forms.GroupBox GB_WatchTarget;
        private System.Windows.Forms.ComboBox CB_HWInfor;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox GB_Infor;
        private System.Windows.Forms.Button BT_Config;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TextBox TB_HW_SN_0;
        private System.Windows.Forms.TextBox TB_FW_Version;
        private System.Windows.Forms.TextBox TB_CodeVersion;
        private System.Windows.Forms.TextBox TB_PartNumber;
        /// <summary>
        /// The rows of HWEEP.csv: Page, Address, Index, Item, Description.
        /// </summary>
        private List<string[]> HWEEP_Rows = new List<string[]>();
    }
}
