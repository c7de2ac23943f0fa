namespace A_HMI_V3_00
{
    partial class DataMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.BT_Clear = new System.Windows.Forms.Button();
            this.BT_Pause = new System.Windows.Forms.Button();
            this.BT_Save = new System.Windows.Forms.Button();
            this.CT_Monitor = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.CB_IsFromZero = new System.Windows.Forms.CheckBox();
            this.BT_AllStart = new System.Windows.Forms.Button();
            this.saveImage = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.CT_Monitor)).BeginInit();
            this.SuspendLayout();
            // 
            // BT_Clear
            // 
            this.BT_Clear.Location = new System.Drawing.Point(547, 385);
            this.BT_Clear.Name = "BT_Clear";
            this.BT_Clear.Size = new System.Drawing.Size(75, 23);
            this.BT_Clear.TabIndex = 1;
            this.BT_Clear.Text = "Clear";
            this.BT_Clear.UseVisualStyleBackColor = true;
            this.BT_Clear.Click += new System.EventHandler(this.BT_Clear_Click);
            // 
            // BT_Pause
            // 
            this.BT_Pause.Location = new System.Drawing.Point(547, 111);
            this.BT_Pause.Name = "BT_Pause";
            this.BT_Pause.Size = new System.Drawing.Size(75, 23);
            this.BT_Pause.TabIndex = 2;
            this.BT_Pause.Text = "Pause";
            this.BT_Pause.UseVisualStyleBackColor = true;
            this.BT_Pause.Click += new System.EventHandler(this.BT_Pause_Click);
            // 
            // BT_Save
            // 
            this.BT_Save.Location = new System.Drawing.Point(547, 346);
            this.BT_Save.Name = "BT_Save";
            this.BT_Save.Size = new System.Drawing.Size(75, 23);
            this.BT_Save.TabIndex = 3;
            this.BT_Save.Text = "Save Image";
            this.BT_Save.UseVisualStyleBackColor = true;
            this.BT_Save.Click += new System.EventHandler(this.BT_Save_Click);
            // 
            // CT_Monitor
            // 
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.Name = "ChartArea1";
            this.CT_Monitor.ChartAreas.Add(chartArea1);
            this.CT_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.AutoFitMinFontSize = 8;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Legend1";
            this.CT_Monitor.Legends.Add(legend1);
            this.CT_Monitor.Location = new System.Drawing.Point(0, 0);
            this.CT_Monitor.Name = "CT_Monitor";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.EmptyPointStyle.MarkerBorderWidth = 0;
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "data";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.CT_Monitor.Series.Add(series1);
            this.CT_Monitor.Size = new System.Drawing.Size(634, 451);
            this.CT_Monitor.TabIndex = 4;
            this.CT_Monitor.Text = "Monitor Data";
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CB_IsFromZero
            // 
            this.CB_IsFromZero.AutoSize = true;
            this.CB_IsFromZero.Location = new System.Drawing.Point(547, 44);
            this.CB_IsFromZero.Name = "CB_IsFromZero";
            this.CB_IsFromZero.Size = new System.Drawing.Size(85, 16);
            this.CB_IsFromZero.TabIndex = 5;
            this.CB_IsFromZero.Text = "Is From Zero";
            this.CB_IsFromZero.UseVisualStyleBackColor = true;
            this.CB_IsFromZero.CheckedChanged += new System.EventHandler(this.CB_IsFromZero_CheckedChanged);
            // 
            // BT_AllStart
            // 
            this.BT_AllStart.Enabled = false;
            this.BT_AllStart.Location = new System.Drawing.Point(547, 150);
            this.BT_AllStart.Name = "BT_AllStart";
            this.BT_AllStart.Size = new System.Drawing.Size(75, 23);
            this.BT_AllStart.TabIndex = 6;
            this.BT_AllStart.Text = "All Start";
            this.BT_AllStart.UseVisualStyleBackColor = true;
            this.BT_AllStart.Visible = false;
            this.BT_AllStart.Click += new System.EventHandler(this.BT_AllStart_Click);
            // 
            // saveImage
            // 
            this.saveImage.Filter = "(JPEG)|*.jpeg";
            // 
            // DataMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 451);
            this.Controls.Add(this.BT_AllStart);
            this.Controls.Add(this.CB_IsFromZero);
            this.Controls.Add(this.BT_Save);
            this.Controls.Add(this.BT_Pause);
            this.Controls.Add(this.BT_Clear);
            this.Controls.Add(this.CT_Monitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DataMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DataMonitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataMonitor_FormClosing);
            this.Load += new System.EventHandler(this.DataMonitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CT_Monitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button BT_AllStart;
        private System.Windows.Forms.SaveFileDialog saveImage;
        private System.Windows.Forms.CheckBox CB_IsFromZero;
        private System.Windows.Forms.Button BT_Clear;
        private System.Windows.Forms.Button BT_Pause;
        private System.Windows.Forms.Button BT_Save;
        private System.Windows.Forms.DataVisualization.Charting.Chart CT_Monitor;
        private System.Windows.Forms.Timer timer1;
    }
}
