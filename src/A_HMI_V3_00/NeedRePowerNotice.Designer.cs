using System;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
    public partial class NeedRePowerNotice : System.Windows.Forms.Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.Container components = null;

        // The "此次使用不再提示" choice, kept for the rest of the run.
        public static bool CancelNotice;

        public NeedRePowerNotice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and this check is
            // what keeps Dispose from throwing.
            if (disposing && (components != null))
            {
                ((IDisposable)components).Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.BT_Ok = new System.Windows.Forms.Button();
            this.CB_CancelNotice = new System.Windows.Forms.CheckBox();
            this.LB_NoticeLine1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BT_Ok
            // 
            this.BT_Ok.Location = new System.Drawing.Point(135, 105);
            this.BT_Ok.Name = "BT_Ok";
            this.BT_Ok.Size = new System.Drawing.Size(75, 23);
            this.BT_Ok.TabIndex = 5;
            this.BT_Ok.Text = "知道了";
            this.BT_Ok.UseVisualStyleBackColor = true;
            this.BT_Ok.Click += new System.EventHandler(this.BT_Ok_Click);
            // 
            // CB_CancelNotice
            // 
            this.CB_CancelNotice.AutoSize = true;
            this.CB_CancelNotice.Location = new System.Drawing.Point(25, 55);
            this.CB_CancelNotice.Name = "CB_CancelNotice";
            this.CB_CancelNotice.Size = new System.Drawing.Size(120, 16);
            this.CB_CancelNotice.TabIndex = 4;
            this.CB_CancelNotice.Text = "此次使用不再提示";
            this.CB_CancelNotice.UseVisualStyleBackColor = true;
            // 
            // LB_NoticeLine1
            // 
            this.LB_NoticeLine1.AutoSize = true;
            this.LB_NoticeLine1.Location = new System.Drawing.Point(23, 23);
            this.LB_NoticeLine1.Name = "LB_NoticeLine1";
            this.LB_NoticeLine1.Size = new System.Drawing.Size(161, 12);
            this.LB_NoticeLine1.TabIndex = 3;
            this.LB_NoticeLine1.Text = "驅動器需要重新上電才會生效";
            // 
            // NeedRePowerNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 151);
            this.Controls.Add(this.BT_Ok);
            this.Controls.Add(this.CB_CancelNotice);
            this.Controls.Add(this.LB_NoticeLine1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "NeedRePowerNotice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NeedRePowerNotice_FormClosing);
            this.Load += new System.EventHandler(this.NeedRePowerNotice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NeedRePowerNotice_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// KeyPreview is set, so Escape closes the notice even when the button or checkbox has
        /// focus; like OK, it goes through Close, so FormClosing runs either way.
        /// </summary>
        private void NeedRePowerNotice_KeyDown(object sender , KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void BT_Ok_Click(object sender , EventArgs e)
        {
            this.Close();
        }

        private void NeedRePowerNotice_Load(object sender , EventArgs e)
        {
            this.CB_CancelNotice.Checked = CancelNotice;
        }

        private void NeedRePowerNotice_FormClosing(object sender , FormClosingEventArgs e)
        {
            CancelNotice = this.CB_CancelNotice.Checked;
        }
        #endregion

        private System.Windows.Forms.Button BT_Ok;
        private System.Windows.Forms.CheckBox CB_CancelNotice;
        private System.Windows.Forms.Label LB_NoticeLine1;
    }
}
