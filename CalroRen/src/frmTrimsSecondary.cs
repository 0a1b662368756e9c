/*
 * Builds a borderless black form of fuel-trim knobs. Nine knobs sit in a grid in one group box,
 * placed between RPM labels along the bottom and load labels down the side. A tenth, overall knob
 * spanning -50 to 50 sits in a second group box. The form holds no trim logic itself: knob turns,
 * visibility changes and grid-change notices all go to a shared WolfGenericHandlers instance along
 * with the frmGrid kept in the form's Tag, so Tag must hold a frmGrid, or null, before any handler
 * fires. On load it records every control's location and the form size so OnSize can later spread
 * controls out in proportion to a resize.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GALDALOR.Instruments.AGauge;
using GALDALOR.Instruments.LED;
using GALDALOR.Instruments.NumericLed;
using GALDALOR.Instruments.Knob;
using GALDALOR.Instruments.LGauge;
using GALDALOR.Instruments.Common;


namespace CalroRen
{
	public class frmTrimsSecondary : System.Windows.Forms.Form
	{
		/// <summary>
		/// Bottom-left knob of the three-by-three grid in groupBox2, under the lowest RPM label and
		/// beside the lowest load label; the other eight grid knobs follow by their Location in
		/// InitializeComponent. Each grid scale starts at -10, with the dial snapping in 0.5 steps.
		/// </summary>
		private GALDALOR.Instruments.Knob.Knob knobFTLL;
		private GALDALOR.Instruments.Common.ImageCollection ImageCollection1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTLLScale1;
		private GALDALOR.Instruments.Knob.Dial knobFTLLdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLLangularTick1;
		private GALDALOR.Instruments.Common.Annular knobFTLLannular1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLLangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTLLcaption1;
		private GALDALOR.Instruments.Common.Caption caption1;
		private GALDALOR.Instruments.Common.Caption caption2;
		private GALDALOR.Instruments.Common.Caption caption3;
		private GALDALOR.Instruments.Common.Caption caption4;
		private GALDALOR.Instruments.Common.Caption caption5;
		private GALDALOR.Instruments.Common.Caption caption6;
		private GALDALOR.Instruments.Common.Caption caption7;
		private GALDALOR.Instruments.Common.Caption caption8;
		private GALDALOR.Instruments.Common.Caption caption9;
		private GALDALOR.Instruments.Common.Caption caption10;
		private GALDALOR.Instruments.Knob.Knob knobFTLM;
		private GALDALOR.Instruments.Common.Caption knobFTLMcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTLMScale1;
		private GALDALOR.Instruments.Common.Annular knobFTLMannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTLMdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLMangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLMangularTickGreen;
		private GALDALOR.Instruments.Knob.Knob knobFTLH;
		private GALDALOR.Instruments.Common.Caption knobFTLHcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTLHScale1;
		private GALDALOR.Instruments.Common.Annular knobFTLHannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTLHdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLHangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLHangularTickGreen;
		private System.Windows.Forms.Label labelLowRPM;
		private GALDALOR.Instruments.Knob.Knob knobFTML;
		private GALDALOR.Instruments.Common.Caption knobFTMLcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTMLScale1;
		private GALDALOR.Instruments.Common.Annular knobFTMLannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTMLdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMLangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMLangularTickGreen;
		private GALDALOR.Instruments.Knob.Knob knobFTMM;
		private GALDALOR.Instruments.Common.Caption knobFTMMcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTMMScale1;
		private GALDALOR.Instruments.Common.Annular knobFTMMannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTMMdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMMangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMMangularTickGreen;
		private GALDALOR.Instruments.Knob.Knob knobFTMH;
		private GALDALOR.Instruments.Common.Caption knobFTMHcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTMHScale1;
		private GALDALOR.Instruments.Common.Annular knobFTMHannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTMHdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMHangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMHangularTickGreen;
		private System.Windows.Forms.Label labelLowLoad;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelHighLoad;
		private GALDALOR.Instruments.Knob.Knob knobFTHL;
		private GALDALOR.Instruments.Common.Caption knobFTHLcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTHLScale1;
		private GALDALOR.Instruments.Common.Annular knobFTHLannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTHLdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHLangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHLangularTickGreen;
		private GALDALOR.Instruments.Knob.Knob knobFTHM;
		private GALDALOR.Instruments.Common.Caption knobFTHMcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTHMScale1;
		private GALDALOR.Instruments.Common.Annular knobFTHMannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTHMdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHMangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHMangularTickGreen;
		private GALDALOR.Instruments.Knob.Knob knobFTHH;
		private GALDALOR.Instruments.Common.Caption knobFTHHcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTHHScale1;
		private GALDALOR.Instruments.Common.Annular knobFTHHannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTHHdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHHangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHHangularTickGreen;
		private System.Windows.Forms.Label labelHighRPM;
		private System.Windows.Forms.Label labelMidRPM;
		/// <summary>
		/// Unlike the grid knobs, its scale runs from -50 to 50 with labelled ticks every 10, and
		/// label1 beneath it reads "Percent"; it still snaps in 0.5 steps.
		/// </summary>
		private GALDALOR.Instruments.Knob.Knob knobFTOverall;
		private GALDALOR.Instruments.Common.Caption knobFTOverallcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTOverallScale1;
		private GALDALOR.Instruments.Common.Annular knobFTOverallannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTOveralldial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTOverallangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTOverallangularTickGreen;
		private System.Windows.Forms.Label labelOverallTrim;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim1Scale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim1Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim1Tick1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim1band1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim1caption1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim1TickGreen;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim1captionHeader;
		private System.Windows.Forms.Label labelMapTrims;
		private GALDALOR.Instruments.Common.Caption caption11;
		private GALDALOR.Instruments.Common.Caption caption12;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim2caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim2captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim2Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim2band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim2Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim2Tick1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim2TickGreen;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim3caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim3captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim3Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim3band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim3Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim3Tick1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim3TickGreen;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim4caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim4captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim4Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim4band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim4Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim4Tick1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim5caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim5captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim5Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim5band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim5Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim5Tick1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim5TickGreen;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim4TickGreen;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim6caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim6captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim6Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim6band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim6Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim6Tick1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim6TickGreen;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim7caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim7captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim7Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim7band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim7Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim7Tick1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim7TickGreen;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim8caption1;
		private GALDALOR.Instruments.Common.Caption lGaugeTrim8captionHeader;
		private GALDALOR.Instruments.LGauge.LinearScale lGaugeTrim8Scale1;
		private GALDALOR.Instruments.LGauge.Band lGaugeTrim8band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle lGaugeTrim8Needle1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim8Tick1;
		private GALDALOR.Instruments.LGauge.LinearTick lGaugeTrim8Tick2;
		/// <summary>
		/// Its Click runs OnRestore, which hands the restore to the owning grid.
		/// </summary>
		private System.Windows.Forms.Button btnRestore;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// groupBox2 holds the nine grid knobs with their RPM and load labels; groupBox3 holds only
		/// the overall knob and its two labels.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private Label label1;
		/// <summary>
		/// Maps each Control to the SizeLocation captured in OnLoad; OnSize walks its keys, so only
		/// controls present at load are ever moved.
		/// </summary>
		private Hashtable htSizeLocation;
		/// <summary>
		/// One helper instance serves every event handler below, so any state it keeps is shared
		/// across all ten knobs.
		/// </summary>
		private WolfGenericHandlers wgh;
		/// <summary>
		/// Form Size at load time, the denominator for both OnSize scale factors.
		/// </summary>
		private System.Drawing.Size startSize;

		/// <summary>
		/// The table and helper are created before InitializeComponent, so both exist before any
		/// designer-wired event can reach a handler.
		/// </summary>
		public frmTrimsSecondary()
		{
			//
			// Required for Windows Form Designer support
			//
			htSizeLocation = new Hashtable();
			wgh = new WolfGenericHandlers();
			// The event is reached through the frmGrid type rather than an instance, so every
			// raise of it, from any grid, calls AfterGridChanged on this form.
			frmGrid.OnAfterGridChange += new frmGrid.GridChanged(AfterGridChanged);
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTrimsSecondary));
            this.knobFTLL = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTLLcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.ImageCollection1 = new GALDALOR.Instruments.Common.ImageCollection();
            this.knobFTLLScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTLLannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTLLdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTLLangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTLLangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.caption1 = new GALDALOR.Instruments.Common.Caption();
            this.caption2 = new GALDALOR.Instruments.Common.Caption();
            this.caption3 = new GALDALOR.Instruments.Common.Caption();
            this.caption4 = new GALDALOR.Instruments.Common.Caption();
            this.caption5 = new GALDALOR.Instruments.Common.Caption();
            this.caption6 = new GALDALOR.Instruments.Common.Caption();
            this.caption7 = new GALDALOR.Instruments.Common.Caption();
            this.caption8 = new GALDALOR.Instruments.Common.Caption();
            this.caption9 = new GALDALOR.Instruments.Common.Caption();
            this.caption10 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTLM = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTLMcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTLMScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTLMannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTLMdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTLMangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTLMangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTLH = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTLHcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTLHScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTLHannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTLHdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTLHangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTLHangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.labelLowRPM = new System.Windows.Forms.Label();
            this.knobFTML = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTMLcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTMLScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTMLannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTMLdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTMLangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTMLangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTMM = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTMMcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTMMScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTMMannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTMMdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTMMangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTMMangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTMH = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTMHcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTMHScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTMHannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTMHdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTMHangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTMHangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.labelLowLoad = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelHighLoad = new System.Windows.Forms.Label();
            this.knobFTHL = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTHLcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTHLScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTHLannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTHLdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTHLangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTHLangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTHM = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTHMcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTHMScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTHMannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTHMdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTHMangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTHMangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTHH = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTHHcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTHHScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTHHannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTHHdial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTHHangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTHHangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.labelHighRPM = new System.Windows.Forms.Label();
            this.labelMidRPM = new System.Windows.Forms.Label();
            this.labelMapTrims = new System.Windows.Forms.Label();
            this.knobFTOverall = new GALDALOR.Instruments.Knob.Knob();
            this.knobFTOverallcaption1 = new GALDALOR.Instruments.Common.Caption();
            this.knobFTOverallScale1 = new GALDALOR.Instruments.Knob.KnobScale();
            this.knobFTOverallannular1 = new GALDALOR.Instruments.Common.Annular();
            this.knobFTOveralldial1 = new GALDALOR.Instruments.Knob.Dial();
            this.knobFTOverallangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
            this.knobFTOverallangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
            this.labelOverallTrim = new System.Windows.Forms.Label();
            this.lGaugeTrim1caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim1captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim1Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim1band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim1Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim1Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim1TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim2caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim2captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim2Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim2band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim2Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim2Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim2TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim3caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim3captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim3Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim3band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim3Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim3Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim3TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim4caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim4captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim4Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim4band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim4Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim4Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim4TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim5caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim5captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim5Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim5band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim5Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim5Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim5TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim6caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim6captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim6Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim6band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim6Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim6Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim6TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim7caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim7captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim7Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim7band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim7Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim7Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim7TickGreen = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim8caption1 = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim8captionHeader = new GALDALOR.Instruments.Common.Caption();
            this.lGaugeTrim8Scale1 = new GALDALOR.Instruments.LGauge.LinearScale();
            this.lGaugeTrim8band1 = new GALDALOR.Instruments.LGauge.Band();
            this.lGaugeTrim8Needle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
            this.lGaugeTrim8Tick1 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.lGaugeTrim8Tick2 = new GALDALOR.Instruments.LGauge.LinearTick();
            this.caption11 = new GALDALOR.Instruments.Common.Caption();
            this.caption12 = new GALDALOR.Instruments.Common.Caption();
            this.btnRestore = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTLM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTLH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTMH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTHL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTHM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTOverall)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobFTLL
            // 
            this.knobFTLL.AntiAlias = true;
            this.knobFTLL.BackColor = System.Drawing.Color.Black;
            this.knobFTLL.Captions.Add(this.knobFTLLcaption1);
            this.knobFTLL.Images = this.ImageCollection1;
            this.knobFTLL.Location = new System.Drawing.Point(56, 304);
            this.knobFTLL.Name = "knobFTLL";
            this.knobFTLL.Scales.Add(this.knobFTLLScale1);
            this.knobFTLL.Size = new System.Drawing.Size(130, 130);
            this.knobFTLL.TabIndex = 0;
            this.knobFTLL.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTLLcaption1
            // 
            this.knobFTLLcaption1.CaptionAntiAlias = true;
            this.knobFTLLcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTLLcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knobFTLLcaption1.MultilineSpacing = 0F;
            this.knobFTLLcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTLLcaption1.Text = "0.0";
            this.knobFTLLcaption1.Text3D = true;
            // 
            // ImageCollection1
            // 
            this.ImageCollection1.DataStream = ((GALDALOR.Instruments.Common.XMLDataType)(resources.GetObject("ImageCollection1.DataStream")));
            // 
            // knobFTLLScale1
            // 
            this.knobFTLLScale1.Annulars.Add(this.knobFTLLannular1);
            this.knobFTLLScale1.Dials.Add(this.knobFTLLdial1);
            this.knobFTLLScale1.IsMinValueNegative = true;
            this.knobFTLLScale1.MinValue = -10F;
            this.knobFTLLScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTLLScale1.Ticks.Add(this.knobFTLLangularTick1);
            this.knobFTLLScale1.Ticks.Add(this.knobFTLLangularTickGreen);
            // 
            // knobFTLLannular1
            // 
            this.knobFTLLannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTLLannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLLannular1.InnerRadius = 0.83F;
            this.knobFTLLannular1.OuterRadius = 0.95F;
            this.knobFTLLannular1.StopValue = 0F;
            // 
            // knobFTLLdial1
            // 
            this.knobFTLLdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTLLdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTLLdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTLLdial1.Clip = true;
            this.knobFTLLdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTLLdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLLdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTLLdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTLLdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTLLdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLLdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTLLdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTLLdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTLLdial1.Radius = 0.77F;
            this.knobFTLLdial1.SnapIncrement = 0.5D;
            // 
            // knobFTLLangularTick1
            // 
            this.knobFTLLangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTLLangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTLLangularTick1.Delta = 1F;
            this.knobFTLLangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTLLangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLLangularTick1.InnerRadius = 0.8F;
            this.knobFTLLangularTick1.IsStartValueNegative = true;
            this.knobFTLLangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTLLangularTick1.LabelRadius = 1.1F;
            this.knobFTLLangularTick1.OuterRadius = 0.97F;
            this.knobFTLLangularTick1.StartValue = -10F;
            this.knobFTLLangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTLLangularTick1.Width = 0.1F;
            // 
            // knobFTLLangularTickGreen
            // 
            this.knobFTLLangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTLLangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTLLangularTickGreen.Delta = 1F;
            this.knobFTLLangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTLLangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLLangularTickGreen.InnerRadius = 0.8F;
            this.knobFTLLangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTLLangularTickGreen.LabelRadius = 1.1F;
            this.knobFTLLangularTickGreen.LabelVisible = false;
            this.knobFTLLangularTickGreen.OuterRadius = 0.97F;
            this.knobFTLLangularTickGreen.StopValue = 0F;
            this.knobFTLLangularTickGreen.Width = 0.15F;
            // 
            // caption1
            // 
            this.caption1.CaptionAntiAlias = true;
            this.caption1.Color = System.Drawing.Color.CadetBlue;
            this.caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption1.MultilineSpacing = 0F;
            this.caption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption1.Text = "RPM: Low\r\nLoad: Low";
            this.caption1.Text3D = true;
            // 
            // caption2
            // 
            this.caption2.CaptionAntiAlias = true;
            this.caption2.Color = System.Drawing.Color.CadetBlue;
            this.caption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption2.MultilineSpacing = 0F;
            this.caption2.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption2.Text = "RPM: Low\r\nLoad: Low";
            this.caption2.Text3D = true;
            // 
            // caption3
            // 
            this.caption3.CaptionAntiAlias = true;
            this.caption3.Color = System.Drawing.Color.CadetBlue;
            this.caption3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption3.MultilineSpacing = 0F;
            this.caption3.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption3.Text = "RPM: Low\r\nLoad: Low";
            this.caption3.Text3D = true;
            // 
            // caption4
            // 
            this.caption4.CaptionAntiAlias = true;
            this.caption4.Color = System.Drawing.Color.CadetBlue;
            this.caption4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption4.MultilineSpacing = 0F;
            this.caption4.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption4.Text = "RPM: Low\r\nLoad: Low";
            this.caption4.Text3D = true;
            // 
            // caption5
            // 
            this.caption5.CaptionAntiAlias = true;
            this.caption5.Color = System.Drawing.Color.CadetBlue;
            this.caption5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption5.MultilineSpacing = 0F;
            this.caption5.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption5.Text = "RPM: Low\r\nLoad: Low";
            this.caption5.Text3D = true;
            // 
            // caption6
            // 
            this.caption6.CaptionAntiAlias = true;
            this.caption6.Color = System.Drawing.Color.CadetBlue;
            this.caption6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption6.MultilineSpacing = 0F;
            this.caption6.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption6.Text = "RPM: Low\r\nLoad: Low";
            this.caption6.Text3D = true;
            // 
            // caption7
            // 
            this.caption7.CaptionAntiAlias = true;
            this.caption7.Color = System.Drawing.Color.CadetBlue;
            this.caption7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption7.MultilineSpacing = 0F;
            this.caption7.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption7.Text = "RPM: Low\r\nLoad: Low";
            this.caption7.Text3D = true;
            // 
            // caption8
            // 
            this.caption8.CaptionAntiAlias = true;
            this.caption8.Color = System.Drawing.Color.CadetBlue;
            this.caption8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption8.MultilineSpacing = 0F;
            this.caption8.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption8.Text = "RPM: Low\r\nLoad: Low";
            this.caption8.Text3D = true;
            // 
            // caption9
            // 
            this.caption9.CaptionAntiAlias = true;
            this.caption9.Color = System.Drawing.Color.CadetBlue;
            this.caption9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption9.MultilineSpacing = 0F;
            this.caption9.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption9.Text = "RPM: Low\r\nLoad: Low";
            this.caption9.Text3D = true;
            // 
            // caption10
            // 
            this.caption10.CaptionAntiAlias = true;
            this.caption10.Color = System.Drawing.Color.CadetBlue;
            this.caption10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold);
            this.caption10.MultilineSpacing = 0F;
            this.caption10.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.caption10.Text = "RPM: Low\r\nLoad: Low";
            this.caption10.Text3D = true;
            // 
            // knobFTLM
            // 
            this.knobFTLM.AntiAlias = true;
            this.knobFTLM.BackColor = System.Drawing.Color.Black;
            this.knobFTLM.Captions.Add(this.knobFTLMcaption1);
            this.knobFTLM.Images = this.ImageCollection1;
            this.knobFTLM.Location = new System.Drawing.Point(56, 168);
            this.knobFTLM.Name = "knobFTLM";
            this.knobFTLM.Scales.Add(this.knobFTLMScale1);
            this.knobFTLM.Size = new System.Drawing.Size(130, 130);
            this.knobFTLM.TabIndex = 2;
            this.knobFTLM.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTLMcaption1
            // 
            this.knobFTLMcaption1.CaptionAntiAlias = true;
            this.knobFTLMcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTLMcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTLMcaption1.MultilineSpacing = 0F;
            this.knobFTLMcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTLMcaption1.Text = "0.0";
            this.knobFTLMcaption1.Text3D = true;
            // 
            // knobFTLMScale1
            // 
            this.knobFTLMScale1.Annulars.Add(this.knobFTLMannular1);
            this.knobFTLMScale1.Dials.Add(this.knobFTLMdial1);
            this.knobFTLMScale1.IsMinValueNegative = true;
            this.knobFTLMScale1.MinValue = -10F;
            this.knobFTLMScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTLMScale1.Ticks.Add(this.knobFTLMangularTick1);
            this.knobFTLMScale1.Ticks.Add(this.knobFTLMangularTickGreen);
            // 
            // knobFTLMannular1
            // 
            this.knobFTLMannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTLMannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLMannular1.InnerRadius = 0.83F;
            this.knobFTLMannular1.OuterRadius = 0.95F;
            this.knobFTLMannular1.StopValue = 0F;
            // 
            // knobFTLMdial1
            // 
            this.knobFTLMdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTLMdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTLMdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTLMdial1.Clip = true;
            this.knobFTLMdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTLMdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLMdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTLMdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTLMdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTLMdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLMdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTLMdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTLMdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTLMdial1.Radius = 0.77F;
            this.knobFTLMdial1.SnapIncrement = 0.5D;
            // 
            // knobFTLMangularTick1
            // 
            this.knobFTLMangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTLMangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTLMangularTick1.Delta = 1F;
            this.knobFTLMangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTLMangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLMangularTick1.InnerRadius = 0.8F;
            this.knobFTLMangularTick1.IsStartValueNegative = true;
            this.knobFTLMangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTLMangularTick1.LabelRadius = 1.1F;
            this.knobFTLMangularTick1.OuterRadius = 0.97F;
            this.knobFTLMangularTick1.StartValue = -10F;
            this.knobFTLMangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTLMangularTick1.Width = 0.1F;
            // 
            // knobFTLMangularTickGreen
            // 
            this.knobFTLMangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTLMangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTLMangularTickGreen.Delta = 1F;
            this.knobFTLMangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTLMangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLMangularTickGreen.InnerRadius = 0.8F;
            this.knobFTLMangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTLMangularTickGreen.LabelRadius = 1.1F;
            this.knobFTLMangularTickGreen.LabelVisible = false;
            this.knobFTLMangularTickGreen.OuterRadius = 0.97F;
            this.knobFTLMangularTickGreen.StopValue = 0F;
            this.knobFTLMangularTickGreen.Width = 0.15F;
            // 
            // knobFTLH
            // 
            this.knobFTLH.AntiAlias = true;
            this.knobFTLH.BackColor = System.Drawing.Color.Black;
            this.knobFTLH.Captions.Add(this.knobFTLHcaption1);
            this.knobFTLH.Images = this.ImageCollection1;
            this.knobFTLH.Location = new System.Drawing.Point(56, 32);
            this.knobFTLH.Name = "knobFTLH";
            this.knobFTLH.Scales.Add(this.knobFTLHScale1);
            this.knobFTLH.Size = new System.Drawing.Size(130, 130);
            this.knobFTLH.TabIndex = 3;
            this.knobFTLH.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTLHcaption1
            // 
            this.knobFTLHcaption1.CaptionAntiAlias = true;
            this.knobFTLHcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTLHcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTLHcaption1.MultilineSpacing = 0F;
            this.knobFTLHcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTLHcaption1.Text = "0.0";
            this.knobFTLHcaption1.Text3D = true;
            // 
            // knobFTLHScale1
            // 
            this.knobFTLHScale1.Annulars.Add(this.knobFTLHannular1);
            this.knobFTLHScale1.Dials.Add(this.knobFTLHdial1);
            this.knobFTLHScale1.IsMinValueNegative = true;
            this.knobFTLHScale1.MinValue = -10F;
            this.knobFTLHScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTLHScale1.Ticks.Add(this.knobFTLHangularTick1);
            this.knobFTLHScale1.Ticks.Add(this.knobFTLHangularTickGreen);
            // 
            // knobFTLHannular1
            // 
            this.knobFTLHannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTLHannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLHannular1.InnerRadius = 0.83F;
            this.knobFTLHannular1.OuterRadius = 0.95F;
            this.knobFTLHannular1.StopValue = 0F;
            // 
            // knobFTLHdial1
            // 
            this.knobFTLHdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTLHdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTLHdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTLHdial1.Clip = true;
            this.knobFTLHdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTLHdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLHdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTLHdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTLHdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTLHdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLHdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTLHdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTLHdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTLHdial1.Radius = 0.77F;
            this.knobFTLHdial1.SnapIncrement = 0.5D;
            // 
            // knobFTLHangularTick1
            // 
            this.knobFTLHangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTLHangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTLHangularTick1.Delta = 1F;
            this.knobFTLHangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTLHangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLHangularTick1.InnerRadius = 0.8F;
            this.knobFTLHangularTick1.IsStartValueNegative = true;
            this.knobFTLHangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTLHangularTick1.LabelRadius = 1.1F;
            this.knobFTLHangularTick1.OuterRadius = 0.97F;
            this.knobFTLHangularTick1.StartValue = -10F;
            this.knobFTLHangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTLHangularTick1.Width = 0.1F;
            // 
            // knobFTLHangularTickGreen
            // 
            this.knobFTLHangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTLHangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTLHangularTickGreen.Delta = 1F;
            this.knobFTLHangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTLHangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTLHangularTickGreen.InnerRadius = 0.8F;
            this.knobFTLHangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTLHangularTickGreen.LabelRadius = 1.1F;
            this.knobFTLHangularTickGreen.LabelVisible = false;
            this.knobFTLHangularTickGreen.OuterRadius = 0.97F;
            this.knobFTLHangularTickGreen.StopValue = 0F;
            this.knobFTLHangularTickGreen.Width = 0.15F;
            // 
            // labelLowRPM
            // 
            this.labelLowRPM.BackColor = System.Drawing.Color.Black;
            this.labelLowRPM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLowRPM.ForeColor = System.Drawing.Color.Silver;
            this.labelLowRPM.Location = new System.Drawing.Point(72, 440);
            this.labelLowRPM.Name = "labelLowRPM";
            this.labelLowRPM.Size = new System.Drawing.Size(88, 16);
            this.labelLowRPM.TabIndex = 4;
            this.labelLowRPM.Text = "0 RPM";
            this.labelLowRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobFTML
            // 
            this.knobFTML.AntiAlias = true;
            this.knobFTML.BackColor = System.Drawing.Color.Black;
            this.knobFTML.Captions.Add(this.knobFTMLcaption1);
            this.knobFTML.Images = this.ImageCollection1;
            this.knobFTML.Location = new System.Drawing.Point(192, 304);
            this.knobFTML.Name = "knobFTML";
            this.knobFTML.Scales.Add(this.knobFTMLScale1);
            this.knobFTML.Size = new System.Drawing.Size(130, 130);
            this.knobFTML.TabIndex = 5;
            this.knobFTML.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTMLcaption1
            // 
            this.knobFTMLcaption1.CaptionAntiAlias = true;
            this.knobFTMLcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTMLcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTMLcaption1.MultilineSpacing = 0F;
            this.knobFTMLcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTMLcaption1.Text = "0.0";
            this.knobFTMLcaption1.Text3D = true;
            // 
            // knobFTMLScale1
            // 
            this.knobFTMLScale1.Annulars.Add(this.knobFTMLannular1);
            this.knobFTMLScale1.Dials.Add(this.knobFTMLdial1);
            this.knobFTMLScale1.IsMinValueNegative = true;
            this.knobFTMLScale1.MinValue = -10F;
            this.knobFTMLScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTMLScale1.Ticks.Add(this.knobFTMLangularTick1);
            this.knobFTMLScale1.Ticks.Add(this.knobFTMLangularTickGreen);
            // 
            // knobFTMLannular1
            // 
            this.knobFTMLannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTMLannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMLannular1.InnerRadius = 0.83F;
            this.knobFTMLannular1.OuterRadius = 0.95F;
            this.knobFTMLannular1.StopValue = 0F;
            // 
            // knobFTMLdial1
            // 
            this.knobFTMLdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTMLdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTMLdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTMLdial1.Clip = true;
            this.knobFTMLdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTMLdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMLdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTMLdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTMLdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTMLdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMLdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTMLdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTMLdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTMLdial1.Radius = 0.77F;
            this.knobFTMLdial1.SnapIncrement = 0.5D;
            // 
            // knobFTMLangularTick1
            // 
            this.knobFTMLangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTMLangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTMLangularTick1.Delta = 1F;
            this.knobFTMLangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTMLangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMLangularTick1.InnerRadius = 0.8F;
            this.knobFTMLangularTick1.IsStartValueNegative = true;
            this.knobFTMLangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTMLangularTick1.LabelRadius = 1.1F;
            this.knobFTMLangularTick1.OuterRadius = 0.97F;
            this.knobFTMLangularTick1.StartValue = -10F;
            this.knobFTMLangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTMLangularTick1.Width = 0.1F;
            // 
            // knobFTMLangularTickGreen
            // 
            this.knobFTMLangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTMLangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTMLangularTickGreen.Delta = 1F;
            this.knobFTMLangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTMLangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMLangularTickGreen.InnerRadius = 0.8F;
            this.knobFTMLangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTMLangularTickGreen.LabelRadius = 1.1F;
            this.knobFTMLangularTickGreen.LabelVisible = false;
            this.knobFTMLangularTickGreen.OuterRadius = 0.97F;
            this.knobFTMLangularTickGreen.StopValue = 0F;
            this.knobFTMLangularTickGreen.Width = 0.15F;
            // 
            // knobFTMM
            // 
            this.knobFTMM.AntiAlias = true;
            this.knobFTMM.BackColor = System.Drawing.Color.Black;
            this.knobFTMM.Captions.Add(this.knobFTMMcaption1);
            this.knobFTMM.Images = this.ImageCollection1;
            this.knobFTMM.Location = new System.Drawing.Point(192, 168);
            this.knobFTMM.Name = "knobFTMM";
            this.knobFTMM.Scales.Add(this.knobFTMMScale1);
            this.knobFTMM.Size = new System.Drawing.Size(130, 130);
            this.knobFTMM.TabIndex = 6;
            this.knobFTMM.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTMMcaption1
            // 
            this.knobFTMMcaption1.CaptionAntiAlias = true;
            this.knobFTMMcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTMMcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTMMcaption1.MultilineSpacing = 0F;
            this.knobFTMMcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTMMcaption1.Text = "0.0";
            this.knobFTMMcaption1.Text3D = true;
            // 
            // knobFTMMScale1
            // 
            this.knobFTMMScale1.Annulars.Add(this.knobFTMMannular1);
            this.knobFTMMScale1.Dials.Add(this.knobFTMMdial1);
            this.knobFTMMScale1.IsMinValueNegative = true;
            this.knobFTMMScale1.MinValue = -10F;
            this.knobFTMMScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTMMScale1.Ticks.Add(this.knobFTMMangularTick1);
            this.knobFTMMScale1.Ticks.Add(this.knobFTMMangularTickGreen);
            // 
            // knobFTMMannular1
            // 
            this.knobFTMMannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTMMannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMMannular1.InnerRadius = 0.83F;
            this.knobFTMMannular1.OuterRadius = 0.95F;
            this.knobFTMMannular1.StopValue = 0F;
            // 
            // knobFTMMdial1
            // 
            this.knobFTMMdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTMMdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTMMdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTMMdial1.Clip = true;
            this.knobFTMMdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTMMdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMMdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTMMdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTMMdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTMMdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMMdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTMMdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTMMdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTMMdial1.Radius = 0.77F;
            this.knobFTMMdial1.SnapIncrement = 0.5D;
            // 
            // knobFTMMangularTick1
            // 
            this.knobFTMMangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTMMangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTMMangularTick1.Delta = 1F;
            this.knobFTMMangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTMMangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMMangularTick1.InnerRadius = 0.8F;
            this.knobFTMMangularTick1.IsStartValueNegative = true;
            this.knobFTMMangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTMMangularTick1.LabelRadius = 1.1F;
            this.knobFTMMangularTick1.OuterRadius = 0.97F;
            this.knobFTMMangularTick1.StartValue = -10F;
            this.knobFTMMangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTMMangularTick1.Width = 0.1F;
            // 
            // knobFTMMangularTickGreen
            // 
            this.knobFTMMangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTMMangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTMMangularTickGreen.Delta = 1F;
            this.knobFTMMangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTMMangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMMangularTickGreen.InnerRadius = 0.8F;
            this.knobFTMMangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTMMangularTickGreen.LabelRadius = 1.1F;
            this.knobFTMMangularTickGreen.LabelVisible = false;
            this.knobFTMMangularTickGreen.OuterRadius = 0.97F;
            this.knobFTMMangularTickGreen.StopValue = 0F;
            this.knobFTMMangularTickGreen.Width = 0.15F;
            // 
            // knobFTMH
            // 
            this.knobFTMH.AntiAlias = true;
            this.knobFTMH.BackColor = System.Drawing.Color.Black;
            this.knobFTMH.Captions.Add(this.knobFTMHcaption1);
            this.knobFTMH.Images = this.ImageCollection1;
            this.knobFTMH.Location = new System.Drawing.Point(192, 32);
            this.knobFTMH.Name = "knobFTMH";
            this.knobFTMH.Scales.Add(this.knobFTMHScale1);
            this.knobFTMH.Size = new System.Drawing.Size(130, 130);
            this.knobFTMH.TabIndex = 7;
            this.knobFTMH.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTMHcaption1
            // 
            this.knobFTMHcaption1.CaptionAntiAlias = true;
            this.knobFTMHcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTMHcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTMHcaption1.MultilineSpacing = 0F;
            this.knobFTMHcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTMHcaption1.Text = "0.0";
            this.knobFTMHcaption1.Text3D = true;
            // 
            // knobFTMHScale1
            // 
            this.knobFTMHScale1.Annulars.Add(this.knobFTMHannular1);
            this.knobFTMHScale1.Dials.Add(this.knobFTMHdial1);
            this.knobFTMHScale1.IsMinValueNegative = true;
            this.knobFTMHScale1.MinValue = -10F;
            this.knobFTMHScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTMHScale1.Ticks.Add(this.knobFTMHangularTick1);
            this.knobFTMHScale1.Ticks.Add(this.knobFTMHangularTickGreen);
            // 
            // knobFTMHannular1
            // 
            this.knobFTMHannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTMHannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMHannular1.InnerRadius = 0.83F;
            this.knobFTMHannular1.OuterRadius = 0.95F;
            this.knobFTMHannular1.StopValue = 0F;
            // 
            // knobFTMHdial1
            // 
            this.knobFTMHdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTMHdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTMHdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTMHdial1.Clip = true;
            this.knobFTMHdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTMHdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMHdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTMHdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTMHdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTMHdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMHdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTMHdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTMHdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTMHdial1.Radius = 0.77F;
            this.knobFTMHdial1.SnapIncrement = 0.5D;
            // 
            // knobFTMHangularTick1
            // 
            this.knobFTMHangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTMHangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTMHangularTick1.Delta = 1F;
            this.knobFTMHangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTMHangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMHangularTick1.InnerRadius = 0.8F;
            this.knobFTMHangularTick1.IsStartValueNegative = true;
            this.knobFTMHangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTMHangularTick1.LabelRadius = 1.1F;
            this.knobFTMHangularTick1.OuterRadius = 0.97F;
            this.knobFTMHangularTick1.StartValue = -10F;
            this.knobFTMHangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTMHangularTick1.Width = 0.1F;
            // 
            // knobFTMHangularTickGreen
            // 
            this.knobFTMHangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTMHangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTMHangularTickGreen.Delta = 1F;
            this.knobFTMHangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTMHangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTMHangularTickGreen.InnerRadius = 0.8F;
            this.knobFTMHangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTMHangularTickGreen.LabelRadius = 1.1F;
            this.knobFTMHangularTickGreen.LabelVisible = false;
            this.knobFTMHangularTickGreen.OuterRadius = 0.97F;
            this.knobFTMHangularTickGreen.StopValue = 0F;
            this.knobFTMHangularTickGreen.Width = 0.15F;
            // 
            // labelLowLoad
            // 
            this.labelLowLoad.BackColor = System.Drawing.Color.Black;
            this.labelLowLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLowLoad.ForeColor = System.Drawing.Color.Silver;
            this.labelLowLoad.Location = new System.Drawing.Point(8, 352);
            this.labelLowLoad.Name = "labelLowLoad";
            this.labelLowLoad.Size = new System.Drawing.Size(40, 32);
            this.labelLowLoad.TabIndex = 9;
            this.labelLowLoad.Text = "0% Load";
            this.labelLowLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(8, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 32);
            this.label2.TabIndex = 10;
            this.label2.Text = "50% Load";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHighLoad
            // 
            this.labelHighLoad.BackColor = System.Drawing.Color.Black;
            this.labelHighLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHighLoad.ForeColor = System.Drawing.Color.Silver;
            this.labelHighLoad.Location = new System.Drawing.Point(8, 80);
            this.labelHighLoad.Name = "labelHighLoad";
            this.labelHighLoad.Size = new System.Drawing.Size(40, 32);
            this.labelHighLoad.TabIndex = 11;
            this.labelHighLoad.Text = "100% Load";
            this.labelHighLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobFTHL
            // 
            this.knobFTHL.AntiAlias = true;
            this.knobFTHL.BackColor = System.Drawing.Color.Black;
            this.knobFTHL.Captions.Add(this.knobFTHLcaption1);
            this.knobFTHL.Images = this.ImageCollection1;
            this.knobFTHL.Location = new System.Drawing.Point(328, 304);
            this.knobFTHL.Name = "knobFTHL";
            this.knobFTHL.Scales.Add(this.knobFTHLScale1);
            this.knobFTHL.Size = new System.Drawing.Size(130, 130);
            this.knobFTHL.TabIndex = 12;
            this.knobFTHL.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTHLcaption1
            // 
            this.knobFTHLcaption1.CaptionAntiAlias = true;
            this.knobFTHLcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTHLcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTHLcaption1.MultilineSpacing = 0F;
            this.knobFTHLcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTHLcaption1.Text = "0.0";
            this.knobFTHLcaption1.Text3D = true;
            // 
            // knobFTHLScale1
            // 
            this.knobFTHLScale1.Annulars.Add(this.knobFTHLannular1);
            this.knobFTHLScale1.Dials.Add(this.knobFTHLdial1);
            this.knobFTHLScale1.IsMinValueNegative = true;
            this.knobFTHLScale1.MinValue = -10F;
            this.knobFTHLScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTHLScale1.Ticks.Add(this.knobFTHLangularTick1);
            this.knobFTHLScale1.Ticks.Add(this.knobFTHLangularTickGreen);
            // 
            // knobFTHLannular1
            // 
            this.knobFTHLannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTHLannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHLannular1.InnerRadius = 0.83F;
            this.knobFTHLannular1.OuterRadius = 0.95F;
            this.knobFTHLannular1.StopValue = 0F;
            // 
            // knobFTHLdial1
            // 
            this.knobFTHLdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTHLdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTHLdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTHLdial1.Clip = true;
            this.knobFTHLdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTHLdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHLdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTHLdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTHLdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTHLdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHLdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTHLdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTHLdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTHLdial1.Radius = 0.77F;
            this.knobFTHLdial1.SnapIncrement = 0.5D;
            // 
            // knobFTHLangularTick1
            // 
            this.knobFTHLangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTHLangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTHLangularTick1.Delta = 1F;
            this.knobFTHLangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTHLangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHLangularTick1.InnerRadius = 0.8F;
            this.knobFTHLangularTick1.IsStartValueNegative = true;
            this.knobFTHLangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTHLangularTick1.LabelRadius = 1.1F;
            this.knobFTHLangularTick1.OuterRadius = 0.97F;
            this.knobFTHLangularTick1.StartValue = -10F;
            this.knobFTHLangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTHLangularTick1.Width = 0.1F;
            // 
            // knobFTHLangularTickGreen
            // 
            this.knobFTHLangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTHLangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTHLangularTickGreen.Delta = 1F;
            this.knobFTHLangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTHLangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHLangularTickGreen.InnerRadius = 0.8F;
            this.knobFTHLangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTHLangularTickGreen.LabelRadius = 1.1F;
            this.knobFTHLangularTickGreen.LabelVisible = false;
            this.knobFTHLangularTickGreen.OuterRadius = 0.97F;
            this.knobFTHLangularTickGreen.StopValue = 0F;
            this.knobFTHLangularTickGreen.Width = 0.15F;
            // 
            // knobFTHM
            // 
            this.knobFTHM.AntiAlias = true;
            this.knobFTHM.BackColor = System.Drawing.Color.Black;
            this.knobFTHM.Captions.Add(this.knobFTHMcaption1);
            this.knobFTHM.Images = this.ImageCollection1;
            this.knobFTHM.Location = new System.Drawing.Point(328, 168);
            this.knobFTHM.Name = "knobFTHM";
            this.knobFTHM.Scales.Add(this.knobFTHMScale1);
            this.knobFTHM.Size = new System.Drawing.Size(130, 130);
            this.knobFTHM.TabIndex = 13;
            this.knobFTHM.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTHMcaption1
            // 
            this.knobFTHMcaption1.CaptionAntiAlias = true;
            this.knobFTHMcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTHMcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTHMcaption1.MultilineSpacing = 0F;
            this.knobFTHMcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTHMcaption1.Text = "0.0";
            this.knobFTHMcaption1.Text3D = true;
            // 
            // knobFTHMScale1
            // 
            this.knobFTHMScale1.Annulars.Add(this.knobFTHMannular1);
            this.knobFTHMScale1.Dials.Add(this.knobFTHMdial1);
            this.knobFTHMScale1.IsMinValueNegative = true;
            this.knobFTHMScale1.MinValue = -10F;
            this.knobFTHMScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTHMScale1.Ticks.Add(this.knobFTHMangularTick1);
            this.knobFTHMScale1.Ticks.Add(this.knobFTHMangularTickGreen);
            // 
            // knobFTHMannular1
            // 
            this.knobFTHMannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTHMannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHMannular1.InnerRadius = 0.83F;
            this.knobFTHMannular1.OuterRadius = 0.95F;
            this.knobFTHMannular1.StopValue = 0F;
            // 
            // knobFTHMdial1
            // 
            this.knobFTHMdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTHMdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTHMdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTHMdial1.Clip = true;
            this.knobFTHMdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTHMdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHMdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTHMdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTHMdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTHMdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHMdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTHMdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTHMdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTHMdial1.Radius = 0.77F;
            this.knobFTHMdial1.SnapIncrement = 0.5D;
            // 
            // knobFTHMangularTick1
            // 
            this.knobFTHMangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTHMangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTHMangularTick1.Delta = 1F;
            this.knobFTHMangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTHMangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHMangularTick1.InnerRadius = 0.8F;
            this.knobFTHMangularTick1.IsStartValueNegative = true;
            this.knobFTHMangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTHMangularTick1.LabelRadius = 1.1F;
            this.knobFTHMangularTick1.OuterRadius = 0.97F;
            this.knobFTHMangularTick1.StartValue = -10F;
            this.knobFTHMangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTHMangularTick1.Width = 0.1F;
            // 
            // knobFTHMangularTickGreen
            // 
            this.knobFTHMangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTHMangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTHMangularTickGreen.Delta = 1F;
            this.knobFTHMangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTHMangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHMangularTickGreen.InnerRadius = 0.8F;
            this.knobFTHMangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTHMangularTickGreen.LabelRadius = 1.1F;
            this.knobFTHMangularTickGreen.LabelVisible = false;
            this.knobFTHMangularTickGreen.OuterRadius = 0.97F;
            this.knobFTHMangularTickGreen.StopValue = 0F;
            this.knobFTHMangularTickGreen.Width = 0.15F;
            // 
            // knobFTHH
            // 
            this.knobFTHH.AntiAlias = true;
            this.knobFTHH.BackColor = System.Drawing.Color.Black;
            this.knobFTHH.Captions.Add(this.knobFTHHcaption1);
            this.knobFTHH.Images = this.ImageCollection1;
            this.knobFTHH.Location = new System.Drawing.Point(328, 32);
            this.knobFTHH.Name = "knobFTHH";
            this.knobFTHH.Scales.Add(this.knobFTHHScale1);
            this.knobFTHH.Size = new System.Drawing.Size(130, 130);
            this.knobFTHH.TabIndex = 14;
            this.knobFTHH.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTHHcaption1
            // 
            this.knobFTHHcaption1.CaptionAntiAlias = true;
            this.knobFTHHcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTHHcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTHHcaption1.MultilineSpacing = 0F;
            this.knobFTHHcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTHHcaption1.Text = "0.0";
            this.knobFTHHcaption1.Text3D = true;
            // 
            // knobFTHHScale1
            // 
            this.knobFTHHScale1.Annulars.Add(this.knobFTHHannular1);
            this.knobFTHHScale1.Dials.Add(this.knobFTHHdial1);
            this.knobFTHHScale1.IsMinValueNegative = true;
            this.knobFTHHScale1.MinValue = -10F;
            this.knobFTHHScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTHHScale1.Ticks.Add(this.knobFTHHangularTick1);
            this.knobFTHHScale1.Ticks.Add(this.knobFTHHangularTickGreen);
            // 
            // knobFTHHannular1
            // 
            this.knobFTHHannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTHHannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHHannular1.InnerRadius = 0.83F;
            this.knobFTHHannular1.OuterRadius = 0.95F;
            this.knobFTHHannular1.StopValue = 0F;
            // 
            // knobFTHHdial1
            // 
            this.knobFTHHdial1.BackColor = System.Drawing.Color.Black;
            this.knobFTHHdial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTHHdial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTHHdial1.Clip = true;
            this.knobFTHHdial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTHHdial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHHdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTHHdial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTHHdial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTHHdial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHHdial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTHHdial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTHHdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTHHdial1.Radius = 0.77F;
            this.knobFTHHdial1.SnapIncrement = 0.5D;
            // 
            // knobFTHHangularTick1
            // 
            this.knobFTHHangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTHHangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTHHangularTick1.Delta = 1F;
            this.knobFTHHangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTHHangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHHangularTick1.InnerRadius = 0.8F;
            this.knobFTHHangularTick1.IsStartValueNegative = true;
            this.knobFTHHangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTHHangularTick1.LabelRadius = 1.1F;
            this.knobFTHHangularTick1.OuterRadius = 0.97F;
            this.knobFTHHangularTick1.StartValue = -10F;
            this.knobFTHHangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTHHangularTick1.Width = 0.1F;
            // 
            // knobFTHHangularTickGreen
            // 
            this.knobFTHHangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTHHangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTHHangularTickGreen.Delta = 1F;
            this.knobFTHHangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTHHangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTHHangularTickGreen.InnerRadius = 0.8F;
            this.knobFTHHangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTHHangularTickGreen.LabelRadius = 1.1F;
            this.knobFTHHangularTickGreen.LabelVisible = false;
            this.knobFTHHangularTickGreen.OuterRadius = 0.97F;
            this.knobFTHHangularTickGreen.StopValue = 0F;
            this.knobFTHHangularTickGreen.Width = 0.15F;
            // 
            // labelHighRPM
            // 
            this.labelHighRPM.BackColor = System.Drawing.Color.Black;
            this.labelHighRPM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHighRPM.ForeColor = System.Drawing.Color.Silver;
            this.labelHighRPM.Location = new System.Drawing.Point(352, 440);
            this.labelHighRPM.Name = "labelHighRPM";
            this.labelHighRPM.Size = new System.Drawing.Size(74, 16);
            this.labelHighRPM.TabIndex = 15;
            this.labelHighRPM.Text = "8000 RPM";
            this.labelHighRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMidRPM
            // 
            this.labelMidRPM.BackColor = System.Drawing.Color.Black;
            this.labelMidRPM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMidRPM.ForeColor = System.Drawing.Color.Silver;
            this.labelMidRPM.Location = new System.Drawing.Point(216, 440);
            this.labelMidRPM.Name = "labelMidRPM";
            this.labelMidRPM.Size = new System.Drawing.Size(74, 16);
            this.labelMidRPM.TabIndex = 17;
            this.labelMidRPM.Text = "4000 RPM";
            this.labelMidRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMapTrims
            // 
            this.labelMapTrims.BackColor = System.Drawing.Color.Black;
            this.labelMapTrims.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMapTrims.ForeColor = System.Drawing.Color.Silver;
            this.labelMapTrims.Location = new System.Drawing.Point(120, 8);
            this.labelMapTrims.Name = "labelMapTrims";
            this.labelMapTrims.Size = new System.Drawing.Size(272, 24);
            this.labelMapTrims.TabIndex = 19;
            this.labelMapTrims.Text = "Secondary Fuel Map Trims";
            this.labelMapTrims.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobFTOverall
            // 
            this.knobFTOverall.AntiAlias = true;
            this.knobFTOverall.BackColor = System.Drawing.Color.Black;
            this.knobFTOverall.Captions.Add(this.knobFTOverallcaption1);
            this.knobFTOverall.Images = this.ImageCollection1;
            this.knobFTOverall.Location = new System.Drawing.Point(56, 32);
            this.knobFTOverall.Name = "knobFTOverall";
            this.knobFTOverall.Scales.Add(this.knobFTOverallScale1);
            this.knobFTOverall.Size = new System.Drawing.Size(130, 130);
            this.knobFTOverall.TabIndex = 20;
            this.knobFTOverall.Turn += new System.EventHandler(this.TurnKnob);
            // 
            // knobFTOverallcaption1
            // 
            this.knobFTOverallcaption1.CaptionAntiAlias = true;
            this.knobFTOverallcaption1.Color = System.Drawing.Color.CadetBlue;
            this.knobFTOverallcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.knobFTOverallcaption1.MultilineSpacing = 0F;
            this.knobFTOverallcaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, -1.05F, false, true);
            this.knobFTOverallcaption1.Text = "0.0";
            this.knobFTOverallcaption1.Text3D = true;
            // 
            // knobFTOverallScale1
            // 
            this.knobFTOverallScale1.Annulars.Add(this.knobFTOverallannular1);
            this.knobFTOverallScale1.Dials.Add(this.knobFTOveralldial1);
            this.knobFTOverallScale1.IsMinValueNegative = true;
            this.knobFTOverallScale1.MaxValue = 50F;
            this.knobFTOverallScale1.MinValue = -50F;
            this.knobFTOverallScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
            this.knobFTOverallScale1.Ticks.Add(this.knobFTOverallangularTick1);
            this.knobFTOverallScale1.Ticks.Add(this.knobFTOverallangularTickGreen);
            // 
            // knobFTOverallannular1
            // 
            this.knobFTOverallannular1.BackColor = System.Drawing.Color.Red;
            this.knobFTOverallannular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTOverallannular1.InnerRadius = 0.83F;
            this.knobFTOverallannular1.OuterRadius = 0.95F;
            this.knobFTOverallannular1.StopValue = 0F;
            // 
            // knobFTOveralldial1
            // 
            this.knobFTOveralldial1.BackColor = System.Drawing.Color.Black;
            this.knobFTOveralldial1.BorderColor = System.Drawing.Color.DimGray;
            this.knobFTOveralldial1.BorderType = GALDALOR.Instruments.Common.BorderType.RaisedWide;
            this.knobFTOveralldial1.Clip = true;
            this.knobFTOveralldial1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.knobFTOveralldial1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTOveralldial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
            this.knobFTOveralldial1.Marker.BorderColor = System.Drawing.Color.Blue;
            this.knobFTOveralldial1.Marker.BorderType = GALDALOR.Instruments.Common.BorderType.Edge;
            this.knobFTOveralldial1.Marker.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTOveralldial1.Marker.MarkInnerRadius = 0.7F;
            this.knobFTOveralldial1.Marker.MarkOuterRadius = 0.95F;
            this.knobFTOveralldial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Square;
            this.knobFTOveralldial1.Radius = 0.77F;
            this.knobFTOveralldial1.SnapIncrement = 0.5D;
            // 
            // knobFTOverallangularTick1
            // 
            this.knobFTOverallangularTick1.BackColor = System.Drawing.Color.Blue;
            this.knobFTOverallangularTick1.BorderColor = System.Drawing.Color.Blue;
            this.knobFTOverallangularTick1.Delta = 10F;
            this.knobFTOverallangularTick1.Font = new System.Drawing.Font("Arial", 9F);
            this.knobFTOverallangularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTOverallangularTick1.InnerRadius = 0.8F;
            this.knobFTOverallangularTick1.IsStartValueNegative = true;
            this.knobFTOverallangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
            this.knobFTOverallangularTick1.LabelRadius = 1.1F;
            this.knobFTOverallangularTick1.OuterRadius = 0.97F;
            this.knobFTOverallangularTick1.StartValue = -50F;
            this.knobFTOverallangularTick1.StopValue = 50F;
            this.knobFTOverallangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
            this.knobFTOverallangularTick1.Width = 0.1F;
            // 
            // knobFTOverallangularTickGreen
            // 
            this.knobFTOverallangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTOverallangularTickGreen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.knobFTOverallangularTickGreen.Delta = 1F;
            this.knobFTOverallangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.knobFTOverallangularTickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.knobFTOverallangularTickGreen.InnerRadius = 0.8F;
            this.knobFTOverallangularTickGreen.LabelColor = System.Drawing.Color.Black;
            this.knobFTOverallangularTickGreen.LabelRadius = 1.1F;
            this.knobFTOverallangularTickGreen.LabelVisible = false;
            this.knobFTOverallangularTickGreen.OuterRadius = 0.97F;
            this.knobFTOverallangularTickGreen.StopValue = 0F;
            this.knobFTOverallangularTickGreen.Width = 0.15F;
            // 
            // labelOverallTrim
            // 
            this.labelOverallTrim.BackColor = System.Drawing.Color.Black;
            this.labelOverallTrim.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.labelOverallTrim.ForeColor = System.Drawing.Color.Silver;
            this.labelOverallTrim.Location = new System.Drawing.Point(8, 8);
            this.labelOverallTrim.Name = "labelOverallTrim";
            this.labelOverallTrim.Size = new System.Drawing.Size(224, 24);
            this.labelOverallTrim.TabIndex = 21;
            this.labelOverallTrim.Text = "Secondary Overall Fuel Trim";
            this.labelOverallTrim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lGaugeTrim1caption1
            // 
            this.lGaugeTrim1caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim1caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim1caption1.MultilineSpacing = 0F;
            this.lGaugeTrim1caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim1caption1.Text = "0.0";
            this.lGaugeTrim1caption1.Text3D = true;
            // 
            // lGaugeTrim1captionHeader
            // 
            this.lGaugeTrim1captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim1captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim1captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim1captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim1captionHeader.Text = "1";
            // 
            // lGaugeTrim1Scale1
            // 
            this.lGaugeTrim1Scale1.Bands.Add(this.lGaugeTrim1band1);
            this.lGaugeTrim1Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim1Scale1.IsMinValueNegative = true;
            this.lGaugeTrim1Scale1.MinValue = -10F;
            this.lGaugeTrim1Scale1.Needles.Add(this.lGaugeTrim1Needle1);
            this.lGaugeTrim1Scale1.Ticks.Add(this.lGaugeTrim1Tick1);
            this.lGaugeTrim1Scale1.Ticks.Add(this.lGaugeTrim1TickGreen);
            // 
            // lGaugeTrim1band1
            // 
            this.lGaugeTrim1band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim1band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim1band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim1band1.Inner = 0.15F;
            this.lGaugeTrim1band1.Outer = 0.65F;
            this.lGaugeTrim1band1.StartValue = 0F;
            this.lGaugeTrim1band1.StopValue = 0F;
            // 
            // lGaugeTrim1Needle1
            // 
            this.lGaugeTrim1Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim1Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim1Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim1Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim1Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim1Needle1.Inner = 0F;
            this.lGaugeTrim1Needle1.Outer = 0.429F;
            this.lGaugeTrim1Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim1Tick1
            // 
            this.lGaugeTrim1Tick1.AutoCount = 5;
            this.lGaugeTrim1Tick1.AutoTick = false;
            this.lGaugeTrim1Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim1Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim1Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim1Tick1.Delta = 2F;
            this.lGaugeTrim1Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim1Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim1Tick1.IsStartValueNegative = true;
            this.lGaugeTrim1Tick1.LabelAntiAlias = true;
            this.lGaugeTrim1Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim1Tick1.StartValue = -10F;
            this.lGaugeTrim1Tick1.Width = 0.05F;
            // 
            // lGaugeTrim1TickGreen
            // 
            this.lGaugeTrim1TickGreen.AutoCount = 0;
            this.lGaugeTrim1TickGreen.AutoTick = false;
            this.lGaugeTrim1TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim1TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim1TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim1TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim1TickGreen.LabelVisible = false;
            this.lGaugeTrim1TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim2caption1
            // 
            this.lGaugeTrim2caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim2caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim2caption1.MultilineSpacing = 0F;
            this.lGaugeTrim2caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim2caption1.Text = "0.0";
            this.lGaugeTrim2caption1.Text3D = true;
            // 
            // lGaugeTrim2captionHeader
            // 
            this.lGaugeTrim2captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim2captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim2captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim2captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim2captionHeader.Text = "2";
            // 
            // lGaugeTrim2Scale1
            // 
            this.lGaugeTrim2Scale1.Bands.Add(this.lGaugeTrim2band1);
            this.lGaugeTrim2Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim2Scale1.IsMinValueNegative = true;
            this.lGaugeTrim2Scale1.MinValue = -10F;
            this.lGaugeTrim2Scale1.Needles.Add(this.lGaugeTrim2Needle1);
            this.lGaugeTrim2Scale1.Ticks.Add(this.lGaugeTrim2Tick1);
            this.lGaugeTrim2Scale1.Ticks.Add(this.lGaugeTrim2TickGreen);
            // 
            // lGaugeTrim2band1
            // 
            this.lGaugeTrim2band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim2band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim2band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim2band1.Inner = 0.15F;
            this.lGaugeTrim2band1.Outer = 0.65F;
            this.lGaugeTrim2band1.StartValue = 0F;
            this.lGaugeTrim2band1.StopValue = 0F;
            // 
            // lGaugeTrim2Needle1
            // 
            this.lGaugeTrim2Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim2Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim2Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim2Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim2Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim2Needle1.Inner = 0F;
            this.lGaugeTrim2Needle1.Outer = 0.429F;
            this.lGaugeTrim2Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim2Tick1
            // 
            this.lGaugeTrim2Tick1.AutoCount = 5;
            this.lGaugeTrim2Tick1.AutoTick = false;
            this.lGaugeTrim2Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim2Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim2Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim2Tick1.Delta = 2F;
            this.lGaugeTrim2Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim2Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim2Tick1.IsStartValueNegative = true;
            this.lGaugeTrim2Tick1.LabelAntiAlias = true;
            this.lGaugeTrim2Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim2Tick1.StartValue = -10F;
            this.lGaugeTrim2Tick1.Width = 0.05F;
            // 
            // lGaugeTrim2TickGreen
            // 
            this.lGaugeTrim2TickGreen.AutoCount = 0;
            this.lGaugeTrim2TickGreen.AutoTick = false;
            this.lGaugeTrim2TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim2TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim2TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim2TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim2TickGreen.LabelVisible = false;
            this.lGaugeTrim2TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim3caption1
            // 
            this.lGaugeTrim3caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim3caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim3caption1.MultilineSpacing = 0F;
            this.lGaugeTrim3caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim3caption1.Text = "0.0";
            this.lGaugeTrim3caption1.Text3D = true;
            // 
            // lGaugeTrim3captionHeader
            // 
            this.lGaugeTrim3captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim3captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim3captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim3captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim3captionHeader.Text = "3";
            // 
            // lGaugeTrim3Scale1
            // 
            this.lGaugeTrim3Scale1.Bands.Add(this.lGaugeTrim3band1);
            this.lGaugeTrim3Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim3Scale1.IsMinValueNegative = true;
            this.lGaugeTrim3Scale1.MinValue = -10F;
            this.lGaugeTrim3Scale1.Needles.Add(this.lGaugeTrim3Needle1);
            this.lGaugeTrim3Scale1.Ticks.Add(this.lGaugeTrim3Tick1);
            this.lGaugeTrim3Scale1.Ticks.Add(this.lGaugeTrim3TickGreen);
            // 
            // lGaugeTrim3band1
            // 
            this.lGaugeTrim3band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim3band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim3band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim3band1.Inner = 0.15F;
            this.lGaugeTrim3band1.Outer = 0.65F;
            this.lGaugeTrim3band1.StartValue = 0F;
            this.lGaugeTrim3band1.StopValue = 0F;
            // 
            // lGaugeTrim3Needle1
            // 
            this.lGaugeTrim3Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim3Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim3Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim3Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim3Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim3Needle1.Inner = 0F;
            this.lGaugeTrim3Needle1.Outer = 0.429F;
            this.lGaugeTrim3Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim3Tick1
            // 
            this.lGaugeTrim3Tick1.AutoCount = 5;
            this.lGaugeTrim3Tick1.AutoTick = false;
            this.lGaugeTrim3Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim3Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim3Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim3Tick1.Delta = 2F;
            this.lGaugeTrim3Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim3Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim3Tick1.IsStartValueNegative = true;
            this.lGaugeTrim3Tick1.LabelAntiAlias = true;
            this.lGaugeTrim3Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim3Tick1.StartValue = -10F;
            this.lGaugeTrim3Tick1.Width = 0.05F;
            // 
            // lGaugeTrim3TickGreen
            // 
            this.lGaugeTrim3TickGreen.AutoCount = 0;
            this.lGaugeTrim3TickGreen.AutoTick = false;
            this.lGaugeTrim3TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim3TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim3TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim3TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim3TickGreen.LabelVisible = false;
            this.lGaugeTrim3TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim4caption1
            // 
            this.lGaugeTrim4caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim4caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim4caption1.MultilineSpacing = 0F;
            this.lGaugeTrim4caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim4caption1.Text = "0.0";
            this.lGaugeTrim4caption1.Text3D = true;
            // 
            // lGaugeTrim4captionHeader
            // 
            this.lGaugeTrim4captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim4captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim4captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim4captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim4captionHeader.Text = "4";
            // 
            // lGaugeTrim4Scale1
            // 
            this.lGaugeTrim4Scale1.Bands.Add(this.lGaugeTrim4band1);
            this.lGaugeTrim4Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim4Scale1.IsMinValueNegative = true;
            this.lGaugeTrim4Scale1.MinValue = -10F;
            this.lGaugeTrim4Scale1.Needles.Add(this.lGaugeTrim4Needle1);
            this.lGaugeTrim4Scale1.Ticks.Add(this.lGaugeTrim4Tick1);
            this.lGaugeTrim4Scale1.Ticks.Add(this.lGaugeTrim4TickGreen);
            // 
            // lGaugeTrim4band1
            // 
            this.lGaugeTrim4band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim4band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim4band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim4band1.Inner = 0.15F;
            this.lGaugeTrim4band1.Outer = 0.65F;
            this.lGaugeTrim4band1.StartValue = 0F;
            this.lGaugeTrim4band1.StopValue = 0F;
            // 
            // lGaugeTrim4Needle1
            // 
            this.lGaugeTrim4Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim4Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim4Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim4Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim4Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim4Needle1.Inner = 0F;
            this.lGaugeTrim4Needle1.Outer = 0.429F;
            this.lGaugeTrim4Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim4Tick1
            // 
            this.lGaugeTrim4Tick1.AutoCount = 5;
            this.lGaugeTrim4Tick1.AutoTick = false;
            this.lGaugeTrim4Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim4Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim4Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim4Tick1.Delta = 2F;
            this.lGaugeTrim4Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim4Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim4Tick1.IsStartValueNegative = true;
            this.lGaugeTrim4Tick1.LabelAntiAlias = true;
            this.lGaugeTrim4Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim4Tick1.StartValue = -10F;
            this.lGaugeTrim4Tick1.Width = 0.05F;
            // 
            // lGaugeTrim4TickGreen
            // 
            this.lGaugeTrim4TickGreen.AutoCount = 0;
            this.lGaugeTrim4TickGreen.AutoTick = false;
            this.lGaugeTrim4TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim4TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim4TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim4TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim4TickGreen.LabelVisible = false;
            this.lGaugeTrim4TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim5caption1
            // 
            this.lGaugeTrim5caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim5caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim5caption1.MultilineSpacing = 0F;
            this.lGaugeTrim5caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim5caption1.Text = "0.0";
            this.lGaugeTrim5caption1.Text3D = true;
            // 
            // lGaugeTrim5captionHeader
            // 
            this.lGaugeTrim5captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim5captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim5captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim5captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim5captionHeader.Text = "5";
            // 
            // lGaugeTrim5Scale1
            // 
            this.lGaugeTrim5Scale1.Bands.Add(this.lGaugeTrim5band1);
            this.lGaugeTrim5Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim5Scale1.IsMinValueNegative = true;
            this.lGaugeTrim5Scale1.MinValue = -10F;
            this.lGaugeTrim5Scale1.Needles.Add(this.lGaugeTrim5Needle1);
            this.lGaugeTrim5Scale1.Ticks.Add(this.lGaugeTrim5Tick1);
            this.lGaugeTrim5Scale1.Ticks.Add(this.lGaugeTrim5TickGreen);
            // 
            // lGaugeTrim5band1
            // 
            this.lGaugeTrim5band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim5band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim5band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim5band1.Inner = 0.15F;
            this.lGaugeTrim5band1.Outer = 0.65F;
            this.lGaugeTrim5band1.StartValue = 0F;
            this.lGaugeTrim5band1.StopValue = 0F;
            // 
            // lGaugeTrim5Needle1
            // 
            this.lGaugeTrim5Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim5Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim5Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim5Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim5Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim5Needle1.Inner = 0F;
            this.lGaugeTrim5Needle1.Outer = 0.429F;
            this.lGaugeTrim5Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim5Tick1
            // 
            this.lGaugeTrim5Tick1.AutoCount = 5;
            this.lGaugeTrim5Tick1.AutoTick = false;
            this.lGaugeTrim5Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim5Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim5Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim5Tick1.Delta = 2F;
            this.lGaugeTrim5Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim5Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim5Tick1.IsStartValueNegative = true;
            this.lGaugeTrim5Tick1.LabelAntiAlias = true;
            this.lGaugeTrim5Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim5Tick1.StartValue = -10F;
            this.lGaugeTrim5Tick1.Width = 0.05F;
            // 
            // lGaugeTrim5TickGreen
            // 
            this.lGaugeTrim5TickGreen.AutoCount = 0;
            this.lGaugeTrim5TickGreen.AutoTick = false;
            this.lGaugeTrim5TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim5TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim5TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim5TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim5TickGreen.LabelVisible = false;
            this.lGaugeTrim5TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim6caption1
            // 
            this.lGaugeTrim6caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim6caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim6caption1.MultilineSpacing = 0F;
            this.lGaugeTrim6caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim6caption1.Text = "0.0";
            this.lGaugeTrim6caption1.Text3D = true;
            // 
            // lGaugeTrim6captionHeader
            // 
            this.lGaugeTrim6captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim6captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim6captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim6captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim6captionHeader.Text = "6";
            // 
            // lGaugeTrim6Scale1
            // 
            this.lGaugeTrim6Scale1.Bands.Add(this.lGaugeTrim6band1);
            this.lGaugeTrim6Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim6Scale1.IsMinValueNegative = true;
            this.lGaugeTrim6Scale1.MinValue = -10F;
            this.lGaugeTrim6Scale1.Needles.Add(this.lGaugeTrim6Needle1);
            this.lGaugeTrim6Scale1.Ticks.Add(this.lGaugeTrim6Tick1);
            this.lGaugeTrim6Scale1.Ticks.Add(this.lGaugeTrim6TickGreen);
            // 
            // lGaugeTrim6band1
            // 
            this.lGaugeTrim6band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim6band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim6band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim6band1.Inner = 0.15F;
            this.lGaugeTrim6band1.Outer = 0.65F;
            this.lGaugeTrim6band1.StartValue = 0F;
            this.lGaugeTrim6band1.StopValue = 0F;
            // 
            // lGaugeTrim6Needle1
            // 
            this.lGaugeTrim6Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim6Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim6Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim6Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim6Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim6Needle1.Inner = 0F;
            this.lGaugeTrim6Needle1.Outer = 0.429F;
            this.lGaugeTrim6Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim6Tick1
            // 
            this.lGaugeTrim6Tick1.AutoCount = 5;
            this.lGaugeTrim6Tick1.AutoTick = false;
            this.lGaugeTrim6Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim6Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim6Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim6Tick1.Delta = 2F;
            this.lGaugeTrim6Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim6Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim6Tick1.IsStartValueNegative = true;
            this.lGaugeTrim6Tick1.LabelAntiAlias = true;
            this.lGaugeTrim6Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim6Tick1.StartValue = -10F;
            this.lGaugeTrim6Tick1.Width = 0.05F;
            // 
            // lGaugeTrim6TickGreen
            // 
            this.lGaugeTrim6TickGreen.AutoCount = 0;
            this.lGaugeTrim6TickGreen.AutoTick = false;
            this.lGaugeTrim6TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim6TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim6TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim6TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim6TickGreen.LabelVisible = false;
            this.lGaugeTrim6TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim7caption1
            // 
            this.lGaugeTrim7caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim7caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim7caption1.MultilineSpacing = 0F;
            this.lGaugeTrim7caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim7caption1.Text = "0.0";
            this.lGaugeTrim7caption1.Text3D = true;
            // 
            // lGaugeTrim7captionHeader
            // 
            this.lGaugeTrim7captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim7captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim7captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim7captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim7captionHeader.Text = "7";
            // 
            // lGaugeTrim7Scale1
            // 
            this.lGaugeTrim7Scale1.Bands.Add(this.lGaugeTrim7band1);
            this.lGaugeTrim7Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim7Scale1.IsMinValueNegative = true;
            this.lGaugeTrim7Scale1.MinValue = -10F;
            this.lGaugeTrim7Scale1.Needles.Add(this.lGaugeTrim7Needle1);
            this.lGaugeTrim7Scale1.Ticks.Add(this.lGaugeTrim7Tick1);
            this.lGaugeTrim7Scale1.Ticks.Add(this.lGaugeTrim7TickGreen);
            // 
            // lGaugeTrim7band1
            // 
            this.lGaugeTrim7band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim7band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim7band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim7band1.Inner = 0.15F;
            this.lGaugeTrim7band1.Outer = 0.65F;
            this.lGaugeTrim7band1.StartValue = 0F;
            this.lGaugeTrim7band1.StopValue = 0F;
            // 
            // lGaugeTrim7Needle1
            // 
            this.lGaugeTrim7Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim7Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim7Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim7Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim7Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim7Needle1.Inner = 0F;
            this.lGaugeTrim7Needle1.Outer = 0.429F;
            this.lGaugeTrim7Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim7Tick1
            // 
            this.lGaugeTrim7Tick1.AutoCount = 5;
            this.lGaugeTrim7Tick1.AutoTick = false;
            this.lGaugeTrim7Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim7Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim7Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim7Tick1.Delta = 2F;
            this.lGaugeTrim7Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim7Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim7Tick1.IsStartValueNegative = true;
            this.lGaugeTrim7Tick1.LabelAntiAlias = true;
            this.lGaugeTrim7Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim7Tick1.StartValue = -10F;
            this.lGaugeTrim7Tick1.Width = 0.05F;
            // 
            // lGaugeTrim7TickGreen
            // 
            this.lGaugeTrim7TickGreen.AutoCount = 0;
            this.lGaugeTrim7TickGreen.AutoTick = false;
            this.lGaugeTrim7TickGreen.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim7TickGreen.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim7TickGreen.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim7TickGreen.LabelAntiAlias = true;
            this.lGaugeTrim7TickGreen.LabelVisible = false;
            this.lGaugeTrim7TickGreen.StopValue = 0F;
            // 
            // lGaugeTrim8caption1
            // 
            this.lGaugeTrim8caption1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim8caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lGaugeTrim8caption1.MultilineSpacing = 0F;
            this.lGaugeTrim8caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.lGaugeTrim8caption1.Text = "0.0";
            this.lGaugeTrim8caption1.Text3D = true;
            // 
            // lGaugeTrim8captionHeader
            // 
            this.lGaugeTrim8captionHeader.Color = System.Drawing.Color.Silver;
            this.lGaugeTrim8captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim8captionHeader.MultilineSpacing = 0F;
            this.lGaugeTrim8captionHeader.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.lGaugeTrim8captionHeader.Text = "8";
            // 
            // lGaugeTrim8Scale1
            // 
            this.lGaugeTrim8Scale1.Bands.Add(this.lGaugeTrim8band1);
            this.lGaugeTrim8Scale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.7F, false, false);
            this.lGaugeTrim8Scale1.IsMinValueNegative = true;
            this.lGaugeTrim8Scale1.MinValue = -10F;
            this.lGaugeTrim8Scale1.Needles.Add(this.lGaugeTrim8Needle1);
            this.lGaugeTrim8Scale1.Ticks.Add(this.lGaugeTrim8Tick1);
            this.lGaugeTrim8Scale1.Ticks.Add(this.lGaugeTrim8Tick2);
            // 
            // lGaugeTrim8band1
            // 
            this.lGaugeTrim8band1.BackColor = System.Drawing.Color.Red;
            this.lGaugeTrim8band1.BorderColor = System.Drawing.Color.Red;
            this.lGaugeTrim8band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim8band1.Inner = 0.15F;
            this.lGaugeTrim8band1.Outer = 0.65F;
            this.lGaugeTrim8band1.StartValue = 0F;
            this.lGaugeTrim8band1.StopValue = 0F;
            // 
            // lGaugeTrim8Needle1
            // 
            this.lGaugeTrim8Needle1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim8Needle1.BorderColor = System.Drawing.Color.LightGray;
            this.lGaugeTrim8Needle1.FillType = GALDALOR.Instruments.Common.FillType.LinearGradient;
            this.lGaugeTrim8Needle1.ForeColor = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim8Needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim8Needle1.Inner = 0F;
            this.lGaugeTrim8Needle1.Outer = 0.429F;
            this.lGaugeTrim8Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Line;
            // 
            // lGaugeTrim8Tick1
            // 
            this.lGaugeTrim8Tick1.AutoCount = 5;
            this.lGaugeTrim8Tick1.AutoTick = false;
            this.lGaugeTrim8Tick1.BackColor = System.Drawing.Color.Blue;
            this.lGaugeTrim8Tick1.BorderColor = System.Drawing.Color.Blue;
            this.lGaugeTrim8Tick1.Color = System.Drawing.Color.CadetBlue;
            this.lGaugeTrim8Tick1.Delta = 2F;
            this.lGaugeTrim8Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGaugeTrim8Tick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim8Tick1.IsStartValueNegative = true;
            this.lGaugeTrim8Tick1.LabelAntiAlias = true;
            this.lGaugeTrim8Tick1.LabelPosition = 0.9F;
            this.lGaugeTrim8Tick1.StartValue = -10F;
            this.lGaugeTrim8Tick1.Width = 0.05F;
            // 
            // lGaugeTrim8Tick2
            // 
            this.lGaugeTrim8Tick2.AutoCount = 0;
            this.lGaugeTrim8Tick2.AutoTick = false;
            this.lGaugeTrim8Tick2.BackColor = System.Drawing.Color.LimeGreen;
            this.lGaugeTrim8Tick2.Font = new System.Drawing.Font("Arial", 10F);
            this.lGaugeTrim8Tick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.lGaugeTrim8Tick2.LabelAntiAlias = true;
            this.lGaugeTrim8Tick2.LabelVisible = false;
            this.lGaugeTrim8Tick2.StopValue = 0F;
            // 
            // caption11
            // 
            this.caption11.Color = System.Drawing.Color.CadetBlue;
            this.caption11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.caption11.MultilineSpacing = 0F;
            this.caption11.Position = new GALDALOR.Instruments.Common.PointFF(0.4666667F, 0.06999999F, false, false);
            this.caption11.Text = "0.0";
            this.caption11.Text3D = true;
            // 
            // caption12
            // 
            this.caption12.Color = System.Drawing.Color.CadetBlue;
            this.caption12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caption12.MultilineSpacing = 0F;
            this.caption12.Position = new GALDALOR.Instruments.Common.PointFF(0.5F, 0.92F, false, false);
            this.caption12.Text = "1";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHighLoad);
            this.groupBox2.Controls.Add(this.knobFTLH);
            this.groupBox2.Controls.Add(this.knobFTMH);
            this.groupBox2.Controls.Add(this.knobFTHH);
            this.groupBox2.Controls.Add(this.labelMapTrims);
            this.groupBox2.Controls.Add(this.knobFTLM);
            this.groupBox2.Controls.Add(this.knobFTMM);
            this.groupBox2.Controls.Add(this.knobFTHM);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.knobFTLL);
            this.groupBox2.Controls.Add(this.knobFTML);
            this.groupBox2.Controls.Add(this.knobFTHL);
            this.groupBox2.Controls.Add(this.labelLowLoad);
            this.groupBox2.Controls.Add(this.labelLowRPM);
            this.groupBox2.Controls.Add(this.labelMidRPM);
            this.groupBox2.Controls.Add(this.labelHighRPM);
            this.groupBox2.ForeColor = System.Drawing.Color.Silver;
            this.groupBox2.Location = new System.Drawing.Point(72, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 496);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.knobFTOverall);
            this.groupBox3.Controls.Add(this.labelOverallTrim);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.ForeColor = System.Drawing.Color.Silver;
            this.groupBox3.Location = new System.Drawing.Point(560, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(240, 184);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(80, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Percent";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmTrimsSecondary
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(872, 582);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnRestore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTrimsSecondary";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.OnLoad);
            this.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.knobFTLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTLM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTLH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTMH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTHL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTHM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobFTOverall)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	
		#endregion

		/// <summary>
		/// All ten knobs have their Turn event wired here; the sending knob tells the helper which
		/// trim changed.
		/// </summary>
		private void TurnKnob(object sender, System.EventArgs e)
		{
			// The cast throws InvalidCastException if Tag holds anything other than a frmGrid; a
			// null Tag is passed on as null.
			wgh.TurnKnob((frmGrid)Tag,sender, e);
		}

		/// <summary>
		/// Forwards to the helper's slide handling with the owning grid, in the same pattern as
		/// TurnKnob.
		/// </summary>
		private void TrimSlide(object sender, System.EventArgs e)
		{
			wgh.TrimSlide((frmGrid)Tag,sender, e);
		}

		private void OnVisibleChanged(object sender, System.EventArgs e)
		{
			// Unlike the other forwards, this also passes the form itself, giving the helper the
			// form whose controls it is working with.
			wgh.OnVisible(this, (frmGrid)Tag ,sender, e);
		}

		private void OnClick(object sender, System.EventArgs e)
		{
			wgh.OnClick((frmGrid)Tag ,sender, e);
		}

		/// <summary>
		/// The tree node argument is ignored; a grid change simply reruns the visibility handling
		/// with null EventArgs, so the knobs get the same treatment as when the form is shown.
		/// </summary>
		public void AfterGridChanged(WolfTreeNode wtn)
		{
			OnVisibleChanged(this, null );			
		}

		private void OnRestore(object sender, EventArgs e)
		{
			frmGrid fg = (frmGrid)Tag;
			// The null check covers a form with no grid attached yet; a non-null Tag of another
			// type would still throw on the cast above.
			if (fg!=null) fg.RestoreState();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Must run exactly once: Hashtable.Add throws ArgumentException on a key already
			// present, so recording the same controls a second time would fail.
			RecurseControls(Controls);
			// Captured alongside the locations so both describe the same moment; OnSize divides by
			// it.
			startSize=Size;
		}

		/// <summary>
		/// Walks the tree depth first, recording each control's children before the control itself,
		/// so group box contents are captured as well as top-level controls.
		/// </summary>
		private void RecurseControls(Control.ControlCollection cc)
		{
			foreach ( Control c in cc)
			{
				RecurseControls(c.Controls);
				SizeLocation sl = new SizeLocation( c.Size, c.Location );
				// Keys are the control objects themselves, so lookups in OnSize depend on the same
				// instances staying in the form.
				htSizeLocation.Add(c, sl );
			}
		}

		/// <summary>
		/// Moves every control recorded at load by the ratio of the form's current size to its
		/// load-time size. Only Location changes; control sizes are left alone. The base is each
		/// control's recorded Location. Before OnLoad, startSize is zero, so
		/// both factors come out infinite or NaN.
		/// </summary>
		public void OnSize()
		{
			System.Drawing.Size currentSize=Size;
			// Example: a form loaded at width 800 and now 1200 gives a factor of 1.5; shrinking to
			// 400 gives 0.5.
			double factorWidth =  (double)currentSize.Width/(double)startSize.Width;
			double factorHeight =  (double)currentSize.Height/(double)startSize.Height;

			foreach ( Control c in htSizeLocation.Keys)
			{
				System.Drawing.Point p = ((SizeLocation)htSizeLocation[c]).loc;
				// Scaling starts from the load-time location each time, so repeated resizes never
				// compound; the int cast truncates, so X=57 at factor 1.5 gives 85, not 86.
				p.X= (int)(p.X*factorWidth);
				p.Y= (int)(p.Y*factorHeight);

				// Child locations are relative to their parent, so a knob's offset inside its
				// group box scales by the same factor while the group box itself keeps its size.
				c.Location = p;
			}
		}

		/// <summary>
		/// Pairs a control's load-time Size and Location; OnSize reads only loc, through the
		/// internal field.
		/// </summary>
		internal class SizeLocation
		{
			System.Drawing.Size sz;
			internal System.Drawing.Point loc;

			public SizeLocation(System.Drawing.Size sz, System.Drawing.Point loc)
			{
				this.sz = sz;
				this.loc = loc;
			}
		}


	}
}
