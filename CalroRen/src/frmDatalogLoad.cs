/*
 * A small dialog with two progress bars: one tracks series loaded and the other tracks data points
 * within the current series. The constructor sets each bar's maximum. The caller then steps the
 * bars and resets the data bar between series.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalroRen
{
    public class frmDatalogLoad : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar pbSeries;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar pbData;
        private System.Windows.Forms.Label label2;

        public void IncrementSeries()
        {
            // The ProgressBar Value setter throws ArgumentOutOfRangeException past Maximum, so
            // this call can succeed at most max_series times.
            pbSeries.Value++;
        }

        public void ResetData()
        {
            // Call this before each new series so that IncrementData can run to max_data again.
            pbData.Value = 0;
        }

        public void IncrementData()
        {
            pbData.Value++;
        }

        private System.ComponentModel.Container components = null;

		/// <summary>
		/// The bars are created inside InitializeComponent, so the range settings have to come
		/// after it.
		/// </summary>
		public frmDatalogLoad(int max_series, int max_data)
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();

            pbSeries.Minimum = 0;
            pbSeries.Maximum = max_series;
            pbData.Minimum = 0;
            pbData.Maximum = max_data;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            this.pbSeries = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.pbData = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbSeries
            // 
            this.pbSeries.Location = new System.Drawing.Point(16, 32);
            this.pbSeries.Name = "pbSeries";
            this.pbSeries.Size = new System.Drawing.Size(256, 23);
            this.pbSeries.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Series Progress";
            // 
            // pbData
            // 
            this.pbData.Location = new System.Drawing.Point(16, 88);
            this.pbData.Name = "pbData";
            this.pbData.Size = new System.Drawing.Size(256, 23);
            this.pbData.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Data Progress";
            // 
            // frmDatalogLoad
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(312, 134);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pbData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbSeries);
            this.Name = "frmDatalogLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Initializing Chart Data";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
		#endregion
    }
}
