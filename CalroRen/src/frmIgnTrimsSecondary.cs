#define v2_15_64 
#define v5
#define AlphaRelease
#define BetaRelease

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalroRen
{
	#region AlphaRelease
#if AlphaRelease
	#region BetaRelease
#if BetaRelease
	#region v5 alpha
#if v5
	#region v2_15_64

	public class frmIgnTrimsSecondary : System.Windows.Forms.Form
	{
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
		private GALDALOR.Instruments.Common.Caption knobFTLMcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTLMScale1;
		private GALDALOR.Instruments.Common.Annular knobFTLMannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTLMdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLMangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLMangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTLHcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTLHScale1;
		private GALDALOR.Instruments.Common.Annular knobFTLHannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTLHdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLHangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTLHangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTMLcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTMLScale1;
		private GALDALOR.Instruments.Common.Annular knobFTMLannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTMLdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMLangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMLangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTMMcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTMMScale1;
		private GALDALOR.Instruments.Common.Annular knobFTMMannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTMMdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMMangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMMangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTMHcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTMHScale1;
		private GALDALOR.Instruments.Common.Annular knobFTMHannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTMHdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMHangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTMHangularTickGreen;
		private System.Windows.Forms.Label labelLowRPM;
		private System.Windows.Forms.Label labelLowLoad;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelHighLoad;
		private GALDALOR.Instruments.Common.Caption knobFTHLcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTHLScale1;
		private GALDALOR.Instruments.Common.Annular knobFTHLannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTHLdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHLangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHLangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTHMcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTHMScale1;
		private GALDALOR.Instruments.Common.Annular knobFTHMannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTHMdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHMangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHMangularTickGreen;
		private GALDALOR.Instruments.Common.Caption knobFTHHcaption1;
		private GALDALOR.Instruments.Knob.KnobScale knobFTHHScale1;
		private GALDALOR.Instruments.Common.Annular knobFTHHannular1;
		private GALDALOR.Instruments.Knob.Dial knobFTHHdial1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHHangularTick1;
		private GALDALOR.Instruments.Common.AngularTick knobFTHHangularTickGreen;
		private System.Windows.Forms.Label labelHighRPM;
		private System.Windows.Forms.Label labelMidRPM;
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
		private System.Windows.Forms.Button btnRestore;
		
		private GALDALOR.Instruments.Knob.Knob knobITLL;
		private GALDALOR.Instruments.Knob.Knob knobITLM;
		private GALDALOR.Instruments.Knob.Knob knobITLH;
		private GALDALOR.Instruments.Knob.Knob knobITML;
		private GALDALOR.Instruments.Knob.Knob knobITMM;
		private GALDALOR.Instruments.Knob.Knob knobITMH;
		private GALDALOR.Instruments.Knob.Knob knobITHM;
		private GALDALOR.Instruments.Knob.Knob knobITHH;
		private GALDALOR.Instruments.Knob.Knob knobITHL;
		private GALDALOR.Instruments.Knob.Knob knobITOverall;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		/// 
		private System.ComponentModel.Container components = null;
		Hashtable htSizeLocation = new Hashtable();
		WolfGenericHandlers wgh = new WolfGenericHandlers();
		public frmIgnTrimsSecondary()
		{
			//
			// Required for Windows Form Designer support
			//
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIgnTrimsSecondary));
			this.knobITLL = new GALDALOR.Instruments.Knob.Knob();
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
			this.knobITLM = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTLMcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTLMScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTLMannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTLMdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTLMangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTLMangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.knobITLH = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTLHcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTLHScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTLHannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTLHdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTLHangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTLHangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.labelLowRPM = new System.Windows.Forms.Label();
			this.knobITML = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTMLcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTMLScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTMLannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTMLdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTMLangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTMLangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.knobITMM = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTMMcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTMMScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTMMannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTMMdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTMMangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTMMangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.knobITMH = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTMHcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTMHScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTMHannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTMHdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTMHangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTMHangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.labelLowLoad = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelHighLoad = new System.Windows.Forms.Label();
			this.knobITHL = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTHLcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTHLScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTHLannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTHLdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTHLangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTHLangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.knobITHM = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTHMcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTHMScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTHMannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTHMdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTHMangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTHMangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.knobITHH = new GALDALOR.Instruments.Knob.Knob();
			this.knobFTHHcaption1 = new GALDALOR.Instruments.Common.Caption();
			this.knobFTHHScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobFTHHannular1 = new GALDALOR.Instruments.Common.Annular();
			this.knobFTHHdial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobFTHHangularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knobFTHHangularTickGreen = new GALDALOR.Instruments.Common.AngularTick();
			this.labelHighRPM = new System.Windows.Forms.Label();
			this.labelMidRPM = new System.Windows.Forms.Label();
			this.labelMapTrims = new System.Windows.Forms.Label();
			this.knobITOverall = new GALDALOR.Instruments.Knob.Knob();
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
			((System.ComponentModel.ISupportInitialize)(this.knobITLL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITLM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITLH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITML)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITMM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITMH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITHL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITHM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITHH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITOverall)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// knobITLL
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITLL)).AntiAlias = true;
			this.knobITLL.BackColor = System.Drawing.Color.Black;
			this.knobITLL.Captions.Add(this.knobFTLLcaption1);
			this.knobITLL.Images = this.ImageCollection1;
			this.knobITLL.Location = new System.Drawing.Point(56, 304);
			this.knobITLL.Name = "knobITLL";
			this.knobITLL.Scales.Add(this.knobFTLLScale1);
			this.knobITLL.Size = new System.Drawing.Size(130, 130);
			this.knobITLL.TabIndex = 0;
			this.knobITLL.Turn += new System.EventHandler(this.TurnKnob);
			// 
			// knobFTLLcaption1
			// 
			this.knobFTLLcaption1.CaptionAntiAlias = true;
			this.knobFTLLcaption1.Color = System.Drawing.Color.CadetBlue;
			this.knobFTLLcaption1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.knobFTLLScale1.MinValue = -10;
			this.knobFTLLScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTLLScale1.Ticks.Add(this.knobFTLLangularTick1);
			this.knobFTLLScale1.Ticks.Add(this.knobFTLLangularTickGreen);
			// 
			// knobFTLLannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLLannular1.InnerRadius = 0.83F;
			this.knobFTLLannular1.OuterRadius = 0.95F;
			this.knobFTLLannular1.StopValue = 0;
			// 
			// knobFTLLdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTLLdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLLdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLLdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTLLdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTLLdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTLLdial1.Radius = 0.77F;
			this.knobFTLLdial1.SnapIncrement = 0.5;
			// 
			// knobFTLLangularTick1
			// 
			this.knobFTLLangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTLLangularTick1.Delta = 1F;
			this.knobFTLLangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLLangularTick1.InnerRadius = 0.8F;
			this.knobFTLLangularTick1.IsStartValueNegative = true;
			this.knobFTLLangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTLLangularTick1.LabelRadius = 1.1F;
			this.knobFTLLangularTick1.OuterRadius = 0.97F;
			this.knobFTLLangularTick1.StartValue = -10;
			this.knobFTLLangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTLLangularTick1.Width = 0.1F;
			// 
			// knobFTLLangularTickGreen
			// 
			this.knobFTLLangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTLLangularTickGreen.Delta = 1F;
			this.knobFTLLangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLLangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLLangularTickGreen.InnerRadius = 0.8F;
			this.knobFTLLangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTLLangularTickGreen.LabelRadius = 1.1F;
			this.knobFTLLangularTickGreen.LabelVisible = false;
			this.knobFTLLangularTickGreen.OuterRadius = 0.97F;
			this.knobFTLLangularTickGreen.StopValue = 0;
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
			// knobITLM
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITLM)).AntiAlias = true;
			this.knobITLM.BackColor = System.Drawing.Color.Black;
			this.knobITLM.Captions.Add(this.knobFTLMcaption1);
			this.knobITLM.Images = this.ImageCollection1;
			this.knobITLM.Location = new System.Drawing.Point(56, 168);
			this.knobITLM.Name = "knobITLM";
			this.knobITLM.Scales.Add(this.knobFTLMScale1);
			this.knobITLM.Size = new System.Drawing.Size(130, 130);
			this.knobITLM.TabIndex = 2;
			this.knobITLM.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTLMScale1.MinValue = -10;
			this.knobFTLMScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTLMScale1.Ticks.Add(this.knobFTLMangularTick1);
			this.knobFTLMScale1.Ticks.Add(this.knobFTLMangularTickGreen);
			// 
			// knobFTLMannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLMannular1.InnerRadius = 0.83F;
			this.knobFTLMannular1.OuterRadius = 0.95F;
			this.knobFTLMannular1.StopValue = 0;
			// 
			// knobFTLMdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTLMdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLMdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLMdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTLMdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTLMdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTLMdial1.Radius = 0.77F;
			this.knobFTLMdial1.SnapIncrement = 0.5;
			// 
			// knobFTLMangularTick1
			// 
			this.knobFTLMangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTLMangularTick1.Delta = 1F;
			this.knobFTLMangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLMangularTick1.InnerRadius = 0.8F;
			this.knobFTLMangularTick1.IsStartValueNegative = true;
			this.knobFTLMangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTLMangularTick1.LabelRadius = 1.1F;
			this.knobFTLMangularTick1.OuterRadius = 0.97F;
			this.knobFTLMangularTick1.StartValue = -10;
			this.knobFTLMangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTLMangularTick1.Width = 0.1F;
			// 
			// knobFTLMangularTickGreen
			// 
			this.knobFTLMangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTLMangularTickGreen.Delta = 1F;
			this.knobFTLMangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLMangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLMangularTickGreen.InnerRadius = 0.8F;
			this.knobFTLMangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTLMangularTickGreen.LabelRadius = 1.1F;
			this.knobFTLMangularTickGreen.LabelVisible = false;
			this.knobFTLMangularTickGreen.OuterRadius = 0.97F;
			this.knobFTLMangularTickGreen.StopValue = 0;
			this.knobFTLMangularTickGreen.Width = 0.15F;
			// 
			// knobITLH
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITLH)).AntiAlias = true;
			this.knobITLH.BackColor = System.Drawing.Color.Black;
			this.knobITLH.Captions.Add(this.knobFTLHcaption1);
			this.knobITLH.Images = this.ImageCollection1;
			this.knobITLH.Location = new System.Drawing.Point(56, 32);
			this.knobITLH.Name = "knobITLH";
			this.knobITLH.Scales.Add(this.knobFTLHScale1);
			this.knobITLH.Size = new System.Drawing.Size(130, 130);
			this.knobITLH.TabIndex = 3;
			this.knobITLH.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTLHScale1.MinValue = -10;
			this.knobFTLHScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTLHScale1.Ticks.Add(this.knobFTLHangularTick1);
			this.knobFTLHScale1.Ticks.Add(this.knobFTLHangularTickGreen);
			// 
			// knobFTLHannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLHannular1.InnerRadius = 0.83F;
			this.knobFTLHannular1.OuterRadius = 0.95F;
			this.knobFTLHannular1.StopValue = 0;
			// 
			// knobFTLHdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTLHdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLHdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLHdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTLHdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTLHdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTLHdial1.Radius = 0.77F;
			this.knobFTLHdial1.SnapIncrement = 0.5;
			// 
			// knobFTLHangularTick1
			// 
			this.knobFTLHangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTLHangularTick1.Delta = 1F;
			this.knobFTLHangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLHangularTick1.InnerRadius = 0.8F;
			this.knobFTLHangularTick1.IsStartValueNegative = true;
			this.knobFTLHangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTLHangularTick1.LabelRadius = 1.1F;
			this.knobFTLHangularTick1.OuterRadius = 0.97F;
			this.knobFTLHangularTick1.StartValue = -10;
			this.knobFTLHangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTLHangularTick1.Width = 0.1F;
			// 
			// knobFTLHangularTickGreen
			// 
			this.knobFTLHangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTLHangularTickGreen.Delta = 1F;
			this.knobFTLHangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTLHangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTLHangularTickGreen.InnerRadius = 0.8F;
			this.knobFTLHangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTLHangularTickGreen.LabelRadius = 1.1F;
			this.knobFTLHangularTickGreen.LabelVisible = false;
			this.knobFTLHangularTickGreen.OuterRadius = 0.97F;
			this.knobFTLHangularTickGreen.StopValue = 0;
			this.knobFTLHangularTickGreen.Width = 0.15F;
			// 
			// labelLowRPM
			// 
			this.labelLowRPM.BackColor = System.Drawing.Color.Black;
			this.labelLowRPM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelLowRPM.ForeColor = System.Drawing.Color.Silver;
			this.labelLowRPM.Location = new System.Drawing.Point(72, 440);
			this.labelLowRPM.Name = "labelLowRPM";
			this.labelLowRPM.Size = new System.Drawing.Size(88, 16);
			this.labelLowRPM.TabIndex = 4;
			this.labelLowRPM.Text = "0 RPM";
			this.labelLowRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// knobITML
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITML)).AntiAlias = true;
			this.knobITML.BackColor = System.Drawing.Color.Black;
			this.knobITML.Captions.Add(this.knobFTMLcaption1);
			this.knobITML.Images = this.ImageCollection1;
			this.knobITML.Location = new System.Drawing.Point(192, 304);
			this.knobITML.Name = "knobITML";
			this.knobITML.Scales.Add(this.knobFTMLScale1);
			this.knobITML.Size = new System.Drawing.Size(130, 130);
			this.knobITML.TabIndex = 5;
			this.knobITML.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTMLScale1.MinValue = -10;
			this.knobFTMLScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTMLScale1.Ticks.Add(this.knobFTMLangularTick1);
			this.knobFTMLScale1.Ticks.Add(this.knobFTMLangularTickGreen);
			// 
			// knobFTMLannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMLannular1.InnerRadius = 0.83F;
			this.knobFTMLannular1.OuterRadius = 0.95F;
			this.knobFTMLannular1.StopValue = 0;
			// 
			// knobFTMLdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTMLdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMLdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMLdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTMLdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTMLdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTMLdial1.Radius = 0.77F;
			this.knobFTMLdial1.SnapIncrement = 0.5;
			// 
			// knobFTMLangularTick1
			// 
			this.knobFTMLangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTMLangularTick1.Delta = 1F;
			this.knobFTMLangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMLangularTick1.InnerRadius = 0.8F;
			this.knobFTMLangularTick1.IsStartValueNegative = true;
			this.knobFTMLangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTMLangularTick1.LabelRadius = 1.1F;
			this.knobFTMLangularTick1.OuterRadius = 0.97F;
			this.knobFTMLangularTick1.StartValue = -10;
			this.knobFTMLangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTMLangularTick1.Width = 0.1F;
			// 
			// knobFTMLangularTickGreen
			// 
			this.knobFTMLangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTMLangularTickGreen.Delta = 1F;
			this.knobFTMLangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMLangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMLangularTickGreen.InnerRadius = 0.8F;
			this.knobFTMLangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTMLangularTickGreen.LabelRadius = 1.1F;
			this.knobFTMLangularTickGreen.LabelVisible = false;
			this.knobFTMLangularTickGreen.OuterRadius = 0.97F;
			this.knobFTMLangularTickGreen.StopValue = 0;
			this.knobFTMLangularTickGreen.Width = 0.15F;
			// 
			// knobITMM
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITMM)).AntiAlias = true;
			this.knobITMM.BackColor = System.Drawing.Color.Black;
			this.knobITMM.Captions.Add(this.knobFTMMcaption1);
			this.knobITMM.Images = this.ImageCollection1;
			this.knobITMM.Location = new System.Drawing.Point(192, 168);
			this.knobITMM.Name = "knobITMM";
			this.knobITMM.Scales.Add(this.knobFTMMScale1);
			this.knobITMM.Size = new System.Drawing.Size(130, 130);
			this.knobITMM.TabIndex = 6;
			this.knobITMM.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTMMScale1.MinValue = -10;
			this.knobFTMMScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTMMScale1.Ticks.Add(this.knobFTMMangularTick1);
			this.knobFTMMScale1.Ticks.Add(this.knobFTMMangularTickGreen);
			// 
			// knobFTMMannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMMannular1.InnerRadius = 0.83F;
			this.knobFTMMannular1.OuterRadius = 0.95F;
			this.knobFTMMannular1.StopValue = 0;
			// 
			// knobFTMMdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTMMdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMMdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMMdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTMMdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTMMdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTMMdial1.Radius = 0.77F;
			this.knobFTMMdial1.SnapIncrement = 0.5;
			// 
			// knobFTMMangularTick1
			// 
			this.knobFTMMangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTMMangularTick1.Delta = 1F;
			this.knobFTMMangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMMangularTick1.InnerRadius = 0.8F;
			this.knobFTMMangularTick1.IsStartValueNegative = true;
			this.knobFTMMangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTMMangularTick1.LabelRadius = 1.1F;
			this.knobFTMMangularTick1.OuterRadius = 0.97F;
			this.knobFTMMangularTick1.StartValue = -10;
			this.knobFTMMangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTMMangularTick1.Width = 0.1F;
			// 
			// knobFTMMangularTickGreen
			// 
			this.knobFTMMangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTMMangularTickGreen.Delta = 1F;
			this.knobFTMMangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMMangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMMangularTickGreen.InnerRadius = 0.8F;
			this.knobFTMMangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTMMangularTickGreen.LabelRadius = 1.1F;
			this.knobFTMMangularTickGreen.LabelVisible = false;
			this.knobFTMMangularTickGreen.OuterRadius = 0.97F;
			this.knobFTMMangularTickGreen.StopValue = 0;
			this.knobFTMMangularTickGreen.Width = 0.15F;
			// 
			// knobITMH
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITMH)).AntiAlias = true;
			this.knobITMH.BackColor = System.Drawing.Color.Black;
			this.knobITMH.Captions.Add(this.knobFTMHcaption1);
			this.knobITMH.Images = this.ImageCollection1;
			this.knobITMH.Location = new System.Drawing.Point(192, 32);
			this.knobITMH.Name = "knobITMH";
			this.knobITMH.Scales.Add(this.knobFTMHScale1);
			this.knobITMH.Size = new System.Drawing.Size(130, 130);
			this.knobITMH.TabIndex = 7;
			this.knobITMH.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTMHScale1.MinValue = -10;
			this.knobFTMHScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTMHScale1.Ticks.Add(this.knobFTMHangularTick1);
			this.knobFTMHScale1.Ticks.Add(this.knobFTMHangularTickGreen);
			// 
			// knobFTMHannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMHannular1.InnerRadius = 0.83F;
			this.knobFTMHannular1.OuterRadius = 0.95F;
			this.knobFTMHannular1.StopValue = 0;
			// 
			// knobFTMHdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTMHdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMHdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMHdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTMHdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTMHdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTMHdial1.Radius = 0.77F;
			this.knobFTMHdial1.SnapIncrement = 0.5;
			// 
			// knobFTMHangularTick1
			// 
			this.knobFTMHangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTMHangularTick1.Delta = 1F;
			this.knobFTMHangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMHangularTick1.InnerRadius = 0.8F;
			this.knobFTMHangularTick1.IsStartValueNegative = true;
			this.knobFTMHangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTMHangularTick1.LabelRadius = 1.1F;
			this.knobFTMHangularTick1.OuterRadius = 0.97F;
			this.knobFTMHangularTick1.StartValue = -10;
			this.knobFTMHangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTMHangularTick1.Width = 0.1F;
			// 
			// knobFTMHangularTickGreen
			// 
			this.knobFTMHangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTMHangularTickGreen.Delta = 1F;
			this.knobFTMHangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTMHangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTMHangularTickGreen.InnerRadius = 0.8F;
			this.knobFTMHangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTMHangularTickGreen.LabelRadius = 1.1F;
			this.knobFTMHangularTickGreen.LabelVisible = false;
			this.knobFTMHangularTickGreen.OuterRadius = 0.97F;
			this.knobFTMHangularTickGreen.StopValue = 0;
			this.knobFTMHangularTickGreen.Width = 0.15F;
			// 
			// labelLowLoad
			// 
			this.labelLowLoad.BackColor = System.Drawing.Color.Black;
			this.labelLowLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.labelHighLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHighLoad.ForeColor = System.Drawing.Color.Silver;
			this.labelHighLoad.Location = new System.Drawing.Point(8, 80);
			this.labelHighLoad.Name = "labelHighLoad";
			this.labelHighLoad.Size = new System.Drawing.Size(40, 32);
			this.labelHighLoad.TabIndex = 11;
			this.labelHighLoad.Text = "100% Load";
			this.labelHighLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// knobITHL
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITHL)).AntiAlias = true;
			this.knobITHL.BackColor = System.Drawing.Color.Black;
			this.knobITHL.Captions.Add(this.knobFTHLcaption1);
			this.knobITHL.Images = this.ImageCollection1;
			this.knobITHL.Location = new System.Drawing.Point(328, 304);
			this.knobITHL.Name = "knobITHL";
			this.knobITHL.Scales.Add(this.knobFTHLScale1);
			this.knobITHL.Size = new System.Drawing.Size(130, 130);
			this.knobITHL.TabIndex = 12;
			this.knobITHL.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTHLScale1.MinValue = -10;
			this.knobFTHLScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTHLScale1.Ticks.Add(this.knobFTHLangularTick1);
			this.knobFTHLScale1.Ticks.Add(this.knobFTHLangularTickGreen);
			// 
			// knobFTHLannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHLannular1.InnerRadius = 0.83F;
			this.knobFTHLannular1.OuterRadius = 0.95F;
			this.knobFTHLannular1.StopValue = 0;
			// 
			// knobFTHLdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTHLdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHLdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHLdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTHLdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTHLdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTHLdial1.Radius = 0.77F;
			this.knobFTHLdial1.SnapIncrement = 0.5;
			// 
			// knobFTHLangularTick1
			// 
			this.knobFTHLangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTHLangularTick1.Delta = 1F;
			this.knobFTHLangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHLangularTick1.InnerRadius = 0.8F;
			this.knobFTHLangularTick1.IsStartValueNegative = true;
			this.knobFTHLangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTHLangularTick1.LabelRadius = 1.1F;
			this.knobFTHLangularTick1.OuterRadius = 0.97F;
			this.knobFTHLangularTick1.StartValue = -10;
			this.knobFTHLangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTHLangularTick1.Width = 0.1F;
			// 
			// knobFTHLangularTickGreen
			// 
			this.knobFTHLangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTHLangularTickGreen.Delta = 1F;
			this.knobFTHLangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHLangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHLangularTickGreen.InnerRadius = 0.8F;
			this.knobFTHLangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTHLangularTickGreen.LabelRadius = 1.1F;
			this.knobFTHLangularTickGreen.LabelVisible = false;
			this.knobFTHLangularTickGreen.OuterRadius = 0.97F;
			this.knobFTHLangularTickGreen.StopValue = 0;
			this.knobFTHLangularTickGreen.Width = 0.15F;
			// 
			// knobITHM
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITHM)).AntiAlias = true;
			this.knobITHM.BackColor = System.Drawing.Color.Black;
			this.knobITHM.Captions.Add(this.knobFTHMcaption1);
			this.knobITHM.Images = this.ImageCollection1;
			this.knobITHM.Location = new System.Drawing.Point(328, 168);
			this.knobITHM.Name = "knobITHM";
			this.knobITHM.Scales.Add(this.knobFTHMScale1);
			this.knobITHM.Size = new System.Drawing.Size(130, 130);
			this.knobITHM.TabIndex = 13;
			this.knobITHM.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTHMScale1.MinValue = -10;
			this.knobFTHMScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTHMScale1.Ticks.Add(this.knobFTHMangularTick1);
			this.knobFTHMScale1.Ticks.Add(this.knobFTHMangularTickGreen);
			// 
			// knobFTHMannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHMannular1.InnerRadius = 0.83F;
			this.knobFTHMannular1.OuterRadius = 0.95F;
			this.knobFTHMannular1.StopValue = 0;
			// 
			// knobFTHMdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTHMdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHMdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHMdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTHMdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTHMdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTHMdial1.Radius = 0.77F;
			this.knobFTHMdial1.SnapIncrement = 0.5;
			// 
			// knobFTHMangularTick1
			// 
			this.knobFTHMangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTHMangularTick1.Delta = 1F;
			this.knobFTHMangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHMangularTick1.InnerRadius = 0.8F;
			this.knobFTHMangularTick1.IsStartValueNegative = true;
			this.knobFTHMangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTHMangularTick1.LabelRadius = 1.1F;
			this.knobFTHMangularTick1.OuterRadius = 0.97F;
			this.knobFTHMangularTick1.StartValue = -10;
			this.knobFTHMangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTHMangularTick1.Width = 0.1F;
			// 
			// knobFTHMangularTickGreen
			// 
			this.knobFTHMangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTHMangularTickGreen.Delta = 1F;
			this.knobFTHMangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHMangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHMangularTickGreen.InnerRadius = 0.8F;
			this.knobFTHMangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTHMangularTickGreen.LabelRadius = 1.1F;
			this.knobFTHMangularTickGreen.LabelVisible = false;
			this.knobFTHMangularTickGreen.OuterRadius = 0.97F;
			this.knobFTHMangularTickGreen.StopValue = 0;
			this.knobFTHMangularTickGreen.Width = 0.15F;
			// 
			// knobITHH
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITHH)).AntiAlias = true;
			this.knobITHH.BackColor = System.Drawing.Color.Black;
			this.knobITHH.Captions.Add(this.knobFTHHcaption1);
			this.knobITHH.Images = this.ImageCollection1;
			this.knobITHH.Location = new System.Drawing.Point(328, 32);
			this.knobITHH.Name = "knobITHH";
			this.knobITHH.Scales.Add(this.knobFTHHScale1);
			this.knobITHH.Size = new System.Drawing.Size(130, 130);
			this.knobITHH.TabIndex = 14;
			this.knobITHH.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTHHScale1.MinValue = -10;
			this.knobFTHHScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTHHScale1.Ticks.Add(this.knobFTHHangularTick1);
			this.knobFTHHScale1.Ticks.Add(this.knobFTHHangularTickGreen);
			// 
			// knobFTHHannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHHannular1.InnerRadius = 0.83F;
			this.knobFTHHannular1.OuterRadius = 0.95F;
			this.knobFTHHannular1.StopValue = 0;
			// 
			// knobFTHHdial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTHHdial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHHdial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHdial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHHdial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTHHdial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTHHdial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTHHdial1.Radius = 0.77F;
			this.knobFTHHdial1.SnapIncrement = 0.5;
			// 
			// knobFTHHangularTick1
			// 
			this.knobFTHHangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTHHangularTick1.Delta = 1F;
			this.knobFTHHangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHHangularTick1.InnerRadius = 0.8F;
			this.knobFTHHangularTick1.IsStartValueNegative = true;
			this.knobFTHHangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTHHangularTick1.LabelRadius = 1.1F;
			this.knobFTHHangularTick1.OuterRadius = 0.97F;
			this.knobFTHHangularTick1.StartValue = -10;
			this.knobFTHHangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTHHangularTick1.Width = 0.1F;
			// 
			// knobFTHHangularTickGreen
			// 
			this.knobFTHHangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTHHangularTickGreen.Delta = 1F;
			this.knobFTHHangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTHHangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTHHangularTickGreen.InnerRadius = 0.8F;
			this.knobFTHHangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTHHangularTickGreen.LabelRadius = 1.1F;
			this.knobFTHHangularTickGreen.LabelVisible = false;
			this.knobFTHHangularTickGreen.OuterRadius = 0.97F;
			this.knobFTHHangularTickGreen.StopValue = 0;
			this.knobFTHHangularTickGreen.Width = 0.15F;
			// 
			// labelHighRPM
			// 
			this.labelHighRPM.BackColor = System.Drawing.Color.Black;
			this.labelHighRPM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.labelMidRPM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.labelMapTrims.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMapTrims.ForeColor = System.Drawing.Color.Silver;
			this.labelMapTrims.Location = new System.Drawing.Point(120, 8);
			this.labelMapTrims.Name = "labelMapTrims";
			this.labelMapTrims.Size = new System.Drawing.Size(272, 24);
			this.labelMapTrims.TabIndex = 19;
			this.labelMapTrims.Text = "Secondary Ignition Map Trims";
			this.labelMapTrims.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// knobITOverall
			// 
			((GALDALOR.Instruments.Common.BaseControl)(this.knobITOverall)).AntiAlias = true;
			this.knobITOverall.BackColor = System.Drawing.Color.Black;
			this.knobITOverall.Captions.Add(this.knobFTOverallcaption1);
			this.knobITOverall.Images = this.ImageCollection1;
			this.knobITOverall.Location = new System.Drawing.Point(56, 32);
			this.knobITOverall.Name = "knobITOverall";
			this.knobITOverall.Scales.Add(this.knobFTOverallScale1);
			this.knobITOverall.Size = new System.Drawing.Size(130, 130);
			this.knobITOverall.TabIndex = 20;
			this.knobITOverall.Turn += new System.EventHandler(this.TurnKnob);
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
			this.knobFTOverallScale1.MaxValue = 30;
			this.knobFTOverallScale1.MinValue = -30;
			this.knobFTOverallScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
			this.knobFTOverallScale1.Ticks.Add(this.knobFTOverallangularTick1);
			this.knobFTOverallScale1.Ticks.Add(this.knobFTOverallangularTickGreen);
			// 
			// knobFTOverallannular1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOverallannular1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOverallannular1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTOverallannular1.InnerRadius = 0.83F;
			this.knobFTOverallannular1.OuterRadius = 0.95F;
			this.knobFTOverallannular1.StopValue = 0;
			// 
			// knobFTOveralldial1
			// 
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1)).BackColor = System.Drawing.Color.Black;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1)).BorderColor = System.Drawing.Color.DimGray;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1)).BorderType = GALDALOR.Instruments.Common.BorderType.Beveled;
			this.knobFTOveralldial1.Clip = true;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTOveralldial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1.Marker)).BorderColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1.Marker)).BorderType = GALDALOR.Instruments.Common.BorderType.EtchedLine;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOveralldial1.Marker)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTOveralldial1.Marker.MarkInnerRadius = 0.7F;
			this.knobFTOveralldial1.Marker.MarkOuterRadius = 0.95F;
			this.knobFTOveralldial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Bar;
			this.knobFTOveralldial1.Radius = 0.77F;
			this.knobFTOveralldial1.SnapIncrement = 0.5;
			// 
			// knobFTOverallangularTick1
			// 
			this.knobFTOverallangularTick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOverallangularTick1)).BorderColor = System.Drawing.Color.Blue;
			this.knobFTOverallangularTick1.Delta = 5F;
			this.knobFTOverallangularTick1.Font = new System.Drawing.Font("Arial", 9F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOverallangularTick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTOverallangularTick1.InnerRadius = 0.8F;
			this.knobFTOverallangularTick1.IsStartValueNegative = true;
			this.knobFTOverallangularTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobFTOverallangularTick1.LabelRadius = 1.1F;
			this.knobFTOverallangularTick1.OuterRadius = 0.97F;
			this.knobFTOverallangularTick1.StartValue = -30;
			this.knobFTOverallangularTick1.StopValue = 30;
			this.knobFTOverallangularTick1.Style = GALDALOR.Instruments.Common.TickStyle.Line;
			this.knobFTOverallangularTick1.Width = 0.1F;
			// 
			// knobFTOverallangularTickGreen
			// 
			this.knobFTOverallangularTickGreen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOverallangularTickGreen)).BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.knobFTOverallangularTickGreen.Delta = 1F;
			this.knobFTOverallangularTickGreen.Font = new System.Drawing.Font("Arial", 10F);
			((GALDALOR.Instruments.Common.Shape)(this.knobFTOverallangularTickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.knobFTOverallangularTickGreen.InnerRadius = 0.8F;
			this.knobFTOverallangularTickGreen.LabelColor = System.Drawing.Color.Black;
			this.knobFTOverallangularTickGreen.LabelRadius = 1.1F;
			this.knobFTOverallangularTickGreen.LabelVisible = false;
			this.knobFTOverallangularTickGreen.OuterRadius = 0.97F;
			this.knobFTOverallangularTickGreen.StopValue = 0;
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
			this.labelOverallTrim.Text = "Secondary Ign. Overall Trim";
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
			this.lGaugeTrim1captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim1band1.Inner = 0.15F;
			this.lGaugeTrim1band1.Outer = 0.65F;
			this.lGaugeTrim1band1.StartValue = 0F;
			this.lGaugeTrim1band1.StopValue = 0F;
			// 
			// lGaugeTrim1Needle1
			// 
			this.lGaugeTrim1Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim1Needle1.Inner = 0F;
			this.lGaugeTrim1Needle1.Outer = 0.429F;
			this.lGaugeTrim1Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim1Tick1
			// 
			this.lGaugeTrim1Tick1.AutoCount = 5;
			this.lGaugeTrim1Tick1.AutoTick = false;
			this.lGaugeTrim1Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim1Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim1Tick1.Delta = 2F;
			this.lGaugeTrim1Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim1TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim2captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim2band1.Inner = 0.15F;
			this.lGaugeTrim2band1.Outer = 0.65F;
			this.lGaugeTrim2band1.StartValue = 0F;
			this.lGaugeTrim2band1.StopValue = 0F;
			// 
			// lGaugeTrim2Needle1
			// 
			this.lGaugeTrim2Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim2Needle1.Inner = 0F;
			this.lGaugeTrim2Needle1.Outer = 0.429F;
			this.lGaugeTrim2Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim2Tick1
			// 
			this.lGaugeTrim2Tick1.AutoCount = 5;
			this.lGaugeTrim2Tick1.AutoTick = false;
			this.lGaugeTrim2Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim2Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim2Tick1.Delta = 2F;
			this.lGaugeTrim2Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim2TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim3captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim3band1.Inner = 0.15F;
			this.lGaugeTrim3band1.Outer = 0.65F;
			this.lGaugeTrim3band1.StartValue = 0F;
			this.lGaugeTrim3band1.StopValue = 0F;
			// 
			// lGaugeTrim3Needle1
			// 
			this.lGaugeTrim3Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim3Needle1.Inner = 0F;
			this.lGaugeTrim3Needle1.Outer = 0.429F;
			this.lGaugeTrim3Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim3Tick1
			// 
			this.lGaugeTrim3Tick1.AutoCount = 5;
			this.lGaugeTrim3Tick1.AutoTick = false;
			this.lGaugeTrim3Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim3Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim3Tick1.Delta = 2F;
			this.lGaugeTrim3Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim3TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim4captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim4band1.Inner = 0.15F;
			this.lGaugeTrim4band1.Outer = 0.65F;
			this.lGaugeTrim4band1.StartValue = 0F;
			this.lGaugeTrim4band1.StopValue = 0F;
			// 
			// lGaugeTrim4Needle1
			// 
			this.lGaugeTrim4Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim4Needle1.Inner = 0F;
			this.lGaugeTrim4Needle1.Outer = 0.429F;
			this.lGaugeTrim4Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim4Tick1
			// 
			this.lGaugeTrim4Tick1.AutoCount = 5;
			this.lGaugeTrim4Tick1.AutoTick = false;
			this.lGaugeTrim4Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim4Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim4Tick1.Delta = 2F;
			this.lGaugeTrim4Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim4TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim5captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim5band1.Inner = 0.15F;
			this.lGaugeTrim5band1.Outer = 0.65F;
			this.lGaugeTrim5band1.StartValue = 0F;
			this.lGaugeTrim5band1.StopValue = 0F;
			// 
			// lGaugeTrim5Needle1
			// 
			this.lGaugeTrim5Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim5Needle1.Inner = 0F;
			this.lGaugeTrim5Needle1.Outer = 0.429F;
			this.lGaugeTrim5Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim5Tick1
			// 
			this.lGaugeTrim5Tick1.AutoCount = 5;
			this.lGaugeTrim5Tick1.AutoTick = false;
			this.lGaugeTrim5Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim5Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim5Tick1.Delta = 2F;
			this.lGaugeTrim5Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim5TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim6captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim6band1.Inner = 0.15F;
			this.lGaugeTrim6band1.Outer = 0.65F;
			this.lGaugeTrim6band1.StartValue = 0F;
			this.lGaugeTrim6band1.StopValue = 0F;
			// 
			// lGaugeTrim6Needle1
			// 
			this.lGaugeTrim6Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim6Needle1.Inner = 0F;
			this.lGaugeTrim6Needle1.Outer = 0.429F;
			this.lGaugeTrim6Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim6Tick1
			// 
			this.lGaugeTrim6Tick1.AutoCount = 5;
			this.lGaugeTrim6Tick1.AutoTick = false;
			this.lGaugeTrim6Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim6Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim6Tick1.Delta = 2F;
			this.lGaugeTrim6Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim6TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim7captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim7band1.Inner = 0.15F;
			this.lGaugeTrim7band1.Outer = 0.65F;
			this.lGaugeTrim7band1.StartValue = 0F;
			this.lGaugeTrim7band1.StopValue = 0F;
			// 
			// lGaugeTrim7Needle1
			// 
			this.lGaugeTrim7Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim7Needle1.Inner = 0F;
			this.lGaugeTrim7Needle1.Outer = 0.429F;
			this.lGaugeTrim7Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim7Tick1
			// 
			this.lGaugeTrim7Tick1.AutoCount = 5;
			this.lGaugeTrim7Tick1.AutoTick = false;
			this.lGaugeTrim7Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim7Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim7Tick1.Delta = 2F;
			this.lGaugeTrim7Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim7TickGreen)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.lGaugeTrim8captionHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8band1)).BackColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8band1)).BorderColor = System.Drawing.Color.Red;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8band1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim8band1.Inner = 0.15F;
			this.lGaugeTrim8band1.Outer = 0.65F;
			this.lGaugeTrim8band1.StartValue = 0F;
			this.lGaugeTrim8band1.StopValue = 0F;
			// 
			// lGaugeTrim8Needle1
			// 
			this.lGaugeTrim8Needle1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Needle1)).BorderColor = System.Drawing.Color.LightGray;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Needle1)).FillType = GALDALOR.Instruments.Common.FillType.Gradient;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Needle1)).ForeColor = System.Drawing.Color.CadetBlue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Needle1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
			this.lGaugeTrim8Needle1.Inner = 0F;
			this.lGaugeTrim8Needle1.Outer = 0.429F;
			this.lGaugeTrim8Needle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Dart;
			// 
			// lGaugeTrim8Tick1
			// 
			this.lGaugeTrim8Tick1.AutoCount = 5;
			this.lGaugeTrim8Tick1.AutoTick = false;
			this.lGaugeTrim8Tick1.BackColor = System.Drawing.Color.Blue;
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Tick1)).BorderColor = System.Drawing.Color.Blue;
			this.lGaugeTrim8Tick1.Color = System.Drawing.Color.CadetBlue;
			this.lGaugeTrim8Tick1.Delta = 2F;
			this.lGaugeTrim8Tick1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Tick1)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			((GALDALOR.Instruments.Common.Shape)(this.lGaugeTrim8Tick2)).GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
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
			this.caption12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.groupBox2.Controls.Add(this.knobITLH);
			this.groupBox2.Controls.Add(this.knobITMH);
			this.groupBox2.Controls.Add(this.knobITHH);
			this.groupBox2.Controls.Add(this.labelMapTrims);
			this.groupBox2.Controls.Add(this.knobITLM);
			this.groupBox2.Controls.Add(this.knobITMM);
			this.groupBox2.Controls.Add(this.knobITHM);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.knobITLL);
			this.groupBox2.Controls.Add(this.knobITML);
			this.groupBox2.Controls.Add(this.knobITHL);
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
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.knobITOverall);
			this.groupBox3.Controls.Add(this.labelOverallTrim);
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
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Silver;
			this.label1.Location = new System.Drawing.Point(80, 160);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 16);
			this.label1.TabIndex = 22;
			this.label1.Text = "Degrees";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmIgnTrimsSecondary
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(872, 582);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnRestore);
			this.Controls.Add(this.groupBox3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmIgnTrimsSecondary";
			this.Text = "Form1";
			this.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.knobITLL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITLM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITLH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITML)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITMH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITHL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITHM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITHH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knobITOverall)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void TurnKnob(object sender, System.EventArgs e)
		{
			wgh.TurnKnob((frmGrid)this.Tag, sender, e);	
		}
		private void TrimSlide(object sender, System.EventArgs e)
		{
			wgh.TrimSlide((frmGrid)this.Tag, sender, e);				
		}
		private void OnVisibleChanged(object sender, System.EventArgs e)
		{
			if (base.Visible)
			{	
				wgh.OnVisible(this,(frmGrid)this.Tag, sender, e);
			}
		}
		private	void OnClick(object sender, System.EventArgs e)
		{
			wgh.OnClick((frmGrid)this.Tag, sender, e);
		}
		public void AfterGridChanged(WolfTreeNode wtn)
		{
			OnVisibleChanged(this, null);
		}
		private void OnRestore(object sender, System.EventArgs e)
		{
			frmGrid f = (frmGrid)Tag;
			if (f != null)
			{
				f.RestoreState();
			}	
		}
	}
	#endregion
#endif
	#endregion
#endif
	#endregion
#endif
	#endregion
}
