/*
 * A keypad dialog for entering a signed whole number, which shows that number's low sixteen bits
 * as 0/1 labels. The digit, minus and clear buttons only edit TB_Value's text. Every change to
 * that text redraws the bit labels. OK and Cancel set the form's DialogResult when clicked. The
 * caller sets Value before showing the dialog and reads it back after OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace A_HMI_V3_00
{
	public partial class HWEEP_Modifier : Form
	{
		public HWEEP_Modifier()
		{
			this.InitializeComponent();
			this.BT_Ok.DialogResult = DialogResult.OK;
			this.BT_Cancel.DialogResult = DialogResult.Cancel;
			this.BT_0.Click += this.BT_Digit_Click;
			this.BT_1.Click += this.BT_Digit_Click;
			this.BT_2.Click += this.BT_Digit_Click;
			this.BT_3.Click += this.BT_Digit_Click;
			this.BT_4.Click += this.BT_Digit_Click;
			this.BT_5.Click += this.BT_Digit_Click;
			this.BT_6.Click += this.BT_Digit_Click;
			this.BT_7.Click += this.BT_Digit_Click;
			this.BT_8.Click += this.BT_Digit_Click;
			this.BT_9.Click += this.BT_Digit_Click;
			this.BT_Minus.Click += this.BT_Minus_Click;
			this.BT_C.Click += this.BT_C_Click;
			this.TB_Value.TextChanged += this.TB_Value_TextChanged;
			// Runs the handler once so the bit labels match the text that was already there before
			// the handler was attached.
			this.TB_Value_TextChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// The value in TB_Value: the caller sets the starting value and, after OK, reads the
		/// entered one (text that is not a number throws here).
		/// </summary>
		public int Value
		{
			get { return Convert.ToInt32(this.TB_Value.Text); }
			set { this.TB_Value.Text = Convert.ToString(value); }
		}

		// The digit buttons' Text is their digit.
		private void BT_Digit_Click(object sender, EventArgs e)
		{
			string digit = ((Button)sender).Text;
			// A lone "0" is replaced rather than extended, so pressing 5 on "0" gives "5", not
			// "05". Any other text gets the digit appended: "12" then 3 gives "123".
			this.TB_Value.Text = (this.TB_Value.Text == "0") ? digit : this.TB_Value.Text + digit;
		}

		private void BT_Minus_Click(object sender, EventArgs e)
		{
			// Toggles the sign: "-12" becomes "12" and "12" becomes "-12". A bare "0" never takes
			// a minus.
			if (this.TB_Value.Text.StartsWith("-"))
				this.TB_Value.Text = this.TB_Value.Text.Substring(1);
			else if (this.TB_Value.Text != "0")
				this.TB_Value.Text = "-" + this.TB_Value.Text;
		}

		private void BT_C_Click(object sender, EventArgs e)
		{
			this.TB_Value.Text = "0";
		}

		// LB_0..LB_15 show the low sixteen bits; text that is not a number leaves them as they were.
		private void TB_Value_TextChanged(object sender, EventArgs e)
		{
			int value;
			if (!int.TryParse(this.TB_Value.Text, out value))
				return;
			// Bit i is the value shifted right i places and masked to one bit. For 5, LB_0 and
			// LB_2 show 1 and the rest show 0. Negative values show two's-complement bits, so -1
			// sets all sixteen labels to 1.
			for (int i = 0; i < 16; i++)
				this.Controls["LB_" + i].Text = Convert.ToString(value >> i & 1);
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, and the finally block still
			// runs base disposal if that throws.
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private Container components;
		private Label label2;
		private Label label1;
		private Label LB_15;
		private Label LB_14;
		private Label LB_13;
		private Label LB_12;
		private Label LB_11;
		private Label LB_10;
		private Label LB_9;
		private Label LB_8;
		private Label LB_7;
		private Label LB_6;
		private Label LB_5;
		private Label LB_4;
		private Label LB_3;
		private Label LB_2;
		private Label LB_1;
		private Label LB_0;
		private TextBox TB_Value;
		private Button BT_Minus;
		private Button BT_C;
		private Button BT_9;
		private Button BT_7;
		private Button BT_8;
		private Button BT_6;
		private Button BT_4;
		private Button BT_5;
		private Button BT_3;
		private Button BT_2;
		private Button BT_1;
		private Button BT_0;
		private Button BT_Cancel;
		private Button BT_Ok;
	}
}
