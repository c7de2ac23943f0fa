/*
 * Shows a fixed, top-most about box whose version label is filled at load from the assembly
 * holding this form, and which Escape closes. InitializeComponent creates the labels and hooks
 * both handlers, so the constructor must call it before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
/// <summary>
/// AboutVersion 的摘要描述
/// </summary>

namespace A_HMI_V3_00
{
    public partial class AboutVersion : Form
    {
        public AboutVersion()
            : base()
        {
            InitializeComponent();
        }

        //Form overrides Dispose to clean up the component list.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes base.Dispose run even when disposing the component container
                // throws.
                try
                {
                    // InitializeComponent never assigns components, so it stays null here and this
                    // check skips the call.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                //Unmanaged clean here
                base.Dispose(false);
            }
        }
        private System.Windows.Forms.Label LB_Description;
        private System.Windows.Forms.Label LB_HMINote;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components;
       
        //Required by the Windows Form Designer

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            LB_Description = new System.Windows.Forms.Label() ;
            LB_HMINote = new System.Windows.Forms.Label() ;
            label1 = new System.Windows.Forms.Label() ;
            SuspendLayout() ;
            // 
            // LB_Description
            // 
            LB_Description.AutoSize = true ;
            LB_Description.Location = new System.Drawing.Point( 12 , 161 ) ;
            LB_Description.Name = "LB_Description" ;
            LB_Description.Size = new System.Drawing.Size( 239 , 36 ) ;
            LB_Description.TabIndex = 0 ;
            LB_Description.Text = "Example Technology Corp. All Rights Reserved.\r\n" + "http://www.vendor.example\r\n" + "Support : support@vendor.example" ;
            // 
            // LB_HMINote
            // 
            LB_HMINote.AutoSize = true ;
            LB_HMINote.Location = new System.Drawing.Point( 12 , 34 ) ;
            LB_HMINote.Name = "LB_HMINote" ;
            LB_HMINote.Size = new System.Drawing.Size( 64 , 12 ) ;
            LB_HMINote.TabIndex = 1 ;
            LB_HMINote.Text = "Information:" ;
            // 
            // label1
            // 
            label1.AutoSize = true ;
            label1.Location = new System.Drawing.Point( 12 , 9 ) ;
            label1.Name = "label1" ;
            label1.Size = new System.Drawing.Size( 70 , 12 ) ;
            label1.TabIndex = 2 ;
            label1.Text = "A HMI V3.00" ;
            // 
            // AboutVersion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF( 6.0F , 12.0F ) ;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
            ClientSize = new System.Drawing.Size( 335 , 206 ) ;
            Controls.Add( label1 ) ;
            Controls.Add( LB_HMINote ) ;
            Controls.Add( LB_Description ) ;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow ;
            KeyPreview = true ;
            Name = "AboutVersion" ;
            ShowInTaskbar = false ;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual ;
            Text = "AboutVersion" ;
            TopMost = true ;
            Load += new System.EventHandler( AboutVersion_Load ) ;
            KeyDown += new System.Windows.Forms.KeyEventHandler( AboutVersion_KeyDown ) ;
            ResumeLayout( false ) ;
            PerformLayout() ;
        }

        private void AboutVersion_Load(object sender, EventArgs e)
        {
            // Replaces the designer text "Information:" at load with the same word, a space and
            // the version of the assembly that contains AboutVersion.
            LB_HMINote.Text = "Information: " + typeof(AboutVersion).Assembly.GetName().Version;
        }

        private void AboutVersion_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form gets Escape before any child
            // control does.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
   }
}
