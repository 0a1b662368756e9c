/*
 * Dialog where the user picks one of four transfer directions between file, screen and ECU, and
 * toggles between online and offline modes. Callers read the chosen direction through the four
 * boolean properties, and can preselect the save or open choice with SetState. The ONLINE and
 * OFFLINE buttons do not change the form themselves. They only pass true or false to the
 * ChangeOnlineState subscribers, and the picture boxes, labels and enabled options change only
 * when Online is called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalroRen
{
	public class frmTransferData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Button btnOnline;
		private System.Windows.Forms.Button btnOffline;
		private System.Windows.Forms.RadioButton rbftos;
		private System.Windows.Forms.RadioButton rbstof;
		private System.Windows.Forms.RadioButton rbstoe;
		private System.Windows.Forms.RadioButton rbetos;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.PictureBox arrow2;
		private System.Windows.Forms.PictureBox ecu1;
		private System.Windows.Forms.PictureBox arrow3;
		private System.Windows.Forms.PictureBox ecu2;
		private System.Windows.Forms.PictureBox arrow6;
		private System.Windows.Forms.PictureBox ecu4;
		private System.Windows.Forms.PictureBox screen4;
		private System.Windows.Forms.PictureBox ecu4b;
		private System.Windows.Forms.PictureBox arrow6b;
		private System.Windows.Forms.PictureBox screen4b;
		private System.Windows.Forms.PictureBox arrow5;
		private System.Windows.Forms.PictureBox ecu3;
		private System.Windows.Forms.PictureBox screen3;
		private System.Windows.Forms.PictureBox screen3b;
		private System.Windows.Forms.PictureBox ecu3b;
		private System.Windows.Forms.PictureBox ecu2b;
		private System.Windows.Forms.PictureBox ecu1b;
		private System.Windows.Forms.PictureBox arrow5b;
		private System.Windows.Forms.PictureBox arrow2b;
		private System.Windows.Forms.PictureBox arrow3b;

		public delegate void changeState(bool bOnline);
		/// <summary>
		/// Backing delegate for ChangeOnlineState, and the delegate the two mode buttons invoke.
		/// </summary>
		private changeState ac;

		public event changeState ChangeOnlineState
		{
			// Synchronized locks on this form instance, so concurrent add and remove calls cannot
			// lose a handler while the delegate is being recombined.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add{ ac += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove{ ac -= value; }
		}
		public frmTransferData()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTransferData));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.btnOnline = new System.Windows.Forms.Button();
            this.btnOffline = new System.Windows.Forms.Button();
            this.rbftos = new System.Windows.Forms.RadioButton();
            this.rbstof = new System.Windows.Forms.RadioButton();
            this.rbstoe = new System.Windows.Forms.RadioButton();
            this.rbetos = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.arrow2 = new System.Windows.Forms.PictureBox();
            this.arrow3 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.arrow5 = new System.Windows.Forms.PictureBox();
            this.arrow6 = new System.Windows.Forms.PictureBox();
            this.ecu2 = new System.Windows.Forms.PictureBox();
            this.ecu4 = new System.Windows.Forms.PictureBox();
            this.ecu3 = new System.Windows.Forms.PictureBox();
            this.ecu1 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.screen3 = new System.Windows.Forms.PictureBox();
            this.screen4 = new System.Windows.Forms.PictureBox();
            this.ecu4b = new System.Windows.Forms.PictureBox();
            this.arrow6b = new System.Windows.Forms.PictureBox();
            this.screen4b = new System.Windows.Forms.PictureBox();
            this.screen3b = new System.Windows.Forms.PictureBox();
            this.arrow5b = new System.Windows.Forms.PictureBox();
            this.ecu3b = new System.Windows.Forms.PictureBox();
            this.ecu2b = new System.Windows.Forms.PictureBox();
            this.ecu1b = new System.Windows.Forms.PictureBox();
            this.arrow2b = new System.Windows.Forms.PictureBox();
            this.arrow3b = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(312, 256);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(224, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Transfer";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(32, 16);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(344, 24);
            this.lblDesc.TabIndex = 10;
            this.lblDesc.Text = "Use the selections below to transfer between different data sources.";
            // 
            // btnOnline
            // 
            this.btnOnline.BackColor = System.Drawing.Color.Lime;
            this.btnOnline.Location = new System.Drawing.Point(80, 48);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.TabIndex = 11;
            this.btnOnline.Text = "ONLINE";
            this.btnOnline.Click += new System.EventHandler(this.OnClickOnline);
            // 
            // btnOffline
            // 
            this.btnOffline.BackColor = System.Drawing.Color.Red;
            this.btnOffline.Location = new System.Drawing.Point(240, 48);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.TabIndex = 12;
            this.btnOffline.Text = "OFFLINE";
            this.btnOffline.Click += new System.EventHandler(this.OnClickOffline);
            // 
            // rbftos
            // 
            this.rbftos.Location = new System.Drawing.Point(216, 96);
            this.rbftos.Name = "rbftos";
            this.rbftos.Size = new System.Drawing.Size(176, 24);
            this.rbftos.TabIndex = 13;
            this.rbftos.Text = "Open File to Screen and ECU";
            // 
            // rbstof
            // 
            this.rbstof.Checked = true;
            this.rbstof.Location = new System.Drawing.Point(216, 136);
            this.rbstof.Name = "rbstof";
            this.rbstof.Size = new System.Drawing.Size(176, 24);
            this.rbstof.TabIndex = 14;
            this.rbstof.TabStop = true;
            this.rbstof.Text = "Save Screen to File from ECU";
            // 
            // rbstoe
            // 
            this.rbstoe.Location = new System.Drawing.Point(216, 176);
            this.rbstoe.Name = "rbstoe";
            this.rbstoe.Size = new System.Drawing.Size(176, 24);
            this.rbstoe.TabIndex = 15;
            this.rbstoe.Text = "Load Screen to ECU";
            // 
            // rbetos
            // 
            this.rbetos.Location = new System.Drawing.Point(216, 216);
            this.rbetos.Name = "rbetos";
            this.rbetos.Size = new System.Drawing.Size(176, 24);
            this.rbetos.TabIndex = 16;
            this.rbetos.Text = "Load ECU to Screen";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 88);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(176, 128);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(56, 88);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            // 
            // arrow2
            // 
            this.arrow2.Image = ((System.Drawing.Image)(resources.GetObject("arrow2.Image")));
            this.arrow2.Location = new System.Drawing.Point(136, 88);
            this.arrow2.Name = "arrow2";
            this.arrow2.Size = new System.Drawing.Size(32, 32);
            this.arrow2.TabIndex = 20;
            this.arrow2.TabStop = false;
            // 
            // arrow3
            // 
            this.arrow3.Image = ((System.Drawing.Image)(resources.GetObject("arrow3.Image")));
            this.arrow3.Location = new System.Drawing.Point(56, 128);
            this.arrow3.Name = "arrow3";
            this.arrow3.Size = new System.Drawing.Size(32, 32);
            this.arrow3.TabIndex = 21;
            this.arrow3.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(136, 128);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.TabIndex = 22;
            this.pictureBox6.TabStop = false;
            // 
            // arrow5
            // 
            this.arrow5.Image = ((System.Drawing.Image)(resources.GetObject("arrow5.Image")));
            this.arrow5.Location = new System.Drawing.Point(56, 168);
            this.arrow5.Name = "arrow5";
            this.arrow5.Size = new System.Drawing.Size(32, 32);
            this.arrow5.TabIndex = 23;
            this.arrow5.TabStop = false;
            // 
            // arrow6
            // 
            this.arrow6.Image = ((System.Drawing.Image)(resources.GetObject("arrow6.Image")));
            this.arrow6.Location = new System.Drawing.Point(56, 208);
            this.arrow6.Name = "arrow6";
            this.arrow6.Size = new System.Drawing.Size(32, 32);
            this.arrow6.TabIndex = 24;
            this.arrow6.TabStop = false;
            // 
            // ecu2
            // 
            this.ecu2.Image = ((System.Drawing.Image)(resources.GetObject("ecu2.Image")));
            this.ecu2.Location = new System.Drawing.Point(16, 128);
            this.ecu2.Name = "ecu2";
            this.ecu2.Size = new System.Drawing.Size(32, 32);
            this.ecu2.TabIndex = 25;
            this.ecu2.TabStop = false;
            // 
            // ecu4
            // 
            this.ecu4.Image = ((System.Drawing.Image)(resources.GetObject("ecu4.Image")));
            this.ecu4.Location = new System.Drawing.Point(16, 208);
            this.ecu4.Name = "ecu4";
            this.ecu4.Size = new System.Drawing.Size(32, 32);
            this.ecu4.TabIndex = 26;
            this.ecu4.TabStop = false;
            // 
            // ecu3
            // 
            this.ecu3.Image = ((System.Drawing.Image)(resources.GetObject("ecu3.Image")));
            this.ecu3.Location = new System.Drawing.Point(96, 168);
            this.ecu3.Name = "ecu3";
            this.ecu3.Size = new System.Drawing.Size(32, 32);
            this.ecu3.TabIndex = 27;
            this.ecu3.TabStop = false;
            // 
            // ecu1
            // 
            this.ecu1.Image = ((System.Drawing.Image)(resources.GetObject("ecu1.Image")));
            this.ecu1.Location = new System.Drawing.Point(176, 88);
            this.ecu1.Name = "ecu1";
            this.ecu1.Size = new System.Drawing.Size(32, 32);
            this.ecu1.TabIndex = 28;
            this.ecu1.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(96, 88);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(32, 32);
            this.pictureBox13.TabIndex = 29;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(96, 128);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            this.pictureBox14.TabIndex = 30;
            this.pictureBox14.TabStop = false;
            // 
            // screen3
            // 
            this.screen3.Image = ((System.Drawing.Image)(resources.GetObject("screen3.Image")));
            this.screen3.Location = new System.Drawing.Point(16, 168);
            this.screen3.Name = "screen3";
            this.screen3.Size = new System.Drawing.Size(32, 32);
            this.screen3.TabIndex = 31;
            this.screen3.TabStop = false;
            // 
            // screen4
            // 
            this.screen4.Image = ((System.Drawing.Image)(resources.GetObject("screen4.Image")));
            this.screen4.Location = new System.Drawing.Point(96, 208);
            this.screen4.Name = "screen4";
            this.screen4.Size = new System.Drawing.Size(32, 32);
            this.screen4.TabIndex = 32;
            this.screen4.TabStop = false;
            // 
            // ecu4b
            // 
            this.ecu4b.Image = ((System.Drawing.Image)(resources.GetObject("ecu4b.Image")));
            this.ecu4b.Location = new System.Drawing.Point(16, 208);
            this.ecu4b.Name = "ecu4b";
            this.ecu4b.Size = new System.Drawing.Size(32, 32);
            this.ecu4b.TabIndex = 33;
            this.ecu4b.TabStop = false;
            // 
            // arrow6b
            // 
            this.arrow6b.Image = ((System.Drawing.Image)(resources.GetObject("arrow6b.Image")));
            this.arrow6b.Location = new System.Drawing.Point(56, 208);
            this.arrow6b.Name = "arrow6b";
            this.arrow6b.Size = new System.Drawing.Size(32, 32);
            this.arrow6b.TabIndex = 34;
            this.arrow6b.TabStop = false;
            // 
            // screen4b
            // 
            this.screen4b.Image = ((System.Drawing.Image)(resources.GetObject("screen4b.Image")));
            this.screen4b.Location = new System.Drawing.Point(96, 208);
            this.screen4b.Name = "screen4b";
            this.screen4b.Size = new System.Drawing.Size(32, 32);
            this.screen4b.TabIndex = 35;
            this.screen4b.TabStop = false;
            // 
            // screen3b
            // 
            this.screen3b.Image = ((System.Drawing.Image)(resources.GetObject("screen3b.Image")));
            this.screen3b.Location = new System.Drawing.Point(16, 168);
            this.screen3b.Name = "screen3b";
            this.screen3b.Size = new System.Drawing.Size(32, 32);
            this.screen3b.TabIndex = 36;
            this.screen3b.TabStop = false;
            // 
            // arrow5b
            // 
            this.arrow5b.Image = ((System.Drawing.Image)(resources.GetObject("arrow5b.Image")));
            this.arrow5b.Location = new System.Drawing.Point(56, 168);
            this.arrow5b.Name = "arrow5b";
            this.arrow5b.Size = new System.Drawing.Size(32, 32);
            this.arrow5b.TabIndex = 37;
            this.arrow5b.TabStop = false;
            // 
            // ecu3b
            // 
            this.ecu3b.Image = ((System.Drawing.Image)(resources.GetObject("ecu3b.Image")));
            this.ecu3b.Location = new System.Drawing.Point(96, 168);
            this.ecu3b.Name = "ecu3b";
            this.ecu3b.Size = new System.Drawing.Size(32, 32);
            this.ecu3b.TabIndex = 38;
            this.ecu3b.TabStop = false;
            // 
            // ecu2b
            // 
            this.ecu2b.Image = ((System.Drawing.Image)(resources.GetObject("ecu2b.Image")));
            this.ecu2b.Location = new System.Drawing.Point(16, 128);
            this.ecu2b.Name = "ecu2b";
            this.ecu2b.Size = new System.Drawing.Size(32, 32);
            this.ecu2b.TabIndex = 39;
            this.ecu2b.TabStop = false;
            // 
            // ecu1b
            // 
            this.ecu1b.Image = ((System.Drawing.Image)(resources.GetObject("ecu1b.Image")));
            this.ecu1b.Location = new System.Drawing.Point(176, 88);
            this.ecu1b.Name = "ecu1b";
            this.ecu1b.Size = new System.Drawing.Size(32, 32);
            this.ecu1b.TabIndex = 40;
            this.ecu1b.TabStop = false;
            // 
            // arrow2b
            // 
            this.arrow2b.Image = ((System.Drawing.Image)(resources.GetObject("arrow2b.Image")));
            this.arrow2b.Location = new System.Drawing.Point(136, 88);
            this.arrow2b.Name = "arrow2b";
            this.arrow2b.Size = new System.Drawing.Size(32, 32);
            this.arrow2b.TabIndex = 41;
            this.arrow2b.TabStop = false;
            // 
            // arrow3b
            // 
            this.arrow3b.Image = ((System.Drawing.Image)(resources.GetObject("arrow3b.Image")));
            this.arrow3b.Location = new System.Drawing.Point(56, 128);
            this.arrow3b.Name = "arrow3b";
            this.arrow3b.Size = new System.Drawing.Size(32, 32);
            this.arrow3b.TabIndex = 42;
            this.arrow3b.TabStop = false;
            // 
            // frmTransferData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(398, 292);
            this.Controls.Add(this.arrow3b);
            this.Controls.Add(this.arrow2b);
            this.Controls.Add(this.ecu1b);
            this.Controls.Add(this.ecu2b);
            this.Controls.Add(this.ecu3b);
            this.Controls.Add(this.arrow5b);
            this.Controls.Add(this.screen3b);
            this.Controls.Add(this.screen4b);
            this.Controls.Add(this.arrow6b);
            this.Controls.Add(this.ecu4b);
            this.Controls.Add(this.screen4);
            this.Controls.Add(this.screen3);
            this.Controls.Add(this.pictureBox14);
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.ecu1);
            this.Controls.Add(this.ecu3);
            this.Controls.Add(this.ecu4);
            this.Controls.Add(this.ecu2);
            this.Controls.Add(this.arrow6);
            this.Controls.Add(this.arrow5);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.arrow3);
            this.Controls.Add(this.arrow2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.rbetos);
            this.Controls.Add(this.rbstoe);
            this.Controls.Add(this.rbstof);
            this.Controls.Add(this.rbftos);
            this.Controls.Add(this.btnOffline);
            this.Controls.Add(this.btnOnline);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Transfer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTransferData_Load);
            this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
		/// The form is hidden rather than closed, so the instance can be shown again. btnCancel's
		/// DialogResult is Cancel, and it is also the form's CancelButton, so Escape ends here too.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void ToCheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// All four radio buttons sit directly on the form, so checking one clears the others. For
		/// example, SetState(false) checks rbftos, and ScreenToFile then reads false.
		/// </summary>
		public void SetState(bool bSave)
		{
			if (bSave)
				this.rbstof.Checked = true;
			else
				this.rbftos.Checked = true;

		}

		/// <summary>
		/// Each property reads one radio button's Checked state. rbstof starts checked, so
		/// ScreenToFile is true until the user or SetState picks another option.
		/// </summary>
		public bool FileToScreen
		{
			get {
				return rbftos.Checked;
				}
		}
		public bool ScreenToFile
		{
			get {
				return rbstof.Checked;
				}
		}
		public bool ScreenToECU
		{
			get {
				return rbstoe.Checked;
				}
		}
		public bool ECUToScreen
		{
			get {
				return rbetos.Checked;
				}
		}
		private void FromCheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// btnOK's DialogResult is OK, so a modal caller sees OK after Close.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmTransferData_Load(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Each diagram row draws two picture boxes at the same location, for example ecu1 and
        /// ecu1b at (176, 88). Each pair gets opposite Visible values here, so only the online or
        /// the offline image of each row shows.
        /// </summary>
        public void Online( bool bOnline )
        {
            // Only the button for the mode not currently active is enabled.
            btnOnline.Enabled = !(bOnline);
            btnOffline.Enabled = (bOnline);

            arrow2.Visible = bOnline;
            ecu1.Visible = bOnline;
            arrow2b.Visible = !bOnline;
            ecu1b.Visible = !bOnline;

            rbftos.Text = (bOnline) ?
                "Open File to Screen and ECU" : "Open File to Screen";

            ecu2.Visible = bOnline;
            arrow3.Visible = bOnline;
            ecu2b.Visible = !bOnline;
            arrow3b.Visible = !bOnline;
            rbstof.Text = (bOnline) ?

                "Save Screen to file from ECU" :"Save Screen to File";

            screen3.Visible = bOnline;
            arrow5.Visible = bOnline;
            ecu3.Visible = bOnline;
            screen3b.Visible = !bOnline;
            arrow5b.Visible = !bOnline;
            ecu3b.Visible = !bOnline;
            // The screen-to-ECU and ECU-to-screen options can be selected only while online.
            rbstoe.Enabled = (bOnline);

            ecu4.Visible = bOnline;
            arrow6.Visible = bOnline;
            screen4.Visible = bOnline;
            ecu4b.Visible = !bOnline;
            arrow6b.Visible = !bOnline;
            screen4b.Visible = !bOnline;
            rbetos.Enabled =  (bOnline);
        }

        /// <summary>
        /// Passes true to every handler subscribed through ChangeOnlineState. The subscriber is
        /// expected to call Online to update this form.
        /// </summary>
        private void OnClickOnline(object sender, System.EventArgs e)
        {
            ac(true);

        }

        /// <summary>
        /// Same as OnClickOnline, but passes false.
        /// </summary>
        private void OnClickOffline(object sender, System.EventArgs e)
        {
            ac(false);

        }

    }
}
