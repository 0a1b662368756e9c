/*
 * A small fixed dialog that asks for one new value. Its text box filters key presses to numeric
 * characters, and OK and Cancel close it through their DialogResult settings. Afterwards the
 * caller reads the typed string from EditText. The Load handler clears and focuses the box, so
 * each showing starts empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalroRen
{
	public class frmGridMultiChange : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;
		private NumericTextBox txtValue;
		/// <summary>
		/// Returns the raw text without parsing. It can be empty or not a number, since the key
		/// filter checks neither the order of characters nor pasted text.
		/// </summary>
		public string EditText
		{
			get { return txtValue.Text;}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmGridMultiChange()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtValue = new CalroRen.NumericTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.AllowSpace = false;
            this.txtValue.Location = new System.Drawing.Point(72, 8);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(80, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(88, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(8, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "New Value:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmGridMultiChange
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(168, 86);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGridMultiChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmGridMultiChange_Load);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// There is nothing to do here: btnOK's DialogResult of OK closes the dialog when it is
		/// shown modally.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Hide runs in addition to the Cancel DialogResult set on the button.
			base.Hide();
		}

		private void frmGridMultiChange_Load(object sender, System.EventArgs e)
		{
			this.ActiveControl = txtValue;			
			txtValue.Text = "";
		}

	}

    public class NumericTextBox: TextBox
    {
        // This class allows only DIGIT, DECIMAL SEPARATOR, NEGATIVE SIGN, GROUP SEPARATOR, BACKSPACE

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base handlers run first; the key is then checked against the current culture's
            // separators and negative sign.
            base.OnKeyPress(e);
            System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator   = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;
            // Each test compares one typed character, so a culture separator longer than one
            // character never matches.
            string keyInput = e.KeyChar.ToString();
            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) || keyInput.Equals(negativeSign))
            {
                // Decimal separator, group separator and negative sign are OK                
            }
            else if (e.KeyChar == 8)
            {
                // Backspace key is OK
            }
            else if (allowSpace && e.KeyChar == ' ')
            {
                // Space key is OK
            }
            else
            {
                // Swallow this invalid key
                e.Handled = true;
            }
        }

        public int IntValue
        {
            get
            {
                // Throws FormatException for empty text or for strings the filter lets through but
                // Parse rejects, such as "-" alone or "1-2". Parsing follows the current culture.
                return Int32.Parse(this.Text);
            }
        }
        public decimal DecimalValue
        {
            get
            {
                return Decimal.Parse(this.Text);
            }
        }
        /// <summary>
        /// When true, the space key is also let through.
        /// </summary>
        private bool allowSpace = false;
        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }
    }
}
