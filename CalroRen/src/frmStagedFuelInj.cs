/*
 * Lays out a borderless panel of one overall trim knob and nine ON/OFF switches, and hands every
 * user action to a shared WolfGenericHandlers object together with the frmGrid stored in the
 * form's Tag. Knob turns, switch clicks and becoming visible each go through that helper, so this
 * form keeps no values of its own. The constructor registers on frmGrid's type-level
 * OnAfterGridChange event, and each grid change is treated like the form becoming visible again.
 * Restore asks the same frmGrid to restore its state.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CalroRen
{
	/// <summary>
	/// Summary description for frmStagedFuelInj.
	/// </summary>
	public class frmStagedFuelInj : System.Windows.Forms.Form
	{
		private GALDALOR.Instruments.Common.ImageCollection ImageCollection1;
		private GALDALOR.Instruments.Knob.KnobScale aScale1;
		/// <summary>
		/// bScale1, with bdial1, bannular1, bangularTick1, bangularTickGreen and bcaption1, is the
		/// set attached to knobStagedFuelInjOverall; its scale starts at -10, labels every 1 and
		/// snaps in steps of 0.5.
		/// </summary>
		private GALDALOR.Instruments.Knob.KnobScale bScale1;
		private GALDALOR.Instruments.Knob.KnobScale cScale1;
		private GALDALOR.Instruments.Knob.KnobScale dScale1;
		private GALDALOR.Instruments.Knob.KnobScale eScale1;
		private GALDALOR.Instruments.Knob.KnobScale fScale1;
		private GALDALOR.Instruments.Knob.KnobScale iScale1;
		private GALDALOR.Instruments.Knob.KnobScale hScale1;
		private GALDALOR.Instruments.Knob.Dial adial1;
		private GALDALOR.Instruments.Knob.Dial bdial1;
		private GALDALOR.Instruments.Knob.Dial cdial1;
		private GALDALOR.Instruments.Knob.Dial ddial1;
		private GALDALOR.Instruments.Knob.Dial edial1;
		private GALDALOR.Instruments.Knob.Dial fdial1;
		private GALDALOR.Instruments.Knob.Dial idial1;
		private GALDALOR.Instruments.Knob.Dial hdial1;
		private GALDALOR.Instruments.Common.AngularTick aangularTick1;
		private GALDALOR.Instruments.Common.AngularTick bangularTick1;
		private GALDALOR.Instruments.Common.AngularTick cangularTick1;
		private GALDALOR.Instruments.Common.AngularTick dangularTick1;
		private GALDALOR.Instruments.Common.AngularTick eangularTick1;
		private GALDALOR.Instruments.Common.AngularTick fangularTick1;
		private GALDALOR.Instruments.Common.AngularTick iangularTick1;
		private GALDALOR.Instruments.Common.AngularTick hangularTick1;
		private GALDALOR.Instruments.Common.Annular aannular1;
		private GALDALOR.Instruments.Common.Annular bannular1;
		private GALDALOR.Instruments.Common.Annular cannular1;
		private GALDALOR.Instruments.Common.Annular dannular1;
		private GALDALOR.Instruments.Common.Annular eannular1;
		private GALDALOR.Instruments.Common.Annular fannular1;
		private GALDALOR.Instruments.Common.Annular iannular1;
		private GALDALOR.Instruments.Common.Annular hannular1;
		private GALDALOR.Instruments.Common.AngularTick aangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick bangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick cangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick dangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick eangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick fangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick iangularTickGreen;
		private GALDALOR.Instruments.Common.AngularTick hangularTickGreen;
		private GALDALOR.Instruments.Common.Caption acaption1;
		private GALDALOR.Instruments.Common.Caption bcaption1;
		private GALDALOR.Instruments.Common.Caption ccaption1;
		private GALDALOR.Instruments.Common.Caption dcaption1;
		private GALDALOR.Instruments.Common.Caption ecaption1;
		private GALDALOR.Instruments.Common.Caption fcaption1;
		private GALDALOR.Instruments.Common.Caption icaption1;
		private GALDALOR.Instruments.Common.Caption hcaption1;
		private System.Windows.Forms.Button btnRestore;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox2;
		private GALDALOR.Instruments.Common.Caption jcaption1;
		private GALDALOR.Instruments.Knob.KnobScale jScale1;
		private GALDALOR.Instruments.Common.Annular jannular1;
		private GALDALOR.Instruments.Knob.Dial jdial1;
		private GALDALOR.Instruments.Common.AngularTick jangularTick1;
		private GALDALOR.Instruments.Common.AngularTick jangularTickGreen;
		private GALDALOR.Instruments.Common.Caption kcaption1;
		private GALDALOR.Instruments.Knob.KnobScale kScale1;
		private GALDALOR.Instruments.Common.Annular kannular1;
		private GALDALOR.Instruments.Knob.Dial kdial1;
		private GALDALOR.Instruments.Common.AngularTick kangularTick1;
		private GALDALOR.Instruments.Common.AngularTick kangularTickGreen;
		private System.Windows.Forms.Label label2;
		private GALDALOR.Instruments.Knob.Knob knobStagedFuelInjOverall;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInjOn;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj1On;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj2On;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj3On;
		private System.Windows.Forms.Label label6;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj4On;
		private System.Windows.Forms.Label label7;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj5On;
		private System.Windows.Forms.Label label8;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj6On;
		private System.Windows.Forms.Label label9;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj7On;
		private System.Windows.Forms.Label label11;
		private GALDALOR.Instruments.Toggle.Switch switchStagedFuelInj8On;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Hashtable htSizeLocation = new Hashtable();
		/// <summary>
		/// Shared helper that receives the knob, switch and visibility events; each call passes it
		/// the frmGrid held in Tag.
		/// </summary>
		private WolfGenericHandlers wgh = new WolfGenericHandlers();

		public frmStagedFuelInj()
		{
			// The event is reached through the frmGrid type rather than an instance, so every
			// instance of this form is called on each grid change.
			frmGrid.OnAfterGridChange+=new frmGrid.GridChanged(AfterGridChanged);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
				if (components != null) 
					components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStagedFuelInj));
			this.ImageCollection1 = new GALDALOR.Instruments.Common.ImageCollection();
			this.dcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.dScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.dannular1 = new GALDALOR.Instruments.Common.Annular();
			this.ddial1 = new GALDALOR.Instruments.Knob.Dial();
			this.dangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.dangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.acaption1 = new GALDALOR.Instruments.Common.Caption();
			this.aScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.aannular1 = new GALDALOR.Instruments.Common.Annular();
			this.adial1 = new GALDALOR.Instruments.Knob.Dial();
			this.aangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.aangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.ecaption1 = new GALDALOR.Instruments.Common.Caption();
			this.eScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.eannular1 = new GALDALOR.Instruments.Common.Annular();
			this.edial1 = new GALDALOR.Instruments.Knob.Dial();
			this.eangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.eangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.knobStagedFuelInjOverall = new GALDALOR.Instruments.Knob.Knob();
			this.bcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.bScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.bannular1 = new GALDALOR.Instruments.Common.Annular();
			this.bdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.bangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.bangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.fcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.fScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.fannular1 = new GALDALOR.Instruments.Common.Annular();
			this.fdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.fangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.fangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.ccaption1 = new GALDALOR.Instruments.Common.Caption();
			this.cScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.cannular1 = new GALDALOR.Instruments.Common.Annular();
			this.cdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.cangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.cangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.label1 = new System.Windows.Forms.Label();
			this.hcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.hScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.hannular1 = new GALDALOR.Instruments.Common.Annular();
			this.hdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.hangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.hangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.btnRestore = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj8On = new GALDALOR.Instruments.Toggle.Switch();
			this.label12 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj7On = new GALDALOR.Instruments.Toggle.Switch();
			this.label11 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj6On = new GALDALOR.Instruments.Toggle.Switch();
			this.label9 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj5On = new GALDALOR.Instruments.Toggle.Switch();
			this.label8 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj4On = new GALDALOR.Instruments.Toggle.Switch();
			this.label7 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj3On = new GALDALOR.Instruments.Toggle.Switch();
			this.label6 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj2On = new GALDALOR.Instruments.Toggle.Switch();
			this.label5 = new System.Windows.Forms.Label();
			this.switchStagedFuelInj1On = new GALDALOR.Instruments.Toggle.Switch();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.switchStagedFuelInjOn = new GALDALOR.Instruments.Toggle.Switch();
			this.label10 = new System.Windows.Forms.Label();
			this.icaption1 = new GALDALOR.Instruments.Common.Caption();
			this.iScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.iannular1 = new GALDALOR.Instruments.Common.Annular();
			this.idial1 = new GALDALOR.Instruments.Knob.Dial();
			this.iangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.iangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.jcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.jScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.jannular1 = new GALDALOR.Instruments.Common.Annular();
			this.jdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.jangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.jangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.kcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.kScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.kannular1 = new GALDALOR.Instruments.Common.Annular();
			this.kdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.kangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.kangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			((System.ComponentModel.ISupportInitialize)(this.knobStagedFuelInjOverall)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImageCollection1
			// 
			this.ImageCollection1.DataStream = ((GALDALOR.Instruments.Common.XMLDataType)(resources.GetObject("ImageCollection1.DataStream")));
			// 
			// dcaption1
			// 
			this.dcaption1.CaptionAntiAlias = true;
			this.dcaption1.Color = System.Drawing.Color.CadetBlue;
			this.dcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.dcaption1.MultilineSpacing = 0F;
			this.dcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.dcaption1.Text = "0.0";
			this.dcaption1.Text3D = true;
			// 
			// dScale1
			// 
			this.dScale1.Annulars.Add(this.dannular1);
			this.dScale1.Dials.Add(this.ddial1);
			this.dScale1.IsMinValueNegative = true;
			this.dScale1.MinValue = -10;
			this.dScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.dScale1.Ticks.Add(this.dangularTick1);
			this.dScale1.Ticks.Add(this.dangularTickGreen);
			// 
			// dannular1
			// 
			this.dannular1.BackColor = System.Drawing.Color.Red;
			this.dannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.dannular1.InnerRadius = 0.83F;
			this.dannular1.OuterRadius = 0.95F;
			this.dannular1.StopValue = 0;
			// 
			// ddial1
			// 
			this.ddial1.BackColor = System.Drawing.Color.Black;
			this.ddial1.BorderColor = System.Drawing.Color.DimGray;
			this.ddial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.ddial1.Clip = true;
			this.ddial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.ddial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.ddial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.ddial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.ddial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.ddial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.ddial1.Marker.MarkInnerRadius = 0.7F;
			this.ddial1.Marker.MarkOuterRadius = 0.95F;
			this.ddial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.ddial1.Radius = 0.77F;
			this.ddial1.SnapIncrement = 0.5;
			// 
			// dangularTick1
			// 
			this.dangularTick1.BackColor = System.Drawing.Color.Blue;
			this.dangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.dangularTick1.Delta = 1F;
			this.dangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.dangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.dangularTick1.InnerRadius = 0.8F;
			this.dangularTick1.IsStartValueNegative = true;
			this.dangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.dangularTick1.LabelRadius = 1.1F;
			this.dangularTick1.OuterRadius = 0.97F;
			this.dangularTick1.StartValue = -10;
			this.dangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.dangularTick1.Width = 0.1F;
			// 
			// dangularTickGreen
			// 
			this.dangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.dangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.dangularTickGreen.Delta = 1F;
			this.dangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.dangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.dangularTickGreen.InnerRadius = 0.8F;
			this.dangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.dangularTickGreen.LabelRadius = 1.1F;
			this.dangularTickGreen.LabelVisible = false;
			this.dangularTickGreen.OuterRadius = 0.97F;
			this.dangularTickGreen.StopValue = 0;
			this.dangularTickGreen.Width = 0.15F;
			// 
			// acaption1
			// 
			this.acaption1.CaptionAntiAlias = true;
			this.acaption1.Color = System.Drawing.Color.CadetBlue;
			this.acaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.acaption1.MultilineSpacing = 0F;
			this.acaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.acaption1.Text = "0.0";
			this.acaption1.Text3D = true;
			// 
			// aScale1
			// 
			this.aScale1.Annulars.Add(this.aannular1);
			this.aScale1.Dials.Add(this.adial1);
			this.aScale1.IsMinValueNegative = true;
			this.aScale1.MinValue = -10;
			this.aScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.aScale1.Ticks.Add(this.aangularTick1);
			this.aScale1.Ticks.Add(this.aangularTickGreen);
			// 
			// aannular1
			// 
			this.aannular1.BackColor = System.Drawing.Color.Red;
			this.aannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.aannular1.InnerRadius = 0.83F;
			this.aannular1.OuterRadius = 0.95F;
			this.aannular1.StopValue = 0;
			// 
			// adial1
			// 
			this.adial1.BackColor = System.Drawing.Color.Black;
			this.adial1.BorderColor = System.Drawing.Color.DimGray;
			this.adial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.adial1.Clip = true;
			this.adial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.adial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.adial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.adial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.adial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.adial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.adial1.Marker.MarkInnerRadius = 0.7F;
			this.adial1.Marker.MarkOuterRadius = 0.95F;
			this.adial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.adial1.Radius = 0.77F;
			this.adial1.SnapIncrement = 0.5;
			// 
			// aangularTick1
			// 
			this.aangularTick1.BackColor = System.Drawing.Color.Blue;
			this.aangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.aangularTick1.Delta = 1F;
			this.aangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.aangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.aangularTick1.InnerRadius = 0.8F;
			this.aangularTick1.IsStartValueNegative = true;
			this.aangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.aangularTick1.LabelRadius = 1.1F;
			this.aangularTick1.OuterRadius = 0.97F;
			this.aangularTick1.StartValue = -10;
			this.aangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.aangularTick1.Width = 0.1F;
			// 
			// aangularTickGreen
			// 
			this.aangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.aangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.aangularTickGreen.Delta = 1F;
			this.aangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.aangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.aangularTickGreen.InnerRadius = 0.8F;
			this.aangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.aangularTickGreen.LabelRadius = 1.1F;
			this.aangularTickGreen.LabelVisible = false;
			this.aangularTickGreen.OuterRadius = 0.97F;
			this.aangularTickGreen.StopValue = 0;
			this.aangularTickGreen.Width = 0.15F;
			// 
			// ecaption1
			// 
			this.ecaption1.CaptionAntiAlias = true;
			this.ecaption1.Color = System.Drawing.Color.CadetBlue;
			this.ecaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.ecaption1.MultilineSpacing = 0F;
			this.ecaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.ecaption1.Text = "0.0";
			this.ecaption1.Text3D = true;
			// 
			// eScale1
			// 
			this.eScale1.Annulars.Add(this.eannular1);
			this.eScale1.Dials.Add(this.edial1);
			this.eScale1.IsMinValueNegative = true;
			this.eScale1.MinValue = -10;
			this.eScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.eScale1.Ticks.Add(this.eangularTick1);
			this.eScale1.Ticks.Add(this.eangularTickGreen);
			// 
			// eannular1
			// 
			this.eannular1.BackColor = System.Drawing.Color.Red;
			this.eannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.eannular1.InnerRadius = 0.83F;
			this.eannular1.OuterRadius = 0.95F;
			this.eannular1.StopValue = 0;
			// 
			// edial1
			// 
			this.edial1.BackColor = System.Drawing.Color.Black;
			this.edial1.BorderColor = System.Drawing.Color.DimGray;
			this.edial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.edial1.Clip = true;
			this.edial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.edial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.edial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.edial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.edial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.edial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.edial1.Marker.MarkInnerRadius = 0.7F;
			this.edial1.Marker.MarkOuterRadius = 0.95F;
			this.edial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.edial1.Radius = 0.77F;
			this.edial1.SnapIncrement = 0.5;
			// 
			// eangularTick1
			// 
			this.eangularTick1.BackColor = System.Drawing.Color.Blue;
			this.eangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.eangularTick1.Delta = 1F;
			this.eangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.eangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.eangularTick1.InnerRadius = 0.8F;
			this.eangularTick1.IsStartValueNegative = true;
			this.eangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.eangularTick1.LabelRadius = 1.1F;
			this.eangularTick1.OuterRadius = 0.97F;
			this.eangularTick1.StartValue = -10;
			this.eangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.eangularTick1.Width = 0.1F;
			// 
			// eangularTickGreen
			// 
			this.eangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.eangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.eangularTickGreen.Delta = 1F;
			this.eangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.eangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.eangularTickGreen.InnerRadius = 0.8F;
			this.eangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.eangularTickGreen.LabelRadius = 1.1F;
			this.eangularTickGreen.LabelVisible = false;
			this.eangularTickGreen.OuterRadius = 0.97F;
			this.eangularTickGreen.StopValue = 0;
			this.eangularTickGreen.Width = 0.15F;
			// 
			// knobStagedFuelInjOverall
			// 
			this.knobStagedFuelInjOverall.AntiAlias = true;
			this.knobStagedFuelInjOverall.BackColor = System.Drawing.Color.Black;
			this.knobStagedFuelInjOverall.Captions.Add(this.bcaption1);
			this.knobStagedFuelInjOverall.Images = this.ImageCollection1;
			this.knobStagedFuelInjOverall.Location = new System.Drawing.Point(536, 32);
			this.knobStagedFuelInjOverall.Name = "knobStagedFuelInjOverall";
			this.knobStagedFuelInjOverall.Scales.Add(this.bScale1);
			this.knobStagedFuelInjOverall.Size = new System.Drawing.Size(130, 130);
			this.knobStagedFuelInjOverall.TabIndex = 7;
			this.knobStagedFuelInjOverall.Turn += new System.EventHandler(this.TurnKnob);
			// 
			// bcaption1
			// 
			this.bcaption1.CaptionAntiAlias = true;
			this.bcaption1.Color = System.Drawing.Color.CadetBlue;
			this.bcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.bcaption1.MultilineSpacing = 0F;
			this.bcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.bcaption1.Text = "0.0";
			this.bcaption1.Text3D = true;
			// 
			// bScale1
			// 
			this.bScale1.Annulars.Add(this.bannular1);
			this.bScale1.Dials.Add(this.bdial1);
			this.bScale1.IsMinValueNegative = true;
			this.bScale1.MinValue = -10;
			this.bScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.bScale1.Ticks.Add(this.bangularTick1);
			this.bScale1.Ticks.Add(this.bangularTickGreen);
			// 
			// bannular1
			// 
			this.bannular1.BackColor = System.Drawing.Color.Red;
			this.bannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.bannular1.InnerRadius = 0.83F;
			this.bannular1.OuterRadius = 0.95F;
			this.bannular1.StopValue = 0;
			// 
			// bdial1
			// 
			this.bdial1.BackColor = System.Drawing.Color.Black;
			this.bdial1.BorderColor = System.Drawing.Color.DimGray;
			this.bdial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.bdial1.Clip = true;
			this.bdial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.bdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.bdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.bdial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.bdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.bdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.bdial1.Marker.MarkInnerRadius = 0.7F;
			this.bdial1.Marker.MarkOuterRadius = 0.95F;
			this.bdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.bdial1.Radius = 0.77F;
			this.bdial1.SnapIncrement = 0.5;
			// 
			// bangularTick1
			// 
			this.bangularTick1.BackColor = System.Drawing.Color.Blue;
			this.bangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.bangularTick1.Delta = 1F;
			this.bangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.bangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.bangularTick1.InnerRadius = 0.8F;
			this.bangularTick1.IsStartValueNegative = true;
			this.bangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.bangularTick1.LabelRadius = 1.1F;
			this.bangularTick1.OuterRadius = 0.97F;
			this.bangularTick1.StartValue = -10;
			this.bangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.bangularTick1.Width = 0.1F;
			// 
			// bangularTickGreen
			// 
			this.bangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.bangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.bangularTickGreen.Delta = 1F;
			this.bangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.bangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.bangularTickGreen.InnerRadius = 0.8F;
			this.bangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.bangularTickGreen.LabelRadius = 1.1F;
			this.bangularTickGreen.LabelVisible = false;
			this.bangularTickGreen.OuterRadius = 0.97F;
			this.bangularTickGreen.StopValue = 0;
			this.bangularTickGreen.Width = 0.15F;
			// 
			// fcaption1
			// 
			this.fcaption1.CaptionAntiAlias = true;
			this.fcaption1.Color = System.Drawing.Color.CadetBlue;
			this.fcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.fcaption1.MultilineSpacing = 0F;
			this.fcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.fcaption1.Text = "0.0";
			this.fcaption1.Text3D = true;
			// 
			// fScale1
			// 
			this.fScale1.Annulars.Add(this.fannular1);
			this.fScale1.Dials.Add(this.fdial1);
			this.fScale1.IsMinValueNegative = true;
			this.fScale1.MinValue = -10;
			this.fScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.fScale1.Ticks.Add(this.fangularTick1);
			this.fScale1.Ticks.Add(this.fangularTickGreen);
			// 
			// fannular1
			// 
			this.fannular1.BackColor = System.Drawing.Color.Red;
			this.fannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.fannular1.InnerRadius = 0.83F;
			this.fannular1.OuterRadius = 0.95F;
			this.fannular1.StopValue = 0;
			// 
			// fdial1
			// 
			this.fdial1.BackColor = System.Drawing.Color.Black;
			this.fdial1.BorderColor = System.Drawing.Color.DimGray;
			this.fdial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.fdial1.Clip = true;
			this.fdial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.fdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.fdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.fdial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.fdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.fdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.fdial1.Marker.MarkInnerRadius = 0.7F;
			this.fdial1.Marker.MarkOuterRadius = 0.95F;
			this.fdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.fdial1.Radius = 0.77F;
			this.fdial1.SnapIncrement = 0.5;
			// 
			// fangularTick1
			// 
			this.fangularTick1.BackColor = System.Drawing.Color.Blue;
			this.fangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.fangularTick1.Delta = 1F;
			this.fangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.fangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.fangularTick1.InnerRadius = 0.8F;
			this.fangularTick1.IsStartValueNegative = true;
			this.fangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.fangularTick1.LabelRadius = 1.1F;
			this.fangularTick1.OuterRadius = 0.97F;
			this.fangularTick1.StartValue = -10;
			this.fangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.fangularTick1.Width = 0.1F;
			// 
			// fangularTickGreen
			// 
			this.fangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.fangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.fangularTickGreen.Delta = 1F;
			this.fangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.fangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.fangularTickGreen.InnerRadius = 0.8F;
			this.fangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.fangularTickGreen.LabelRadius = 1.1F;
			this.fangularTickGreen.LabelVisible = false;
			this.fangularTickGreen.OuterRadius = 0.97F;
			this.fangularTickGreen.StopValue = 0;
			this.fangularTickGreen.Width = 0.15F;
			// 
			// ccaption1
			// 
			this.ccaption1.CaptionAntiAlias = true;
			this.ccaption1.Color = System.Drawing.Color.CadetBlue;
			this.ccaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.ccaption1.MultilineSpacing = 0F;
			this.ccaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.ccaption1.Text = "0.0";
			this.ccaption1.Text3D = true;
			// 
			// cScale1
			// 
			this.cScale1.Annulars.Add(this.cannular1);
			this.cScale1.Dials.Add(this.cdial1);
			this.cScale1.IsMinValueNegative = true;
			this.cScale1.MinValue = -10;
			this.cScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.cScale1.Ticks.Add(this.cangularTick1);
			this.cScale1.Ticks.Add(this.cangularTickGreen);
			// 
			// cannular1
			// 
			this.cannular1.BackColor = System.Drawing.Color.Red;
			this.cannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.cannular1.InnerRadius = 0.83F;
			this.cannular1.OuterRadius = 0.95F;
			this.cannular1.StopValue = 0;
			// 
			// cdial1
			// 
			this.cdial1.BackColor = System.Drawing.Color.Black;
			this.cdial1.BorderColor = System.Drawing.Color.DimGray;
			this.cdial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.cdial1.Clip = true;
			this.cdial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.cdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.cdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.cdial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.cdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.cdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.cdial1.Marker.MarkInnerRadius = 0.7F;
			this.cdial1.Marker.MarkOuterRadius = 0.95F;
			this.cdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.cdial1.Radius = 0.77F;
			this.cdial1.SnapIncrement = 0.5;
			// 
			// cangularTick1
			// 
			this.cangularTick1.BackColor = System.Drawing.Color.Blue;
			this.cangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.cangularTick1.Delta = 1F;
			this.cangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.cangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.cangularTick1.InnerRadius = 0.8F;
			this.cangularTick1.IsStartValueNegative = true;
			this.cangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.cangularTick1.LabelRadius = 1.1F;
			this.cangularTick1.OuterRadius = 0.97F;
			this.cangularTick1.StartValue = -10;
			this.cangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.cangularTick1.Width = 0.1F;
			// 
			// cangularTickGreen
			// 
			this.cangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.cangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.cangularTickGreen.Delta = 1F;
			this.cangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.cangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.cangularTickGreen.InnerRadius = 0.8F;
			this.cangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.cangularTickGreen.LabelRadius = 1.1F;
			this.cangularTickGreen.LabelVisible = false;
			this.cangularTickGreen.OuterRadius = 0.97F;
			this.cangularTickGreen.StopValue = 0;
			this.cangularTickGreen.Width = 0.15F;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Silver;
			this.label1.Location = new System.Drawing.Point(112, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(408, 24);
			this.label1.TabIndex = 19;
			this.label1.Text = "Staged Fuel Injection";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// hcaption1
			// 
			this.hcaption1.CaptionAntiAlias = true;
			this.hcaption1.Color = System.Drawing.Color.CadetBlue;
			this.hcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.hcaption1.MultilineSpacing = 0F;
			this.hcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.hcaption1.Text = "0.0";
			this.hcaption1.Text3D = true;
			// 
			// hScale1
			// 
			this.hScale1.Annulars.Add(this.hannular1);
			this.hScale1.Dials.Add(this.hdial1);
			this.hScale1.MaxValue = 100;
			this.hScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.hScale1.Ticks.Add(this.hangularTick1);
			this.hScale1.Ticks.Add(this.hangularTickGreen);
			// 
			// hannular1
			// 
			this.hannular1.BackColor = System.Drawing.Color.Red;
			this.hannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.hannular1.InnerRadius = 0.83F;
			this.hannular1.OuterRadius = 0.95F;
			this.hannular1.StopValue = 0;
			// 
			// hdial1
			// 
			this.hdial1.BackColor = System.Drawing.Color.Black;
			this.hdial1.BorderColor = System.Drawing.Color.DimGray;
			this.hdial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.hdial1.Clip = true;
			this.hdial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.hdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.hdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.hdial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.hdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.hdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.hdial1.Marker.MarkInnerRadius = 0.7F;
			this.hdial1.Marker.MarkOuterRadius = 0.95F;
			this.hdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.hdial1.Radius = 0.77F;
			this.hdial1.SnapIncrement = 0.5;
			// 
			// hangularTick1
			// 
			this.hangularTick1.BackColor = System.Drawing.Color.Blue;
			this.hangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.hangularTick1.Delta = 10F;
			this.hangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.hangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.hangularTick1.InnerRadius = 0.8F;
			this.hangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.hangularTick1.LabelRadius = 1.1F;
			this.hangularTick1.OuterRadius = 0.97F;
			this.hangularTick1.StopValue = 100;
			this.hangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.hangularTick1.Width = 0.1F;
			// 
			// hangularTickGreen
			// 
			this.hangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.hangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.hangularTickGreen.Delta = 1F;
			this.hangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.hangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.hangularTickGreen.InnerRadius = 0.8F;
			this.hangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.hangularTickGreen.LabelRadius = 1.1F;
			this.hangularTickGreen.LabelVisible = false;
			this.hangularTickGreen.OuterRadius = 0.97F;
			this.hangularTickGreen.StopValue = 0;
			this.hangularTickGreen.Width = 0.15F;
			// 
			// btnRestore
			// 
			this.btnRestore.BackColor = System.Drawing.Color.DimGray;
			this.btnRestore.ForeColor = System.Drawing.Color.White;
			this.btnRestore.Location = new System.Drawing.Point(8, 8);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(56, 23);
			this.btnRestore.TabIndex = 23;
			this.btnRestore.Text = "Restore";
			this.btnRestore.Click += new System.EventHandler(this.OnRestore);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Black;
			this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Silver;
			this.label4.Location = new System.Drawing.Point(544, 160);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 24);
			this.label4.TabIndex = 24;
			this.label4.Text = "Percent";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj8On);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj7On);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj6On);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj5On);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj4On);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj3On);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj2On);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.switchStagedFuelInj1On);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.knobStagedFuelInjOverall);
			this.groupBox2.Controls.Add(this.switchStagedFuelInjOn);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.ForeColor = System.Drawing.Color.Silver;
			this.groupBox2.Location = new System.Drawing.Point(72, 192);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(728, 192);
			this.groupBox2.TabIndex = 33;
			this.groupBox2.TabStop = false;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Black;
			this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.Silver;
			this.label13.Location = new System.Drawing.Point(216, 48);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(208, 24);
			this.label13.TabIndex = 59;
			this.label13.Text = "Staged Activate:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj8On
			// 
			this.switchStagedFuelInj8On.AntiAlias = true;
			this.switchStagedFuelInj8On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj8On.Location = new System.Drawing.Point(464, 96);
			this.switchStagedFuelInj8On.Name = "switchStagedFuelInj8On";
			this.switchStagedFuelInj8On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj8On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj8On.OffText = "OFF";
			this.switchStagedFuelInj8On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj8On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj8On.OnText = "ON";
			this.switchStagedFuelInj8On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj8On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj8On.Click += new System.EventHandler(this.OnClick);
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Black;
			this.label12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.Silver;
			this.label12.Location = new System.Drawing.Point(464, 72);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 24);
			this.label12.TabIndex = 57;
			this.label12.Text = "Inj 8:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj7On
			// 
			this.switchStagedFuelInj7On.AntiAlias = true;
			this.switchStagedFuelInj7On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj7On.Location = new System.Drawing.Point(416, 96);
			this.switchStagedFuelInj7On.Name = "switchStagedFuelInj7On";
			this.switchStagedFuelInj7On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj7On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj7On.OffText = "OFF";
			this.switchStagedFuelInj7On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj7On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj7On.OnText = "ON";
			this.switchStagedFuelInj7On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj7On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj7On.Click += new System.EventHandler(this.OnClick);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Black;
			this.label11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.Silver;
			this.label11.Location = new System.Drawing.Point(416, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 24);
			this.label11.TabIndex = 54;
			this.label11.Text = "Inj 7:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj6On
			// 
			this.switchStagedFuelInj6On.AntiAlias = true;
			this.switchStagedFuelInj6On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj6On.Location = new System.Drawing.Point(368, 96);
			this.switchStagedFuelInj6On.Name = "switchStagedFuelInj6On";
			this.switchStagedFuelInj6On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj6On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj6On.OffText = "OFF";
			this.switchStagedFuelInj6On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj6On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj6On.OnText = "ON";
			this.switchStagedFuelInj6On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj6On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj6On.Click += new System.EventHandler(this.OnClick);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Black;
			this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.Silver;
			this.label9.Location = new System.Drawing.Point(368, 72);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 24);
			this.label9.TabIndex = 51;
			this.label9.Text = "Inj 6:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj5On
			// 
			this.switchStagedFuelInj5On.AntiAlias = true;
			this.switchStagedFuelInj5On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj5On.Location = new System.Drawing.Point(320, 96);
			this.switchStagedFuelInj5On.Name = "switchStagedFuelInj5On";
			this.switchStagedFuelInj5On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj5On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj5On.OffText = "OFF";
			this.switchStagedFuelInj5On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj5On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj5On.OnText = "ON";
			this.switchStagedFuelInj5On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj5On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj5On.Click += new System.EventHandler(this.OnClick);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Black;
			this.label8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.Silver;
			this.label8.Location = new System.Drawing.Point(320, 72);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 24);
			this.label8.TabIndex = 48;
			this.label8.Text = "Inj 5:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj4On
			// 
			this.switchStagedFuelInj4On.AntiAlias = true;
			this.switchStagedFuelInj4On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj4On.Location = new System.Drawing.Point(272, 96);
			this.switchStagedFuelInj4On.Name = "switchStagedFuelInj4On";
			this.switchStagedFuelInj4On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj4On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj4On.OffText = "OFF";
			this.switchStagedFuelInj4On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj4On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj4On.OnText = "ON";
			this.switchStagedFuelInj4On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj4On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj4On.Click += new System.EventHandler(this.OnClick);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Black;
			this.label7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.Silver;
			this.label7.Location = new System.Drawing.Point(272, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 24);
			this.label7.TabIndex = 45;
			this.label7.Text = "Inj 4:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj3On
			// 
			this.switchStagedFuelInj3On.AntiAlias = true;
			this.switchStagedFuelInj3On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj3On.Location = new System.Drawing.Point(224, 96);
			this.switchStagedFuelInj3On.Name = "switchStagedFuelInj3On";
			this.switchStagedFuelInj3On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj3On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj3On.OffText = "OFF";
			this.switchStagedFuelInj3On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj3On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj3On.OnText = "ON";
			this.switchStagedFuelInj3On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj3On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj3On.Click += new System.EventHandler(this.OnClick);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Black;
			this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.Silver;
			this.label6.Location = new System.Drawing.Point(224, 72);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 24);
			this.label6.TabIndex = 42;
			this.label6.Text = "Inj 3:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj2On
			// 
			this.switchStagedFuelInj2On.AntiAlias = true;
			this.switchStagedFuelInj2On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj2On.Location = new System.Drawing.Point(176, 96);
			this.switchStagedFuelInj2On.Name = "switchStagedFuelInj2On";
			this.switchStagedFuelInj2On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj2On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj2On.OffText = "OFF";
			this.switchStagedFuelInj2On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj2On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj2On.OnText = "ON";
			this.switchStagedFuelInj2On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj2On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj2On.Click += new System.EventHandler(this.OnClick);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Black;
			this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Silver;
			this.label5.Location = new System.Drawing.Point(176, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 24);
			this.label5.TabIndex = 38;
			this.label5.Text = "Inj 2:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInj1On
			// 
			this.switchStagedFuelInj1On.AntiAlias = true;
			this.switchStagedFuelInj1On.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInj1On.Location = new System.Drawing.Point(128, 96);
			this.switchStagedFuelInj1On.Name = "switchStagedFuelInj1On";
			this.switchStagedFuelInj1On.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInj1On.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInj1On.OffText = "OFF";
			this.switchStagedFuelInj1On.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInj1On.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInj1On.OnText = "ON";
			this.switchStagedFuelInj1On.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInj1On.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInj1On.Click += new System.EventHandler(this.OnClick);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Black;
			this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.Silver;
			this.label3.Location = new System.Drawing.Point(120, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 24);
			this.label3.TabIndex = 36;
			this.label3.Text = "Inj 1:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Black;
			this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.Silver;
			this.label2.Location = new System.Drawing.Point(528, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(152, 24);
			this.label2.TabIndex = 34;
			this.label2.Text = "Overall Trim";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// switchStagedFuelInjOn
			// 
			this.switchStagedFuelInjOn.AntiAlias = true;
			this.switchStagedFuelInjOn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.switchStagedFuelInjOn.Location = new System.Drawing.Point(48, 96);
			this.switchStagedFuelInjOn.Name = "switchStagedFuelInjOn";
			this.switchStagedFuelInjOn.OffBorderColor = System.Drawing.Color.SteelBlue;
			this.switchStagedFuelInjOn.OffColor = System.Drawing.Color.Navy;
			this.switchStagedFuelInjOn.OffText = "OFF";
			this.switchStagedFuelInjOn.OnBorderColor = System.Drawing.Color.Maroon;
			this.switchStagedFuelInjOn.OnColor = System.Drawing.Color.Red;
			this.switchStagedFuelInjOn.OnText = "ON";
			this.switchStagedFuelInjOn.Size = new System.Drawing.Size(40, 24);
			this.switchStagedFuelInjOn.TextFont = new System.Drawing.Font("MS Reference Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.switchStagedFuelInjOn.Click += new System.EventHandler(this.OnClick);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Black;
			this.label10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.Silver;
			this.label10.Location = new System.Drawing.Point(16, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(104, 48);
			this.label10.TabIndex = 30;
			this.label10.Text = "Staged Fuel Injection:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// icaption1
			// 
			this.icaption1.CaptionAntiAlias = true;
			this.icaption1.Color = System.Drawing.Color.CadetBlue;
			this.icaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.icaption1.MultilineSpacing = 0F;
			this.icaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.icaption1.Text = "0.0";
			this.icaption1.Text3D = true;
			// 
			// iScale1
			// 
			this.iScale1.Annulars.Add(this.iannular1);
			this.iScale1.Dials.Add(this.idial1);
			this.iScale1.MaxValue = 32;
			this.iScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.iScale1.Ticks.Add(this.iangularTick1);
			this.iScale1.Ticks.Add(this.iangularTickGreen);
			// 
			// iannular1
			// 
			this.iannular1.BackColor = System.Drawing.Color.Red;
			this.iannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.iannular1.InnerRadius = 0.83F;
			this.iannular1.OuterRadius = 0.95F;
			this.iannular1.StopValue = 0;
			// 
			// idial1
			// 
			this.idial1.BackColor = System.Drawing.Color.Black;
			this.idial1.BorderColor = System.Drawing.Color.DimGray;
			this.idial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.idial1.Clip = true;
			this.idial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.idial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.idial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.idial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.idial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.idial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.idial1.Marker.MarkInnerRadius = 0.7F;
			this.idial1.Marker.MarkOuterRadius = 0.95F;
			this.idial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.idial1.Radius = 0.77F;
			this.idial1.SnapIncrement = 0.5;
			// 
			// iangularTick1
			// 
			this.iangularTick1.BackColor = System.Drawing.Color.Blue;
			this.iangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.iangularTick1.Delta = 2F;
			this.iangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.iangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.iangularTick1.InnerRadius = 0.8F;
			this.iangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.iangularTick1.LabelRadius = 1.1F;
			this.iangularTick1.OuterRadius = 0.97F;
			this.iangularTick1.StopValue = 32;
			this.iangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.iangularTick1.Width = 0.1F;
			// 
			// iangularTickGreen
			// 
			this.iangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.iangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.iangularTickGreen.Delta = 1F;
			this.iangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.iangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.iangularTickGreen.InnerRadius = 0.8F;
			this.iangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.iangularTickGreen.LabelRadius = 1.1F;
			this.iangularTickGreen.LabelVisible = false;
			this.iangularTickGreen.OuterRadius = 0.97F;
			this.iangularTickGreen.StopValue = 0;
			this.iangularTickGreen.Width = 0.15F;
			// 
			// jcaption1
			// 
			this.jcaption1.CaptionAntiAlias = true;
			this.jcaption1.Color = System.Drawing.Color.CadetBlue;
			this.jcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.jcaption1.MultilineSpacing = 0F;
			this.jcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.jcaption1.Text = "0.0";
			this.jcaption1.Text3D = true;
			// 
			// jScale1
			// 
			this.jScale1.Annulars.Add(this.jannular1);
			this.jScale1.Dials.Add(this.jdial1);
			this.jScale1.MaxValue = 107;
			this.jScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.jScale1.Ticks.Add(this.jangularTick1);
			this.jScale1.Ticks.Add(this.jangularTickGreen);
			// 
			// jannular1
			// 
			this.jannular1.BackColor = System.Drawing.Color.Red;
			this.jannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.jannular1.InnerRadius = 0.83F;
			this.jannular1.OuterRadius = 0.95F;
			this.jannular1.StopValue = 0;
			// 
			// jdial1
			// 
			this.jdial1.BackColor = System.Drawing.Color.Black;
			this.jdial1.BorderColor = System.Drawing.Color.DimGray;
			this.jdial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.jdial1.Clip = true;
			this.jdial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.jdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.jdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.jdial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.jdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.jdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.jdial1.Marker.MarkInnerRadius = 0.7F;
			this.jdial1.Marker.MarkOuterRadius = 0.95F;
			this.jdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.jdial1.Radius = 0.77F;
			this.jdial1.SnapIncrement = 0.5;
			// 
			// jangularTick1
			// 
			this.jangularTick1.BackColor = System.Drawing.Color.Blue;
			this.jangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.jangularTick1.Delta = 10F;
			this.jangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.jangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.jangularTick1.InnerRadius = 0.8F;
			this.jangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.jangularTick1.LabelRadius = 1.1F;
			this.jangularTick1.OuterRadius = 0.97F;
			this.jangularTick1.StopValue = 100;
			this.jangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.jangularTick1.Width = 0.1F;
			// 
			// jangularTickGreen
			// 
			this.jangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.jangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.jangularTickGreen.Delta = 1F;
			this.jangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.jangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.jangularTickGreen.InnerRadius = 0.8F;
			this.jangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.jangularTickGreen.LabelRadius = 1.1F;
			this.jangularTickGreen.LabelVisible = false;
			this.jangularTickGreen.OuterRadius = 0.97F;
			this.jangularTickGreen.StopValue = 0;
			this.jangularTickGreen.Width = 0.15F;
			// 
			// kcaption1
			// 
			this.kcaption1.CaptionAntiAlias = true;
			this.kcaption1.Color = System.Drawing.Color.CadetBlue;
			this.kcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.kcaption1.MultilineSpacing = 0F;
			this.kcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
			this.kcaption1.Text = "0.0";
			this.kcaption1.Text3D = true;
			// 
			// kScale1
			// 
			this.kScale1.Annulars.Add(this.kannular1);
			this.kScale1.Dials.Add(this.kdial1);
			this.kScale1.MaxValue = 107;
			this.kScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.kScale1.Ticks.Add(this.kangularTick1);
			this.kScale1.Ticks.Add(this.kangularTickGreen);
			// 
			// kannular1
			// 
			this.kannular1.BackColor = System.Drawing.Color.Red;
			this.kannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.kannular1.InnerRadius = 0.83F;
			this.kannular1.OuterRadius = 0.95F;
			this.kannular1.StopValue = 0;
			// 
			// kdial1
			// 
			this.kdial1.BackColor = System.Drawing.Color.Black;
			this.kdial1.BorderColor = System.Drawing.Color.DimGray;
			this.kdial1.BorderType = GALDALOR.Instruments.Common.BorderType.DoubleRaised;
			this.kdial1.Clip = true;
			this.kdial1.FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			this.kdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.kdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.kdial1.Marker.BorderColor = System.Drawing.Color.Blue;
			this.kdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Single;
			this.kdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.kdial1.Marker.MarkInnerRadius = 0.7F;
			this.kdial1.Marker.MarkOuterRadius = 0.95F;
			this.kdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.FullWedge;
			this.kdial1.Radius = 0.77F;
			this.kdial1.SnapIncrement = 0.5;
			// 
			// kangularTick1
			// 
			this.kangularTick1.BackColor = System.Drawing.Color.Blue;
			this.kangularTick1.BorderColor = System.Drawing.Color.Blue;
			this.kangularTick1.Delta = 10F;
			this.kangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			this.kangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.kangularTick1.InnerRadius = 0.8F;
			this.kangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.kangularTick1.LabelRadius = 1.1F;
			this.kangularTick1.OuterRadius = 0.97F;
			this.kangularTick1.StopValue = 100;
			this.kangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Linear;
			this.kangularTick1.Width = 0.1F;
			// 
			// kangularTickGreen
			// 
			this.kangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.kangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.kangularTickGreen.Delta = 1F;
			this.kangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			this.kangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.kangularTickGreen.InnerRadius = 0.8F;
			this.kangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.kangularTickGreen.LabelRadius = 1.1F;
			this.kangularTickGreen.LabelVisible = false;
			this.kangularTickGreen.OuterRadius = 0.97F;
			this.kangularTickGreen.StopValue = 0;
			this.kangularTickGreen.Width = 0.15F;
			// 
			// frmStagedFuelInj
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(872, 582);
			this.Controls.Add(this.btnRestore);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmStagedFuelInj";
			this.Text = "Form1";
			this.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.knobStagedFuelInjOverall)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Raised by knobStagedFuelInjOverall's Turn event; the sender tells the helper which knob
		/// moved. The cast passes a null Tag through as null, but throws InvalidCastException if
		/// Tag holds anything other than a frmGrid.
		/// </summary>
		private void TurnKnob(object sender, System.EventArgs e)
		{
			wgh.TurnKnob((frmGrid)Tag, sender, e);
		}
		
		private void OnVisibleChanged(object sender, System.EventArgs e)
		{
			// A hidden form skips the refresh; it runs later through VisibleChanged when the form
			// is shown again.
			if (Visible)
				wgh.OnVisible(this, (frmGrid)Tag, sender, e);
		}

		/// <summary>
		/// One handler is wired to all nine switches, from switchStagedFuelInjOn through
		/// switchStagedFuelInj8On, so the helper must tell them apart by sender.
		/// </summary>
		private void OnClick(object sender, System.EventArgs e)
		{
			wgh.OnClick((frmGrid)Tag, sender, e);
		}

		/// <summary>
		/// The changed node is ignored. Every grid change reruns the visible refresh, passing the
		/// form itself as sender and null EventArgs, so nothing downstream may read e on this path.
		/// </summary>
		public void AfterGridChanged(WolfTreeNode wtn)
		{
			OnVisibleChanged(this, null);
		}

		private void OnRestore(object sender, System.EventArgs e)
		{
			// Restore does nothing while Tag is null.
			frmGrid fg = (frmGrid)Tag;
			if (fg != null)
				fg.RestoreState();
		}
	}
}
