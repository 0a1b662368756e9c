/*
 * Draws a rolling-drum counter as a row of equal cells: whole-number cells on the left, decimal
 * cells on the right, each showing one digit that scrolls partway toward the next as the value's
 * fraction grows. The property setters clamp their input. Value changes call DynamicUpdate, and
 * appearance changes call StaticUpdate. OnPaintDynamic does all the drawing and resizes the
 * control on each paint from the measured width of "0". A designer class hides a set of inherited
 * properties from the property grid, and a serializer clears the control's dirty flag and hands
 * code generation to the serializer registered for the base type.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.Odometer {
    /// <summary>
    /// Odometer displays a value as a grid of whole and fractional numbers.
    /// </summary>
    [Serializable]
    [Designer(typeof(OdometerDesigner))]
    [DefaultEvent("Click")]
    [ToolboxBitmap(typeof(Odometer))]
    [LicenseProvider(typeof(BaseLicenseProvider))]
    [DesignerSerializer(typeof(OdometerSerializer), typeof(CodeDomSerializer))]
    [DefaultValue("Value")]
    public class Odometer : BaseControl {
        #region private members

        /// <summary>
        /// _digits is the total cell count, from 1 to 12. _decimals counts the cells from the right
        /// that show the fraction and is kept below _digits, so at least one whole-number cell
        /// remains. _value is never negative.
        /// </summary>
        int _digits;
        int _decimals;
        double _value;

        /// <summary>
        /// The pen and brush are reused across paints, and their Color is reassigned before each
        /// use, so no drawing step depends on a color left over from an earlier one.
        /// </summary>
        Pen _grPen = new Pen( Color.Black );
        SolidBrush _currentBrush = new SolidBrush( Color.Black );

        Color _digitBackColor;
        Color _digitTextColor;
        Color _decimalBackColor;
        Color _decimalTextColor;
        Color _outlineColor;

        Image _digitBackgroundImage;
        Image _decimalBackgroundImage;

        #endregion // private members

        /// <summary>
        /// Constructs an Odometer with default settings.
        /// </summary>
        public Odometer() : base( BackgroundScale.Partial ) {
            Font = new Font( "Arial", 16 );

            // These defaults match the DefaultValue attributes on the properties, so the designer
            // sees them as unchanged.
            _digits = 6;
            _decimals = 1;
            _value = 0;

            _outlineColor = Color.Black;
            _digitBackColor = Color.White;
            _digitTextColor = Color.Black;
            _decimalBackColor = Color.Black;
            _decimalTextColor = Color.White;

            RefreshRate = 30;
        }

        /// <summary>
        /// Gets the actual type of this control.
        /// </summary>
        /// <returns>The actual type represented by the BaseControl.</returns>
        public override System.Type GetBaseControlType(){ return typeof( Odometer ); }

        #region public properties

        /// <summary>
        /// Gets or sets the number of digits in the odometer.
        /// </summary>
        [ DefaultValue(6), 
          Category( "Appearance" ),
          Description( "The number of digits displayed." )
        ]
        public int Digits {
            get{ return _digits; }
            set{
                _digits = value;
                // The value is clamped to 1..12, and Decimals is then pulled down to Digits-1. For
                // example, going from 6 digits with 4 decimals to 3 digits leaves 2 decimals.
                if( _digits > 12 ) _digits = 12;
                if( _digits < 1 ) _digits = 1;
                if( _decimals >= _digits ) _decimals = _digits - 1;
                StaticUpdate();
            }
        }

        /// <summary>
        /// Gets or sets the number of displayed decimal places.
        /// </summary>
        [ DefaultValue(1), 
          Category( "Appearance" ),
          Description( "The number of decimals displayed." )
        ]
        public int Decimals {
            get{ return _decimals; }
            set{
                _decimals = value;
                // The clamp uses the current Digits, so the stored result depends on which
                // property is set first: with 6 digits, setting Decimals to 7 stores 5. Because
                // Digits is at least 1, the lower bound checked next always leaves a result in
                // 0..Digits-1.
                if( _decimals >= _digits ) _decimals = _digits - 1;
                if( _decimals < 0 ) _decimals = 0;
                StaticUpdate();
            }
        }
        /// <summary>
        /// Gets or sets the Value to be displayed.
        /// </summary>
        [ DefaultValue(0.0),
          Category( "Appearance" ),
          Description( "The Value displayed by the odometer." ),
          Bindable(true)
        ]
        public double Value {
            get{ return _value; }
            set{
                // Negative values are stored as 0, so the drum logic below only ever sees
                // non-negative numbers.
                if( value < 0 ) value = 0;
                _value = value;
                DynamicUpdate();
            }
        }

        /// <summary>
        /// Gets or sets the background color of the whole number digits.
        /// </summary>
        [ DefaultValue(typeof(Color),"White"),
          Category("Appearance"),
          Description( "The background color for whole number digits." )
        ]
        public Color DigitBackColor {
            get{ return _digitBackColor; }
            set{                
                _digitBackColor = value; 
                StaticUpdate();
            }
        }

        /// <summary>
        /// Gets or sets the color of the whole number digits.
        /// </summary>
        [ DefaultValue(typeof(Color),"Black"),
          Category("Appearance"),
          Description( "The text color for whole number digits." )
        ]
        public Color DigitTextColor {
            get{ return _digitTextColor; }
            set{ 
                _digitTextColor = value; 
                StaticUpdate();
            }
        }
        /// <summary>
        /// Gets or sets the background color of the decimal digits.
        /// </summary>
        [ DefaultValue(typeof(Color),"Black"),
          Category("Appearance"),
          Description( "The background color for decimal digits." )
        ]
        public Color DecimalBackColor {
            get{ return _decimalBackColor; }
            set{ 
                _decimalBackColor = value; 
                StaticUpdate(); 
            }
        }
        /// <summary>
        /// Gets or sets the color of the decimal digits.
        /// </summary>
        [ DefaultValue(typeof(Color),"White"),
          Category("Appearance"),
          Description( "The color for decimal digits." )
        ]
        public Color DecimalTextColor {
            get{ return _decimalTextColor; }
            set { 
                _decimalTextColor = value; 
                StaticUpdate(); 
            }
        }
        /// <summary>
        /// Gets or sets the Outline color of the odometer.
        /// </summary>
        [ DefaultValue(typeof(Color),"Black"),
          Category("Appearance"),
          Description("The outline color.")
        ]
        public Color OutlineColor {
            get{ return _outlineColor; }
            set{ 
                _outlineColor = value; 
                StaticUpdate(); 
            }
        }
        /// <summary>
        /// Gets or sets the background image displayed behind the whole number digits.
        /// </summary>
        [ DefaultValue((string)null),
          Category("Appearance"),
          Description("The background image of the whole number digits.")
        ]
        public Image DigitBackgroundImage {
            set{ 
                _digitBackgroundImage = value; 
                StaticUpdate(); 
            }
            get { return _digitBackgroundImage; }
        }
        /// <summary>
        /// Gets or sets the background image displayed behind the decimal digits.
        /// </summary>
        [ DefaultValue((string)null),
          Category("Appearance"),
          Description("The background image of the decimal digits.")
        ]
        public Image DecimalBackgroundImage {
            set{ 
                _decimalBackgroundImage = value; 
                StaticUpdate(); 
            }
            get{ return _decimalBackgroundImage; }
        }

        #endregion // public properties

        #region overridden methods

        /// <summary>
        /// Handles font changed events.
        /// </summary>
        /// <param name="e">EvemtArgs for this event.</param>
        protected override void OnFontChanged(EventArgs e) {
            // The font sets the cell size measured in OnPaintDynamic, so the static layer is
            // refreshed before the base handling runs.
            StaticUpdate();
            base.OnFontChanged(e);
        }

        /// <summary>
        /// Indicates that the control is to be drawn.
        /// </summary>
        /// <param name="g">Graphics object to draw to.</param>
        protected override void OnPaintDynamic(Graphics g) {

            if(_antiAlias){
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            }
            else{
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            }

            string h = "0";
            // The cell size comes from the measured string "0": w is each cell's width and u its
            // height, truncated to whole pixels, and every position below is a multiple of these.
            SizeF s = g.MeasureString(h,Font);

            int w = (int)s.Width;
            int u = (int)s.Height;

            int bh = u + 1;
            int bw = _digits * w + 1;

            // The control resizes itself on every paint to exactly Digits cells plus a one-pixel
            // edge, overriding any size set elsewhere. For example, six 13-pixel cells give a
            // width of 79.
            this.SetBounds( 0, 0, bw, bh, BoundsSpecified.Size );

            Rectangle area = new Rectangle(0,0,w,u);
            
            int j;

            // With an image, only the whole-number cells are covered, each one pixel larger than
            // the cell. Without one, all cells are filled with DigitBackColor, and the decimal
            // cells are painted over next.
            if(_digitBackgroundImage != null && _digitBackgroundImage.Width > 0){
                for(j=0; j<(_digits-_decimals); j++) {
                    g.DrawImage(
                        _digitBackgroundImage, 
                        area.Left + j*w, 
                        area.Top, 
                        w + 1,
                        u + 1
                    );
                }
            }
            else{
                _currentBrush.Color = _digitBackColor;
                for(j=0; j<(_digits); j++) {
                    g.FillRectangle(
                        _currentBrush,
                        area.Left + j*w, 
                        area.Top, 
                        w,
                        u
                    );
                }
            }

            int i;

            if(_decimalBackgroundImage != null && _decimalBackgroundImage.Width > 0){
                for(i=(_digits-_decimals); i<_digits; i++) {
                    g.DrawImage(
                        _decimalBackgroundImage, 
                        area.Left + i*w, 
                        area.Top, 
                        w + 1,
                        u + 1
                    );
                }
            }
            else{
                // The decimal fill is inset 1.5 pixels on every side, leaving a thin band of the
                // underlying fill visible around each decimal cell.
                _currentBrush.Color = _decimalBackColor;
                for(i=(Digits-Decimals); i<Digits; i++) {
                    float borderPix = (float)(1.5);

                    g.FillRectangle(
                        _currentBrush,
                        area.Left + i*w + borderPix, 
                        area.Top + borderPix, 
                        w - borderPix * 2 + 0, 
                        u - borderPix * 2
                    );
                }
            }

            double digit;

            double topPositionAdj = 0;
            double m = 0.0;
            string num;
            char sep = '.';

            // temp shifts the value so that the rightmost cell holds the ones place:
            // 0.1^(Decimals+2) is added, and the sum is scaled by 10^Decimals. For 123.45 with one
            // decimal, temp is about 1234.51. m then takes the fraction .51 times the cell height
            // u, which is how far the rightmost drum has rolled toward its next digit.
            double temp = (double)_value + Math.Pow(0.1f,Convert.ToDouble(Decimals + 2));
            temp = temp * Math.Pow(10, Convert.ToDouble(Decimals));
            string[] split1 = temp.ToString(CultureInfo.InvariantCulture).Split(sep);
            
            // If the text of temp has no '.', there is no fractional part, so the roll offset
            // stays zero.
            if( split1.Length > 1){
                 m = Convert.ToDouble("." + split1[1], CultureInfo.InvariantCulture) * u;
            }else{
                m = 0.0;
            }
            

            Region prev = g.Clip;
            // r clips digit text to the control inset by 2 pixels, so digits rolling in from below
            // or out above are cut at the top and bottom edges. prev is restored after each cell
            // so the outline is drawn unclipped.
            Region r = new Region( new Rectangle(2,2,Width-4,Height-4) );

            _currentBrush.Color = _decimalTextColor;
            // icnt counts cells from the right. icnt 0 is the last decimal place, or the ones
            // place when Decimals is 0, and it is drawn at column Digits-icnt-1. The brush starts
            // with the decimal text color and switches once icnt reaches Decimals.
            for(int icnt = 0; icnt < Digits; icnt++) {
            
                // if we are within the whole numbers change text color
                if(icnt >= Decimals){
                    _currentBrush.Color = _digitTextColor;
                }
                
                // Dividing by 10^(icnt+1) moves this cell's digit into the first fractional place,
                // which is then rounded to four places. For temp 1234.51, icnt 1 gives 12.3451, so
                // prenext is 3.451, num is "3" and next is .451.
                digit = temp/Math.Pow(10,icnt)/10;
                digit = Math.Round(digit,4);
                // Splitting on '.' relies on ToString using the invariant culture, whose decimal
                // separator is always a period.
                string[] split2 = digit.ToString(CultureInfo.InvariantCulture).Split(sep);

                double next = 0.0;
                if( split2.Length > 1){
                    double prenext = Convert.ToDouble("." + split2[1], CultureInfo.InvariantCulture) * 10;
                    string[] split3 = prenext.ToString(CultureInfo.InvariantCulture).Split(sep);

                    num = split3[0];

                    if(split3.Length > 1){
                        next = Convert.ToDouble( "." + split3[1], CultureInfo.InvariantCulture );
                    }

                }else{
                    // With no fractional part, this cell's digit is 0.
                    num = "0";
                }
                

                // if we are showing a decimal place, then do not make an adjustment to the
                // next number as it has already been considered
                // if the number is greater than 0.9 then do not adjust m
                if(icnt == 0 || next > 0.9f ){
                    // The rightmost cell always rolls by m. A higher cell rolls only while next
                    // reads above .9; otherwise m is cleared, which keeps every cell further left
                    // still too. For 19.95 with one decimal, next is .51, .951 and .995 across the
                    // three rightmost cells, so 9, 9 and 1 all roll by the same m toward 0, 0 and
                    // 2.
                    topPositionAdj = m;
                }else{
                    m = 0.0;
                    topPositionAdj = 0.0;
                }
                

                g.Clip = r;
                SizeF sz = g.MeasureString(num,Font);

                // The digit is centred vertically, nudged right and down by 5 percent of a cell,
                // and lifted by the roll offset. The following digit is drawn one text height
                // lower, so it slides into view as the first moves up.
                RectangleF border = new RectangleF (
                    area.Left + (Digits-icnt-1)*w + w * 0.05f,
                    area.Top + (u-sz.Height)/2 - (float)topPositionAdj + u * 0.05f,
                    area.Width,
                    area.Height
                );
                g.DrawString(num, Font, _currentBrush, border);

                // draw the next number (so that we have a smooth transition)
                double nextDigit = Convert.ToInt16(num) + 1;

                // The digit after 9 wraps to 0, so the drum below a 9 shows 0 rolling in.
                if(nextDigit == 10){
                    nextDigit = 0;
                }

                border = new RectangleF (
                    area.Left + (Digits-icnt-1)*w + w * 0.05f,
                    area.Top + (u-sz.Height)/2 - (float)topPositionAdj + sz.Height + u * 0.05f,
                    area.Width,
                    area.Height
                );

                g.DrawString(
                    nextDigit.ToString(), 
                    Font, 
                    _currentBrush, 
                    border
                );

                g.Clip = prev;

                _grPen.Color = _outlineColor;
                // Outlines are placed left to right at icnt*w while digits go right to left. Every
                // column is still outlined once across the loop.
                g.DrawRectangle(
                    _grPen,
                    area.Left + icnt*w, 
                    area.Top, 
                    w, 
                    u
                );

            }
        }
        
        #endregion // overridden methods
    }
    
    #region design time support

    /// <summary>
    /// Provides design time support for this control.
    /// </summary>
    public class OdometerDesigner : System.Windows.Forms.Design.ControlDesigner {
        /// <summary>
        /// After the base filtering runs, the listed inherited property names are removed from the
        /// dictionary the designer shows in the property grid.
        /// </summary>
        protected override void PostFilterProperties(System.Collections.IDictionary Properties) {
            base.PostFilterProperties(Properties);

            string[] hidden = { 
                "BackColor", 
                "ForeColor", 
                "Enabled", 
                "BackgroundImage", 
                "TabIndex", 
                "TabStop", 
                "RightToLeft", 
                "Text", 
                "CausesValidation"
                
            };

            foreach (string propName in hidden)
                Properties.Remove(propName);
        }
    }

    /// <summary>
    /// Handles serialization of control code.
    /// Delegates serialization to 
    /// standard CodeDomSerialization.
    /// </summary>	
    public class OdometerSerializer : CodeDomSerializer {
        /// <summary>
        /// Reading code back uses the CodeDomSerializer registered for Odometer's base type, so
        /// nothing Odometer-specific is parsed here.
        /// </summary>
        public override object Deserialize(IDesignerSerializationManager manager, object codeDomObject){
            // preform default deserialization
            CodeDomSerializer baseSerializer = (CodeDomSerializer)manager.GetSerializer( typeof(Odometer).BaseType, typeof(CodeDomSerializer) );
            return baseSerializer.Deserialize(manager, codeDomObject);
        }
        
        public override object Serialize(IDesignerSerializationManager manager, object value){
            // preform default serialization
            CodeDomSerializer baseSerializer = (CodeDomSerializer)manager.GetSerializer( typeof(Odometer).BaseType, typeof(CodeDomSerializer) );
            ((IBaseControl)value).SetDirty(false);
            return baseSerializer.Serialize(manager, value);
        }
    }

    #endregion // design time support

}
