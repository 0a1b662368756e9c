/*
 * Lets the user choose, for each of four charts, which runtime data item goes on the left axis and
 * which goes on the right axis, and sets a colour and a checked flag for each item. Choices are
 * kept under HKEY_CURRENT_USER below frmMain.RegPath. An item is identified by regString followed
 * by its zero-based offset. htRTDAxis maps chart-position names to those keys, and htRTDColor maps
 * keys to colour and check attributes. The caller builds the form, passes the items to SetRTDList
 * (which reads the registry and writes it back), then shows the form. Edits change the tables in
 * memory; OK validates the axes, saves, and sets UpdateCharts, and the public getters then expose
 * the result.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CalroRen
{
	public class frmColorChooser : System.Windows.Forms.Form
	{
        /// <summary>
        /// The member names, through ToString, are the keys of htRTDAxis and htDefaults and the
        /// names of the per-position registry subkeys, so renaming a member orphans stored
        /// settings; None is never stored and SaveRTDItem skips it.
        /// </summary>
        public enum ChartPos
        {
            None = 0,
            C1Left = 1,
            C1Right = 2,
            C2Left = 3,
            C2Right = 4,
            C3Left = 5,
            C3Right = 6,
            C4Left = 7,
            C4Right = 8
        };

		/// <summary>
		/// Prefix of every item key and item registry subkey: the key is this text followed by the
		/// item's zero-based offset, so offset 4 gives regString + "4". GetRTDOffsetForChartPos and
		/// GetContextNameFromChartPos strip it with Replace to get the number back.
		/// </summary>
		const string regString = "GALRILOR";

		/// <summary>
		/// Three columns are set up in Load: the item's context text (read-only), a colour name
		/// edited through colorCombo, and a checkbox.
		/// </summary>
		C1FlexGrid fg;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cbChart1Left;
		private System.Windows.Forms.ComboBox cbChart2Left;
		private System.Windows.Forms.ComboBox cbChart3Left;
		private System.Windows.Forms.ComboBox cbChart4Left;
		private System.Windows.Forms.ComboBox cbChart1Right;
		private System.Windows.Forms.ComboBox cbChart2Right;
		private System.Windows.Forms.ComboBox cbChart3Right;
		private System.Windows.Forms.ComboBox cbChart4Right;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox chkAll;
		/// <summary>
		/// Hidden; it is used only as the editor of grid column 1, so its items are the htColors
		/// display names.
		/// </summary>
		private System.Windows.Forms.ComboBox colorCombo;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Display name to Color. It feeds colorCombo and the reverse lookup in GetColourText, and
		/// SetCellColour and OnAfterEdit cast its lookups, so every value shown in grid column 1
		/// must be one of its keys.
		/// </summary>
		Hashtable htColors = new Hashtable();

        /// <summary>
        /// Items kept by SetRTDList; every name-to-offset lookup, combo list and grid row comes
        /// from this list.
        /// </summary>
        ArrayList rtdItems = new ArrayList();
        /// <summary>
        /// Set to true only by OnOK after validation and saving, and cleared by OnCancel; the
        /// caller reads it after the dialog closes.
        /// </summary>
        bool uc = false;
        public bool UpdateCharts { get { return uc; } set { uc = value; } }

        /// <summary>
        /// Replaces rtdItems with the elements of al whose ContextText and Routing are both
        /// non-null, then rebuilds attributes through LoadChartOptions and returns its result. Call
        /// it before showing the form, because Load reads rtdItems and expects an htRTDColor entry
        /// for each item. Every element is cast to TableItem, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public bool SetRTDList(ArrayList al)
        {
            bool bRet = true;
            rtdItems.Clear();
            for (int i = 0; i < al.Count && bRet == true; i++)
            {
                TableItem ti = (TableItem)al[i];
                if (ti.ContextText != null && ti.Routing != null)
                {
                    rtdItems.Add(ti);
                }
            }
            return LoadChartOptions();
        }

        /// <summary>
        /// Chart-position name to the item key currently assigned; changed by the combos, SwapAxis
        /// and LoadChartOptions.
        /// </summary>
        Hashtable htRTDAxis = new Hashtable();
        /// <summary>
        /// Copy of the constructor's per-variant assignments, taken before any registry read; used
        /// as the fallback when a stored key cannot be resolved.
        /// </summary>
        Hashtable htDefaults = new Hashtable();
        /// <summary>
        /// Item key to RTDAttributes; rebuilt from defaults and the registry on each
        /// LoadChartOptions call.
        /// </summary>
        Hashtable htRTDColor = new Hashtable();
        /// <summary>
        /// A reference type, so code that gets an instance from htRTDColor (Load, OnAfterEdit)
        /// changes the table entry in place without storing it again.
        /// </summary>
        internal sealed class RTDAttributes
        {
            Color c;
            bool b;
            public RTDAttributes(Color clr, bool bChecked)
            {
                c = clr;
                b = bChecked;
            }
            public Color Colour{set{c = value;} get{return c;}}
            public bool Checked { set { b = value; } get { return b; } }
        }

        /// <summary>
        /// Maps each axis ComboBox to its ChartPos; OnSelChanged uses it to find which position
        /// changed, and LoadChartOptions enumerates its values to read each position's registry
        /// subkey.
        /// </summary>
        Hashtable htCombo = new Hashtable();

        /// <summary>
        /// cp must be one of the eight stored positions; for None the lookup returns null and the
        /// ToString call throws.
        /// </summary>
        public Color GetAxisAttrsColour(ChartPos cp)
        {
             string strItem = htRTDAxis[cp.ToString()].ToString();
            return GetAxisAttrsColour(strItem);
        }


        /// <summary>
        /// Accepts either a full item key, as stored in htRTDAxis, or a context name. A key is
        /// matched directly; otherwise the name is turned into a key through
        /// GetOffsetFromContextName (case-insensitive). When neither lookup finds an entry,
        /// Transparent is returned.
        /// </summary>
        public Color GetAxisAttrsColour(string strItem)
        {
            Color RetColor = Color.Transparent;
            
            // see if we need to get our default color
            if (htRTDColor.ContainsKey(strItem))
            {
                RTDAttributes rtdA = (RTDAttributes)htRTDColor[strItem];
                RetColor = rtdA.Colour;
            }
            else
            {
                int offset = GetOffsetFromContextName(strItem);
                string strRegEntry = regString + offset.ToString();
                if (htRTDColor.ContainsKey(strRegEntry))
                {
                     RTDAttributes rtdA = (RTDAttributes)htRTDColor[strRegEntry];
                    RetColor = rtdA.Colour;
                }
            }
            return RetColor;
        }

        /// <summary>
        /// Takes a context name, not a key. If no attribute entry exists for the resulting key,
        /// rtdA is null and reading Checked throws NullReferenceException.
        /// </summary>
        public bool GetCheck(string strItem)
        {
            int offset = GetOffsetFromContextName(strItem);
            string strRegEntry = regString + offset.ToString();
            RTDAttributes rtdA = (RTDAttributes)htRTDColor[strRegEntry];
            return rtdA.Checked;

        }

        /// <summary>
        /// Strips the prefix from the position's key and parses the rest, so a key ending in 18
        /// gives 18. If the lookup or the parse throws, the constructor default for that position
        /// is parsed instead; for None both tables lack an entry, so the fallback throws too.
        /// </summary>
        public int GetRTDOffsetForChartPos(ChartPos cp)
        {
            int offset = -1;
            string strItem = "";
            try
            {
                strItem = htRTDAxis[cp.ToString()].ToString();
                strItem = strItem.Replace(regString, "");
                offset = int.Parse(strItem);
            }
            catch
            {
                strItem = htDefaults[cp.ToString()].ToString();
                strItem = strItem.Replace(regString, "");
                offset = int.Parse(strItem);
            }
            return offset;
        }

		/// <summary>
		/// Only the three-flag constructor is reachable from outside the class.
		/// </summary>
		private frmColorChooser()
		{
		}
		/// <summary>
		/// Zero-based item offsets used as default axis assignments and as the keys of the six
		/// default attribute entries; the constructor sets them again for the chosen variant.
		/// </summary>
		int rpm = 0, load = 2, afr = 18, engTemp = 15, boost = 4, tpos = 3;

		/// <summary>
		/// Sets every field again, builds the controls, picks the default offsets by flag, then
		/// fills htRTDAxis, htDefaults, htColors and htCombo. htCombo must be filled after
		/// InitializeComponent, because the combo fields are null before it runs.
		/// </summary>
		public frmColorChooser(bool v5, bool Omnitek, bool DieselGas)
		{
			// Required designer variable.
			components = null;
			htColors = new Hashtable();					
			rtdItems = new ArrayList();					
			uc = false;							
			htRTDAxis = new Hashtable();
			htDefaults = new Hashtable();
			htRTDColor = new Hashtable();			
			htCombo = new Hashtable();
			rpm = 0;
			load = 2;
			afr = 18; 
			engTemp = 15; 
			boost = 4; 
			tpos = 3;

			InitializeComponent();

			// DieselGas is tested first, so it wins when v5 is also true. With only v5 set, afr is
			// 18. With no flag set, afr is 726.
			if(DieselGas)
			{
				rpm = 0;
				load = 4;
				afr = 19; 
				engTemp = 20; 
				boost = 6; 
				tpos = 18;
			}
			else if(v5)
			{
				rpm = 0;
				load = 2;
				afr = 18; 
				engTemp = 15; 
				boost = 4; 
				tpos = 3;
			}
			else if(Omnitek)
			{
				rpm = 0;
				load = 4;
				afr = 19; 
				engTemp = 20; 
				boost = 6; 
				tpos = 18;
			}
			else
			{
				rpm = 0;
				load = 4;
				afr = 726; 
				engTemp = 20; 
				boost = 6; 
				tpos = 18;
			}
			

			// Chart 4 starts with the same rpm and load keys as Chart 1.
			htRTDAxis.Clear();
			htRTDAxis.Add(ChartPos.C1Left.ToString(), regString + rpm.ToString());		// RPM Chart1 Left
			htRTDAxis.Add(ChartPos.C1Right.ToString(), regString + load.ToString());	// MDot Chart1 Right
			htRTDAxis.Add(ChartPos.C2Left.ToString(), regString + afr.ToString());		// Lambda Chart2 Left
			htRTDAxis.Add(ChartPos.C2Right.ToString(), regString + engTemp.ToString());	// ECTC Chart2 Right
			htRTDAxis.Add(ChartPos.C3Left.ToString(), regString + boost.ToString());	// Boost Chart3 Left
			htRTDAxis.Add(ChartPos.C3Right.ToString(), regString + tpos.ToString());	// TPS Chart3 Right
			htRTDAxis.Add(ChartPos.C4Left.ToString(), regString + rpm.ToString());	// RPM Chart4 Left
			htRTDAxis.Add(ChartPos.C4Right.ToString(), regString + load.ToString());	// MDot Chart4 Right

			// A shallow copy, but the values are strings and htRTDAxis only ever gets new strings
			// assigned, so later changes never reach the defaults.
			htDefaults = (Hashtable)htRTDAxis.Clone();

			// Keys are display names such as "Alice Blue", not Color.Name values such as
			// AliceBlue; the registry stores Color.Name instead. Hashtable.Add throws on a
			// repeated key, so every display name must be unique.
			htColors.Add("Alice Blue", Color.AliceBlue);
			htColors.Add("Antique White", Color.AntiqueWhite);
			htColors.Add("Aqua", Color.Aqua);
			htColors.Add("Aquamarine", Color.Aquamarine);
			htColors.Add("Azure", Color.Azure);
			htColors.Add("Biege", Color.Beige);
			htColors.Add("Bisque", Color.Bisque);
			htColors.Add("Blanched Almond", Color.BlanchedAlmond);
			htColors.Add("Blue", Color.Blue);
			htColors.Add("Blue Violet", Color.BlueViolet);
			htColors.Add("Brown", Color.Brown);
			htColors.Add("Burly Wood", Color.BurlyWood);
			htColors.Add("Cadet Blue", Color.CadetBlue);
			htColors.Add("Chartreuse", Color.Chartreuse);
			htColors.Add("Chocolate", Color.Chocolate);
			htColors.Add("Coral", Color.Coral);
			htColors.Add("Cornflower Blue", Color.CornflowerBlue);
			htColors.Add("Cornsilk", Color.Cornsilk);
			htColors.Add("Crimson", Color.Crimson);
			htColors.Add("Cyan", Color.Cyan);
			htColors.Add("Dark Blue", Color.DarkBlue);
			htColors.Add("Dark Cyan", Color.DarkCyan);
			htColors.Add("Dark Goldenrod", Color.DarkGoldenrod);
			htColors.Add("Dark Gray", Color.DarkGray);
			htColors.Add("Dark Green", Color.DarkGreen);
			htColors.Add("Dark Khaki", Color.DarkKhaki);
			htColors.Add("Dark Magenta", Color.DarkMagenta);
			htColors.Add("Dark Olive Green", Color.DarkOliveGreen);
			htColors.Add("Dark Orange", Color.DarkOrange);
			htColors.Add("Dark Orchid", Color.DarkOrchid);
			htColors.Add("Dark Red", Color.DarkRed);
			htColors.Add("Dark Salmon", Color.DarkSalmon);
			htColors.Add("Dark Sea Green", Color.DarkSeaGreen);
			htColors.Add("Dark Slate Blue", Color.DarkSlateBlue);
			htColors.Add("Dark Slate Gray", Color.DarkSlateGray);
			htColors.Add("Dark Turquoise", Color.DarkTurquoise);
			htColors.Add("Dark Violet", Color.DarkViolet);
			htColors.Add("Deep Pink", Color.DeepPink);
			htColors.Add("Deep Sky Blue", Color.DeepSkyBlue);
			htColors.Add("Dim Gray", Color.DimGray);
			htColors.Add("Dodger Blue", Color.DodgerBlue);
			htColors.Add("Fire Brick", Color.Firebrick);
			htColors.Add("Floral White", Color.FloralWhite);
			htColors.Add("Forest Green", Color.ForestGreen);
			htColors.Add("Fuschia", Color.Fuchsia);
			htColors.Add("Gainsboro", Color.Gainsboro);
			htColors.Add("Ghost White", Color.GhostWhite);
			htColors.Add("Gold", Color.Gold);
			htColors.Add("Goldenrod", Color.Goldenrod);
			htColors.Add("Gray", Color.Gray);
			htColors.Add("Green", Color.Green);
			htColors.Add("Green Yellow", Color.GreenYellow);
			htColors.Add("Honeydew", Color.Honeydew);
			htColors.Add("Hot Pink", Color.HotPink);
			htColors.Add("Indian Red", Color.IndianRed);
			htColors.Add("Indigo", Color.Indigo);
			htColors.Add("Ivory", Color.Ivory);
			htColors.Add("Khaki", Color.Khaki);
			htColors.Add("Lavender", Color.Lavender);
			htColors.Add("Lavender Blush", Color.LavenderBlush);
			htColors.Add("Lawn Green", Color.LawnGreen);
			htColors.Add("Lemon Chiffon", Color.LemonChiffon);
			htColors.Add("Light Blue", Color.LightBlue);
			htColors.Add("Light Coral", Color.LightCoral);
			htColors.Add("Light Cyan", Color.LightCyan);
			htColors.Add("Light Goldenrod Yellow", Color.LightGoldenrodYellow);
			htColors.Add("Light Gray", Color.LightGray);
			htColors.Add("Light Green", Color.LightGreen);
			htColors.Add("Light Pink", Color.LightPink);
			htColors.Add("Light Salmon", Color.LightSalmon);
			htColors.Add("Light Sea Green", Color.LightSeaGreen);
			htColors.Add("Light Sky Blue", Color.LightSkyBlue);
			htColors.Add("Light Slate Gray", Color.LightSlateGray);
			htColors.Add("Light Steel Blue", Color.LightSteelBlue);
			htColors.Add("Light Yellow", Color.LightYellow);
			htColors.Add("Lime", Color.Lime);
			htColors.Add("Lime Green", Color.LimeGreen);
			htColors.Add("Linen", Color.Linen);
			htColors.Add("Magenta", Color.Magenta);
			htColors.Add("Maroon", Color.Maroon);
			htColors.Add("Medium Aquamarine", Color.MediumAquamarine);
			htColors.Add("Medium Blue", Color.MediumBlue);
			htColors.Add("Medium Orchid", Color.MediumOrchid);
			htColors.Add("Medium Purple", Color.MediumPurple);
			htColors.Add("Medium Sea Green", Color.MediumSeaGreen);
			htColors.Add("Medium Slate Blue", Color.MediumSlateBlue);
			htColors.Add("Medium Spring Green", Color.MediumSpringGreen);
			htColors.Add("Medium Turquoise", Color.MediumTurquoise);
			htColors.Add("Medium Violet Red", Color.MediumVioletRed);
			htColors.Add("Midnight Blue", Color.MidnightBlue);
			htColors.Add("Mint Cream", Color.MintCream);
			htColors.Add("Misty Rose", Color.MistyRose);
			htColors.Add("Moccasin", Color.Moccasin);
			htColors.Add("Navajo White", Color.NavajoWhite);
			htColors.Add("Navy", Color.Navy);
			htColors.Add("Old Lace", Color.OldLace);
			htColors.Add("Olive", Color.Olive);
			htColors.Add("Olive Drab", Color.OliveDrab);
			htColors.Add("Orange", Color.Orange);
			htColors.Add("Orange Red", Color.OrangeRed);
			htColors.Add("Orchid", Color.Orchid);
			htColors.Add("Pale Goldenrod", Color.PaleGoldenrod);
			htColors.Add("Pale Green", Color.PaleGreen);
			htColors.Add("Pale Turquoise", Color.PaleTurquoise);
			htColors.Add("Pale Violet Red", Color.PaleVioletRed);
			htColors.Add("Papaya Whip", Color.PapayaWhip);
			htColors.Add("Peach Puff", Color.PeachPuff);
			htColors.Add("Peru", Color.Peru);
			htColors.Add("Pink", Color.Pink);
			htColors.Add("Plum", Color.Plum);
			htColors.Add("Powder Blue", Color.PowderBlue);
			htColors.Add("Purple", Color.Purple);
			htColors.Add("Red", Color.Red);
			htColors.Add("Rosy Brown", Color.RosyBrown);
			htColors.Add("Royal Blue", Color.RoyalBlue);
			htColors.Add("Saddle Brown", Color.SaddleBrown);
			htColors.Add("Salmon", Color.Salmon);
			htColors.Add("Sandy Brown", Color.SandyBrown);
			htColors.Add("Sea Green", Color.SeaGreen);
			htColors.Add("Sea Shell", Color.SeaShell);
			htColors.Add("Sienna", Color.Sienna);
			htColors.Add("Silver", Color.Silver);
			htColors.Add("Sky Blue", Color.SkyBlue);
			htColors.Add("Slate Blue", Color.SlateBlue);
			htColors.Add("Slate Gray", Color.SlateGray);
			htColors.Add("Snow", Color.Snow);
			htColors.Add("Spring Green", Color.SpringGreen);
			htColors.Add("Steel Blue", Color.SteelBlue);
			htColors.Add("Tan", Color.Tan);
			htColors.Add("Teal", Color.Teal);
			htColors.Add("Thistle", Color.Thistle);
			htColors.Add("Tomato", Color.Tomato);
			htColors.Add("Transparent", Color.Transparent);
			htColors.Add("Turquoise", Color.Turquoise);
			htColors.Add("Violet", Color.Violet);
			htColors.Add("Wheat", Color.Wheat);
			htColors.Add("White", Color.White);
			htColors.Add("White Smoke", Color.WhiteSmoke);
			htColors.Add("Yellow", Color.Yellow);
			htColors.Add("Yellow Green", Color.YellowGreen);

			// Maps combo to position; OnSelChanged casts the looked-up value, so every combo that
			// raises that event must be added here.
			htCombo.Add(cbChart1Left, ChartPos.C1Left);
			htCombo.Add(cbChart1Right, ChartPos.C1Right);
			htCombo.Add(cbChart2Left, ChartPos.C2Left);
			htCombo.Add(cbChart2Right, ChartPos.C2Right);
			htCombo.Add(cbChart3Left, ChartPos.C3Left);
			htCombo.Add(cbChart3Right, ChartPos.C3Right);
			htCombo.Add(cbChart4Left, ChartPos.C4Left);
			htCombo.Add(cbChart4Right, ChartPos.C4Right);



		
		}

		/// <summary>
		/// Linear reverse search of htColors; it returns the first display name whose Color is
		/// equal, or null. Color equality also compares the known-colour state, so
		/// Color.FromName("HotPink") matches HotPink, but an unknown name or an ARGB-built colour
		/// finds nothing.
		/// </summary>
		private string GetColourText(Color c)
		{
			IDictionaryEnumerator iter = htColors.GetEnumerator();
			while(iter.MoveNext())
			{
				if((Color)iter.Value == c)
					return iter.Key.ToString();				
			}
			return null;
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
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.fg = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cbChart1Left = new System.Windows.Forms.ComboBox();
			this.cbChart2Left = new System.Windows.Forms.ComboBox();
			this.cbChart3Left = new System.Windows.Forms.ComboBox();
			this.cbChart4Left = new System.Windows.Forms.ComboBox();
			this.cbChart1Right = new System.Windows.Forms.ComboBox();
			this.cbChart2Right = new System.Windows.Forms.ComboBox();
			this.cbChart3Right = new System.Windows.Forms.ComboBox();
			this.cbChart4Right = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.colorCombo = new System.Windows.Forms.ComboBox();
			this.chkAll = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(368, 360);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.OnOK);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(448, 360);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.OnCancel);
			// 
			// fg
			// 
			this.fg.ColumnInfo = "10,1,0,0,0,85,Columns:";
			this.fg.Location = new System.Drawing.Point(288, 24);
			this.fg.Name = "fg";
			this.fg.Rows.DefaultSize = 17;
			this.fg.Size = new System.Drawing.Size(320, 320);
			this.fg.TabIndex = 6;
			this.fg.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.OnAfterEdit);
			// 
			// cbChart1Left
			// 
			this.cbChart1Left.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart1Left.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart1Left.Location = new System.Drawing.Point(8, 56);
			this.cbChart1Left.Name = "cbChart1Left";
			this.cbChart1Left.Size = new System.Drawing.Size(128, 21);
			this.cbChart1Left.TabIndex = 7;
			this.cbChart1Left.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart1Left.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart2Left
			// 
			this.cbChart2Left.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart2Left.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart2Left.Location = new System.Drawing.Point(8, 96);
			this.cbChart2Left.Name = "cbChart2Left";
			this.cbChart2Left.Size = new System.Drawing.Size(128, 21);
			this.cbChart2Left.TabIndex = 8;
			this.cbChart2Left.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart2Left.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart3Left
			// 
			this.cbChart3Left.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart3Left.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart3Left.Location = new System.Drawing.Point(8, 136);
			this.cbChart3Left.Name = "cbChart3Left";
			this.cbChart3Left.Size = new System.Drawing.Size(128, 21);
			this.cbChart3Left.TabIndex = 9;
			this.cbChart3Left.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart3Left.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart4Left
			// 
			this.cbChart4Left.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart4Left.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart4Left.Location = new System.Drawing.Point(8, 176);
			this.cbChart4Left.Name = "cbChart4Left";
			this.cbChart4Left.Size = new System.Drawing.Size(128, 21);
			this.cbChart4Left.TabIndex = 10;
			this.cbChart4Left.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart4Left.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart1Right
			// 
			this.cbChart1Right.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart1Right.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart1Right.Location = new System.Drawing.Point(152, 56);
			this.cbChart1Right.Name = "cbChart1Right";
			this.cbChart1Right.Size = new System.Drawing.Size(128, 21);
			this.cbChart1Right.TabIndex = 11;
			this.cbChart1Right.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart1Right.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart2Right
			// 
			this.cbChart2Right.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart2Right.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart2Right.Location = new System.Drawing.Point(152, 96);
			this.cbChart2Right.Name = "cbChart2Right";
			this.cbChart2Right.Size = new System.Drawing.Size(128, 21);
			this.cbChart2Right.TabIndex = 12;
			this.cbChart2Right.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart2Right.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart3Right
			// 
			this.cbChart3Right.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart3Right.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart3Right.Location = new System.Drawing.Point(152, 136);
			this.cbChart3Right.Name = "cbChart3Right";
			this.cbChart3Right.Size = new System.Drawing.Size(128, 21);
			this.cbChart3Right.TabIndex = 13;
			this.cbChart3Right.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart3Right.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// cbChart4Right
			// 
			this.cbChart4Right.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbChart4Right.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbChart4Right.Location = new System.Drawing.Point(152, 176);
			this.cbChart4Right.Name = "cbChart4Right";
			this.cbChart4Right.Size = new System.Drawing.Size(128, 21);
			this.cbChart4Right.TabIndex = 14;
			this.cbChart4Right.SelectedIndexChanged += new System.EventHandler(this.OnSelChanged);
			this.cbChart4Right.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(80, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 15;
			this.label1.Text = "Axis Selection";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 16;
			this.label2.Text = "Chart 1 Left";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 17;
			this.label3.Text = "Chart 2 Left";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 18;
			this.label4.Text = "Chart 3 Left";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 160);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 16);
			this.label5.TabIndex = 19;
			this.label5.Text = "Chart 4 Left";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(160, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 20;
			this.label6.Text = "Chart 1 Right";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(160, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 16);
			this.label7.TabIndex = 21;
			this.label7.Text = "Chart 2 Right";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(160, 120);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 16);
			this.label8.TabIndex = 22;
			this.label8.Text = "Chart 3 Right";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(160, 160);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(72, 16);
			this.label9.TabIndex = 23;
			this.label9.Text = "Chart 4 Right";
			// 
			// colorCombo
			// 
			this.colorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.colorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colorCombo.Location = new System.Drawing.Point(8, 360);
			this.colorCombo.Name = "colorCombo";
			this.colorCombo.Size = new System.Drawing.Size(24, 21);
			this.colorCombo.Sorted = true;
			this.colorCombo.TabIndex = 24;
			this.colorCombo.Visible = false;
			this.colorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawComboItem);
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(40, 360);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(24, 24);
			this.chkAll.TabIndex = 25;
			this.chkAll.Visible = false;
			// 
			// frmColorChooser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(618, 392);
			this.Controls.Add(this.chkAll);
			this.Controls.Add(this.colorCombo);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbChart4Right);
			this.Controls.Add(this.cbChart3Right);
			this.Controls.Add(this.cbChart2Right);
			this.Controls.Add(this.cbChart1Right);
			this.Controls.Add(this.cbChart4Left);
			this.Controls.Add(this.cbChart3Left);
			this.Controls.Add(this.cbChart2Left);
			this.Controls.Add(this.cbChart1Left);
			this.Controls.Add(this.fg);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmColorChooser";
			this.Text = "Datalog Axis Configuration";
			this.Load += new System.EventHandler(this.frmColorChooser_Load);
			((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// First, for each position it reads the "Name" value of that position's subkey and accepts
		/// it only if it starts with regString; a missing key or value keeps the current
		/// assignment. Next, htRTDColor is reset to the six default entries, with the rpm and load
		/// entries checked. Then each item's own subkey, when present, overrides the item's colour
		/// and check. Everything is written back at the end, so the first run creates all keys. The
		/// six default offsets must be distinct, since Add throws on a duplicate.
		/// </summary>
		public bool LoadChartOptions()
		{
			bool bRet = true;			

			// Load the Axis choices for the Axis Combos			

			IDictionaryEnumerator iter = htCombo.GetEnumerator();
			while (iter.MoveNext())
			{
				string strChartPos = iter.Value.ToString();
				string strRegPath = frmMain.RegPath + "\\" + strChartPos;
				Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath);
				if(hKey != null)
				{
					try
					{					
					// A missing value makes GetValue return null, so ToString throws, and the
					// empty catch keeps the current assignment.
					string strName = hKey.GetValue("Name").ToString();
					if(strName.StartsWith(regString))
						htRTDAxis[strChartPos] = strName;
					}
					catch{}
				}
				
			}
			
			//  Load the attributes (colour and check) for the Axes
			htRTDColor.Clear();
			htRTDColor.Add(regString + rpm.ToString(), new RTDAttributes(Color.LawnGreen, true));
			htRTDColor.Add(regString + load.ToString(), new RTDAttributes(Color.Blue, true));
			htRTDColor.Add(regString + afr.ToString(), new RTDAttributes(Color.HotPink, false));
			htRTDColor.Add(regString + engTemp.ToString(), new RTDAttributes(Color.Purple, false));
			htRTDColor.Add(regString + boost.ToString(), new RTDAttributes(Color.Aqua, false));
			htRTDColor.Add(regString + tpos.ToString(), new RTDAttributes(Color.Orange, false));
			// c and bC are always reassigned in the try or the catch below before an entry is
			// stored.
			Color c = Color.Pink;
			bool bC = false;
			
			// load the set data	
			foreach(TableItem ti in rtdItems)
			{
				string strRegEntry = regString + ti.ZeroBasedOffset.ToString();
				string strRegPath = frmMain.RegPath + "\\" + strRegEntry;
				Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath);
				if(hKey != null)
				{
					try
					{
					string strColName = hKey.GetValue("Colour").ToString();
					// Color.FromName does not throw for an unknown name; it returns a colour that
					// matches no htColors entry, and Load then replaces it with Hot Pink. The
					// catch covers a missing "Colour" value.
					c = Color.FromName(strColName);
					}
					catch
					{
						c = Color.White;
					}

					try
					{
					string strCheck = hKey.GetValue("Checked").ToString();
					// Accepts "True" or "False", as written by SaveRTDAttributes through
					// bool.ToString.
					bC = bool.Parse(strCheck);
					}
					catch
					{
						bC = false;
					}

					// The indexer overwrites a default entry or adds a new one; items without a
					// subkey keep the default entry, or else get White and unchecked.
					htRTDColor[strRegEntry] = new RTDAttributes(c, bC);
				}
				else if(!htRTDColor.ContainsKey(strRegEntry))
					htRTDColor.Add(strRegEntry, new RTDAttributes(Color.White, false));	
			}

			SaveChartOptions();

			return bRet;
		}

		/// <summary>
		/// Writes every stored position, then every attribute entry. Hashtable enumeration order is
		/// unspecified, but each write stands alone.
		/// </summary>
		public void SaveChartOptions()
		{
			//save enumeration of axis attrs
			IDictionaryEnumerator iter = htRTDAxis.GetEnumerator();
			while(iter.MoveNext())
			{
				SaveRTDItem(iter.Key.ToString());
			}

			// save the set translations
			iter = htRTDColor.GetEnumerator();
			while(iter.MoveNext())
			{
				SaveRTDAttributes(iter.Key.ToString());
			}
		}		

		/// <summary>
		/// Creates or opens the item's subkey for writing and stores Color.Name (for example
		/// "HotPink"), which LoadChartOptions reads back through Color.FromName. A key with no
		/// htRTDColor entry makes rtdA null, so the catch shows the message.
		/// </summary>
		public void SaveRTDAttributes(string strItem)
		{
			string strRegPath = frmMain.RegPath + "\\" + strItem;

			Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath);
			if(hKey != null)
			{
				try
				{
					RTDAttributes rtdA = (RTDAttributes)htRTDColor[strItem];
					hKey.SetValue("Colour", rtdA.Colour.Name);
					hKey.SetValue("Checked", rtdA.Checked.ToString());

				}
				catch
				{
					MessageBox.Show("Attributes for " + strItem + " could not be saved. Contact GALRILOR");
				}
			
			}
			else
				MessageBox.Show("Failed creating Registry Entry " + strRegPath);

		}

		/// <summary>
		/// Writes the key stored for the position into that position's "Name" value, which
		/// LoadChartOptions reads back; None is skipped.
		/// </summary>
		public void SaveRTDItem(string strChartPos)
		{
			if(strChartPos != ChartPos.None.ToString())
			{
				string strItem = htRTDAxis[strChartPos].ToString();
				string strRegPath = frmMain.RegPath + "\\" + strChartPos;
				Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegPath);
				if(hKey != null)
				{
					try
					{
						hKey.SetValue("Name", strItem);	
					}
					catch
					{
						MessageBox.Show("Axis Attributes for a Chart Position of "+ strChartPos + " were not found. Contact GALRILOR");
					}
			
				}
				else
					MessageBox.Show("Failed creating Registry Entry " + strRegPath);
			}
		}

		/// <summary>
		/// Unlike the dialog's combos, this persists at once. A non-negative offset stores that
		/// item's key. A negative offset, such as the -1 that GetOffsetFromContextName returns for
		/// an unknown name, restores the position's constructor default.
		/// </summary>
		public void SwapAxis(ChartPos cp, int offset)
		{
			if(offset >= 0)
			{
				try
				{
				htRTDAxis[cp.ToString()] = regString + offset.ToString();
				SaveRTDItem(cp.ToString());
				}						
				catch
				{
					MessageBox.Show("Axis Attributes for a Chart Position of "+ cp.ToString() + " were not found. Contact GALRILOR");
				}			
			}
			else
			{
				htRTDAxis[cp.ToString()] = htDefaults[cp.ToString()];				
				SaveRTDItem(cp.ToString());
			}
		}


		/// <summary>
		/// Runs after SetRTDList has filled rtdItems and htRTDColor. It fills colorCombo (Sorted,
		/// so alphabetical) and all eight axis combos with the same context names in rtdItems
		/// order, selects each position's current item, then builds one grid row per item.
		/// </summary>
		private void frmColorChooser_Load(object sender, System.EventArgs e)
		{						
			fg.Cols.Count = 3;
			fg.Cols.Fixed = 0;

			fg[0,0] = "Runtime Data";
			fg[0,1] = "Axis Colour";
			fg[0,2] = "Summary";

			fg.Cols[0].AllowEditing = false;
			fg.Cols[1].Width = 90;
			fg.Cols[2].Width = 65;

			colorCombo.Items.Clear();
			ICollection ic = htColors.Keys;
			foreach(string str in ic)
				colorCombo.Items.Add(str);

			cbChart1Left.Items.Clear();
			cbChart2Left.Items.Clear();
			cbChart3Left.Items.Clear();
			cbChart4Left.Items.Clear();
			cbChart1Right.Items.Clear();
			cbChart2Right.Items.Clear();
			cbChart3Right.Items.Clear();
			cbChart4Right.Items.Clear();

			foreach(TableItem ti in rtdItems)
			{
				string strContext = ti.ContextText;						
				
				cbChart1Left.Items.Add(strContext);
				cbChart2Left.Items.Add(strContext);
				cbChart3Left.Items.Add(strContext);
				cbChart4Left.Items.Add(strContext);
				
				cbChart1Right.Items.Add(strContext);
				cbChart2Right.Items.Add(strContext);
				cbChart3Right.Items.Add(strContext);
				cbChart4Right.Items.Add(strContext);				
			}

			

			// On a DropDownList, setting Text selects the exactly matching entry and fires
			// OnSelChanged, which stores the key again from the shown name. So a position whose
			// stored item is absent switches to its default item when that name is listed.
			cbChart1Left.Text = GetContextNameFromChartPos(ChartPos.C1Left);
			cbChart1Right.Text = GetContextNameFromChartPos(ChartPos.C1Right);
			cbChart2Left.Text = GetContextNameFromChartPos(ChartPos.C2Left);
			cbChart2Right.Text = GetContextNameFromChartPos(ChartPos.C2Right);
			cbChart3Left.Text = GetContextNameFromChartPos(ChartPos.C3Left);
			cbChart3Right.Text = GetContextNameFromChartPos(ChartPos.C3Right);
			cbChart4Left.Text = GetContextNameFromChartPos(ChartPos.C4Left);
			cbChart4Right.Text = GetContextNameFromChartPos(ChartPos.C4Right);

			// One header row plus one row per item, so row n shows rtdItems[n-1].
			fg.Rows.Count = rtdItems.Count + 1;			

			fg.Cols[1].Editor = colorCombo;

			// load rtd data into grid
			int row = 1;
			foreach(TableItem ti in rtdItems)
			{
				string strRegEntry = regString + ti.ZeroBasedOffset.ToString();				
				fg[row, 0] = ti.ContextText;

				// LoadChartOptions made an entry for every item key, so this lookup finds one as
				// long as SetRTDList ran first.
				RTDAttributes rtdA = (RTDAttributes)htRTDColor[strRegEntry];

				string strColor = GetColourText(rtdA.Colour);
				// A stored colour that matches no display name is shown as Hot Pink. The shared
				// attribute object is changed too, so that colour is saved on OK.
				if(strColor != null)
					fg[row, 1] = strColor;
				else
				{
					fg[row, 1] = "Hot Pink";
					rtdA.Colour = Color.HotPink;
				}
			
				SetCellColour(row, 1);

				fg.SetCellCheck(row, 2, rtdA.Checked ? C1.Win.C1FlexGrid.CheckEnum.Checked : C1.Win.C1FlexGrid.CheckEnum.Unchecked);
				row++;
			}

			// With 17-pixel rows, 25 rows need 425 pixels, more than the 320-pixel grid, so the
			// scrollbar width is added. The final width is the three column widths plus that
			// allowance plus 4.
			int scrollBar = 0;			
			if(fg.Rows.Count * fg.Rows[0].HeightDisplay > fg.Height)
				scrollBar = SystemInformation.VerticalScrollBarWidth;
			
			fg.AutoSizeCols();
			fg.Width = fg.Cols[0].Width + fg.Cols[1].Width + fg.Cols[2].Width + scrollBar + 4;

			fg.AllowResizing = AllowResizingEnum.None;
		}

		/// <summary>
		/// Turns the position's key into an offset, then into that item's context text. If no item
		/// has the offset, or the lookup or parse throws, it falls back to the default name.
		/// </summary>
		private string GetContextNameFromChartPos(ChartPos cp)
		{
			string strRet = "";
			try
			{
			bool bFound = false;
			strRet = htRTDAxis[cp.ToString()].ToString();
			strRet = strRet.Replace(regString, "");
			int offset = int.Parse(strRet);
			foreach(TableItem ti in rtdItems)
				if(ti.ZeroBasedOffset == offset)
				{
					bFound = true;
					strRet = ti.ContextText;
					break;
				}			
			if(!bFound)
				strRet = GetDefaultNameForChartPos(cp);
			}
			catch
			{
				strRet = GetDefaultNameForChartPos(cp);
			}
			return strRet;
		}

		/// <summary>
		/// Resolves the constructor default the same way. If no item has that offset either, it
		/// returns the bare offset digits, for example "18".
		/// </summary>
		private string GetDefaultNameForChartPos(ChartPos cp)
		{
			string strRet = htDefaults[cp.ToString()].ToString();
			strRet = strRet.Replace(regString, "");
			int offset = int.Parse(strRet);			
			foreach(TableItem ti in rtdItems)
				if(ti.ZeroBasedOffset == offset)				
				{
					strRet = ti.ContextText;
					break;
				}
			return strRet;
		}

		/// <summary>
		/// Paints each entry of the colour editor list filled with its own colour. Dark colours use
		/// a grid style named "WhiteText", created on first use, to draw white text; all others use
		/// the Normal style. An index of -1 draws nothing.
		/// </summary>
		private void OnDrawComboItem(object sender, DrawItemEventArgs e) 
		{			
			if ( e.Index >= 0) 
			{ // must > 0 because combobox is not drawn in drag box for .NET version					 
				ComboBox cb = sender as ComboBox;
				string strRow = (string)cb.Items[e.Index];
				Color clr = (Color)htColors[strRow];			
				SolidBrush sb = new SolidBrush(clr);				

				if(sb != null)
				{
					if(DrawWhite(clr))
					{					
						CellStyle csWhite = null;
						if(!fg.Styles.Contains("WhiteText"))
						{
							csWhite = fg.Styles.Add("WhiteText", "Normal");					
							csWhite.ForeColor = Color.White;
						}
						else
							csWhite = fg.Styles["WhiteText"];

						e.Graphics.FillRectangle(sb, e.Bounds);
						csWhite.Render(e.Graphics, e.Bounds, strRow, null,	DrawCellFlags.ForeColor);
					}															
					else
					{						
						e.Graphics.FillRectangle(sb, e.Bounds);
						fg.Styles.Normal.Render(e.Graphics, e.Bounds, strRow, null,	DrawCellFlags.ForeColor);
					}
				}
			}		
		}

		/// <summary>
		/// Compares the left and right keys of charts 1 to 4 in order. The first clash shows a
		/// message quoting the key, saves nothing, and leaves the dialog open. Only when all four
		/// charts differ does it save, set UpdateCharts and close.
		/// </summary>
		private void OnOK(object sender, System.EventArgs ev)
		{			
			string strLeft = htRTDAxis[ChartPos.C1Left.ToString()].ToString();
			string strRight  = htRTDAxis[ChartPos.C1Right.ToString()].ToString();
			if(strLeft == strRight)
				MessageBox.Show(strLeft + " Cannot appear on both Axes of Chart 1");
			else
			{
				strLeft = htRTDAxis[ChartPos.C2Left.ToString()].ToString();
				strRight  = htRTDAxis[ChartPos.C2Right.ToString()].ToString();
				if(strLeft == strRight)
					MessageBox.Show(strLeft + " Cannot appear on both Axes of Chart 2");
				else
				{
					strLeft = htRTDAxis[ChartPos.C3Left.ToString()].ToString();
					strRight  = htRTDAxis[ChartPos.C3Right.ToString()].ToString();
					if(strLeft == strRight)
						MessageBox.Show(strLeft + " Cannot appear on both Axes of Chart 3");
					else
					{
						strLeft = htRTDAxis[ChartPos.C4Left.ToString()].ToString();
						strRight  = htRTDAxis[ChartPos.C4Right.ToString()].ToString();
						if(strLeft == strRight)
							MessageBox.Show(strLeft + " Cannot appear on both Axes of Chart 4");
						else
						{
							SaveChartOptions();							
							UpdateCharts = true;
							this.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// btnCancel has DialogResult Cancel, so the form closes without this handler; it only
		/// clears the flag. In-memory edits stay in this instance but are not written unless saved
		/// later.
		/// </summary>
		private void OnCancel(object sender, System.EventArgs e)
		{			
			UpdateCharts = false;	
		}

		/// <summary>
		/// Stores the key derived from the shown name for this combo's position; an unlisted name
		/// yields offset -1. The change stays in memory until OK or SwapAxis saves it.
		/// </summary>
		private void OnSelChanged(object sender, System.EventArgs e)
		{			
			ComboBox cb = (ComboBox)sender;
			ChartPos cp = (ChartPos)htCombo[cb];
			htRTDAxis[cp.ToString()] = regString + GetOffsetFromContextName(cb.Text).ToString();			
		}

		/// <summary>
		/// Acts only on column 1. Each colour name gets one grid style named after it, created on
		/// first use and then shared by every cell of that colour. The cell text must be an
		/// htColors key, since unboxing a missing value throws.
		/// </summary>
		private void SetCellColour(int row, int col)
		{
			if(col !=1) return;
			
			string strCell = ((object)fg[row, col]).ToString();			
			Color clr = (Color)htColors[strCell];
			CellRange range = fg.GetCellRange(row, col);

			CellStyle cs = null;
			if(!fg.Styles.Contains(strCell))
			{				
				cs = fg.Styles.Add(strCell);				
				cs.TextAlign = TextAlignEnum.CenterCenter; 
				cs.BackColor = clr;
				if(DrawWhite(cs.BackColor))
					cs.ForeColor = Color.White;
			}
			else
				cs = fg.Styles[strCell];

			range.Style = cs;
		}

		/// <summary>
		/// The row's item is found through its column 0 name. A colour edit restyles the cell and
		/// stores the new colour in the shared attributes. Each axis combo then removes and re-adds
		/// the name so it repaints in that colour, and restores the selection if that name was
		/// selected. A re-added name moves to the end of the list. A checkbox edit stores the new
		/// check state.
		/// </summary>
		private void OnAfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{            
            string strContext = ((object)fg[e.Row, 0]).ToString();
            int offset = GetOffsetFromContextName(strContext);
            string strRegEntry = regString + offset.ToString();
            RTDAttributes rtdA = (RTDAttributes)htRTDColor[strRegEntry];
            if (e.Col == 1)
            {
                SetCellColour(e.Row, e.Col);
                rtdA.Colour = (Color)htColors[((object)fg[e.Row, 1]).ToString()];

                // here we need to reset the drawing on the combos
                IDictionaryEnumerator iter = htCombo.GetEnumerator();
                while (iter.MoveNext())
                {
                    ComboBox cb = iter.Key as ComboBox;
                    string strSelectedValue = cb.Text;
                    cb.Items.Remove(strContext);
                    cb.Items.Add(strContext);
                    if (strSelectedValue == strContext)
                        cb.Text = strContext;
                }
            }
            if (e.Col == 2)
                rtdA.Checked = fg.GetCellCheck(e.Row, 2) == C1.Win.C1FlexGrid.CheckEnum.Checked ? true : false;			
		}

		/// <summary>
		/// Only these seven dark colours get white text; every other colour gets black.
		/// </summary>
		private bool DrawWhite(Color c)
		{
			bool bWhite = false;
			if(c == Color.Black ||
				c == Color.DarkSlateBlue ||
				c == Color.Blue ||
				c == Color.MidnightBlue ||
				c == Color.Navy ||
				c == Color.DarkBlue ||
				c == Color.Indigo)
			bWhite = true;			
			return bWhite;
		}

		/// <summary>
		/// Returns the ZeroBasedOffset of the first item whose context text matches without regard
		/// to case, so "rpm" matches "RPM"; returns -1 when none matches.
		/// </summary>
		public int GetOffsetFromContextName(string strContext)
		{
			int bRet = -1;
			
			foreach(TableItem ti in rtdItems)
                if (ti.ContextText.ToUpper() == strContext.ToUpper())
				{
					bRet = ti.ZeroBasedOffset;
					break;
				}		
			
			return bRet;
		}

		/// <summary>
		/// Paints each axis combo entry in its item's current colour, centred, with white or black
		/// text chosen by DrawWhite. A name with no attribute entry leaves rtdA null, the Colour
		/// read throws, and the catch paints the entry Transparent. The closed edit area
		/// (ComboBoxEdit state) also gets a 4-pixel black border.
		/// </summary>
		private void OnDrawItem(object sender, DrawItemEventArgs e) 
		{			
			if ( e.Index >= 0) 
			{ // must > 0 because combobox is not drawn in drag box for .NET version					 
				ComboBox cb = sender as ComboBox;
				string strRow = (string)cb.Items[e.Index];
				string strColor = regString + GetOffsetFromContextName(strRow).ToString();
				Color clr = Color.Transparent;
                RTDAttributes rtdA;
				try
				{
                    rtdA = (RTDAttributes)htRTDColor[strColor];
                    clr = rtdA.Colour;
				}
				catch
				{
					clr = Color.Transparent;
				}
				SolidBrush sb = new SolidBrush(clr);				

				if(sb != null)
				{
					StringFormat StrFormat = new StringFormat();
					StrFormat.Alignment = StringAlignment.Center;

					if ((e.State & DrawItemState.ComboBoxEdit) == 0) 
					{
						e.Graphics.FillRectangle(new SolidBrush(clr), e.Bounds);
						e.Graphics.DrawString(strRow,
							new Font("Ariel",8),
							DrawWhite(clr) ? new SolidBrush(Color.White) : new SolidBrush(Color.Black),
							e.Bounds, StrFormat);
					} 
					else 
					{
						e.Graphics.FillRectangle(new SolidBrush(clr), e.Bounds);
						e.Graphics.DrawString(strRow,
							new Font("Ariel",8),
							DrawWhite(clr) ? new SolidBrush(Color.White) : new SolidBrush(Color.Black),
							e.Bounds, StrFormat);
						Pen p = new Pen(new SolidBrush(Color.Black), (float)4);
						e.Graphics.DrawRectangle(p, e.Bounds);
					}
				}
			}		
		}		
	}
}
