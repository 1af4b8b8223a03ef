using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.ExceptionCollection;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Professional.Utilities;

namespace evraTor
{
    /// <summary>
    /// Defines a custom ruler control that works with VectorDrawBaseControl.
    /// </summary>
    public partial class wcRuler
    {
        #region Fields
        private Color _backColor = Color.FromArgb(42, 115, 148);
        private VectorDrawBaseControl _vectorDrawBaseControl;
        /// <summary>
        /// -1 means the ruler is hidden; Visible sets 0 when shown. OnDraw draws nothing while it
        /// is -1.
        /// </summary>
        private int _siblingIndex;
        private DisplayType _decimalDisplayType;
        private int _fractionalTickMarks = 10;
        /// <summary>
        /// -1 or any value up to 0 means nothing is drawn: OnDraw skips -1, and Refresh skips
        /// values up to 0.
        /// </summary>
        private int _width;
        private bool _isMillimeters = true;
        private double _scale = 1;
        private double _drawingScale;
        private double _unitScale = 1;
        private Color _textColor;
        private int _tickMarks = 10;
        /// <summary>
        /// Starts at 0, which TextSize reports as Small, because any value below 75 other than 60
        /// maps to Small.
        /// </summary>
        private double _textSizePercent;
        private Color _cursorColor;
        private double _cursorPosition;
        private grTextStyle _textStyle;
        private int _fractionalLimit = 5;
        private bool _isModelInPrinterPaper;
        private int _drawnWidth;
        private wcScrollableControl _parent;
        #endregion

        /// <summary>
        /// Creates a ruler for the given scrollable drawing control.
        /// </summary>
        /// <param name="par">The control that hosts the ruler.</param>
        public wcRuler(wcScrollableControl par)
        {
            _parent = par;
            // Created here so the Width setter can write DrawingHeight without a null check.
            _textStyle = new grTextStyle();
        }

        #region Enumerations
        /// <summary>
        /// Method used when drawing text in the background of ruler control.
        /// </summary>
        public enum DisplayType
        {
            /// <summary>The value shown in text is displayed with decimal.</summary>
            Decimal,
            /// <summary>The value shown in text is displayed with fraction.</summary>
            Fractional
        }
        /// <summary>
        /// Defines the size percentage for the ruler text.
        /// </summary>
        public enum SizePercentage
        {
            /// <summary>The font size This value is equal to 50%.</summary>
            Small = 50,
            /// <summary>The font size This value is equal to 60%.</summary>
            SmallMedium = 60,
            /// <summary>The font size This value is equal to 75%.</summary>
            Medium = 75,
            /// <summary>The font size This value is equal to 90%.</summary>
            MediumLarge = 90,
            /// <summary>The font size This value is equal to 100%.</summary>
            Large = 100
        }
        #endregion

        #region Prop) Control's Backcolor.
        /// <summary>
        /// Get/Set the background color of the ruler.
        /// </summary>
        /// <value>The background color of the ruler.</value>
        [Description("Get/Set the background color of the ruler.")]
        [Category("Colors")]
        public Color BackColor
        {
            get 
            {
                return _backColor;
            }
            set
            {
                bool b = false;
                // Color equality also compares the named-colour identity, so an ARGB value equal
                // to Transparent's is not treated as Transparent.
                if (!value.Equals(this._backColor))
                {
                    // A change to or from Transparent goes through ChangeColor, which may replace
                    // Transparent with a fixed colour through this same setter.
                    if (_backColor == Color.Transparent || value == Color.Transparent)
                    {
                        b = true;
                    }
                    this._backColor = value;
                    if (b)
                        ChangeColor();
                    else
                        SetGlobalValues();
                }
            }
        }
        #endregion

        #region Prop) Control's CursorColor.
        /// <summary>
        /// Get/Set the color of ruler cursor
        /// </summary>
        /// <value>The color of ruler cursor</value>
        [Description("Get/Set the color of ruler cursor.")]
        [Category("Colors")]
        public Color CursorColor
        {
            get { return this._cursorColor; }
            set
            {
                if (!value.Equals(this._cursorColor))
                {
                    this._cursorColor = value;
                    
                }

            }
        }
        #endregion

        #region Prop) Control's DecimalDisplayType.
        /// <summary>
        /// Get/Set the ruler display type for the decimal part of values.
        /// </summary>
        /// <value>The ruler display type for the decimal part of values.</value>
        /// <remarks>Default value is DisplayType.Decimal</remarks>
        [Description("Get/Set the ruler display type for the decimal part of values. Default value is Decimal.")]
        public DisplayType DecimalDisplayType
        {
            get { return this._decimalDisplayType; }
            set
            {
                this._decimalDisplayType = value;
                
            }
        }
        #endregion

        #region Prop) Control's FractionalLimit.
        /// <summary>
        /// Get/Set the the maximum value of fractional denumerator.
        /// </summary>
        /// <value>The the maximum value of fractional denumerator.</value>
        /// <remarks>Default value is 5</remarks>
        [Description("Get/Set the the maximum value of fractional denumerator.")]
        public int FractionalLimit
        {
            get { return this._fractionalLimit; }
            set
            {
                if (this._fractionalLimit != value)
                {
                    this._fractionalLimit = value;
                    
                }
            }
        }
        #endregion

        #region Prop) Control's FractionalTickMarks.
        /// <summary>
        /// Get/Set the number of tick marks between fractional values.
        /// </summary>
        /// <value>The number of tick marks between fractional values.</value>
        /// <remarks>Default value is 10</remarks>
        [Description("Get/Set the number of tick marks between fractional values. Default value is 10.")]
        public int FractionalTickMarks
        {
            get { return this._fractionalTickMarks; }
            set
            {
                if (this._fractionalTickMarks != value)
                {
                    this._fractionalTickMarks = value;
                    
                }
            }
        }
        #endregion

        #region Prop) Control's IsMillimeters.
        /// <summary>
        /// Get/Set if the selected unit is Millimiter or Inches.
        /// </summary>
        /// <value>True if the unit is Millimiters</value>
        /// <remarks>Default value is True</remarks>
        [Description("Get/Set if the selected unit is Millimiter or Inches.")]
        public bool IsMillimeters
        {
            get
            {
                // Without a host the stored value is returned. With a host, the cached field is
                // overwritten from the document's unit type on every read. With no drawing control
                // attached it reads as true, whatever was set.
                if (_parent == null)
                    return this._isMillimeters;
                VectorDrawBaseControl vdbc = _vectorDrawBaseControl;
                if (vdbc != null)
                    this._isMillimeters = vdbc.ActiveDocument.UnitsType == wsUnitsType.vdMillimeters;
                else
                    this._isMillimeters = true;
                return this._isMillimeters;
            }
            set
            {
                if (_parent == null)
                {
                    this._isMillimeters = value;
                    return;
                }
                // There is no change check, so setting the current value still changes the
                // document units, zooms to extents and refreshes.
                VectorDrawBaseControl vdbc = _vectorDrawBaseControl;
                if (vdbc != null)
                { 
                    vdbc.ActiveDocument.UnitsType = (value == true ? wsUnitsType.vdMillimeters : wsUnitsType.vdInches);
                    vdbc.ActiveDocument.ZoomExtents();
                }
                this._isMillimeters = value;
                Refresh(); 
            }
        }

        [Browsable(false)]
        public bool IsModelInPrinterPaper
        {
            // True only when the flag is set, a host exists and a paper layout is active. SetStyle
            // and ChangeColor reset the flag to false.
            get => this._isModelInPrinterPaper && this._parent != null && this.IsLayoutActive;
            set => this._isModelInPrinterPaper = value;
        }

        /// <summary>
        /// Gets whether a paper layout, rather than the model, is active in the drawing.
        /// </summary>
        private bool IsLayoutActive
        {
            get
            {
                VectorDrawBaseControl vdbc = _vectorDrawBaseControl;
                // A reference comparison: any active layout object other than the document's Model
                // counts as a layout.
                return vdbc != null && vdbc.ActiveDocument != null && vdbc.ActiveDocument.ActiveLayOut != vdbc.ActiveDocument.Model;
            }
        }
        #endregion

        #region Prop) Control's Scale.
        /// <summary>
        /// Get/Set the number of drawing units for one ruler unit.
        /// </summary>
        /// <value>The number of drawing units for one ruler unit.</value>
        /// <remarks>Default value is 1.</remarks>
        [Description("Get/Set the number of drawing units for one ruler unit. Default value is 1.")]
        public double Scale
        {
            get { return this._scale; }
            set
            {
                if (this._scale != value)
                {
                    this._scale = value;
                    
                }
            }
        }
        #endregion

        #region Prop) Control's TextColor.
        /// <summary>
        /// Get/Set the color of the ruler text.
        /// </summary>
        /// <value>The color of the ruler text.</value>
        [Category("Colors")]
        [Description("Get/Set the color of the ruler text.")]
        public Color TextColor
        {
            get { return this._textColor; }
            set
            {
                if (this._textColor != value)
                {
                    this._textColor = value;
                    
                }
            }
        }
        #endregion

        #region Prop) Control's TextSize.
        /// <summary>
        /// Get/Set the TrueTypeFont Name used to draw the text.
        /// </summary>
        /// <value>Name of TrueTypeFont.</value>
        [Description("Get/Set the TrueTypeFont Name used to draw the text.")]
        [TypeConverter(typeof(FontNameConverter))]
        [Category("Size")]
        public string TextFontFile
        {
            get
            {
                if (_textStyle == null)
                {
                    return "Tahoma";
                }
                else
                {

                    // The " Italic" suffix encodes ItalicFont in the name. The setter parses it
                    // back, so both must use the same suffix.
                    if (_textStyle.ItalicFont)
                    {
                        return _textStyle.FontFile + " Italic";
                    }
                    else
                    {
                        return _textStyle.FontFile;
                        
                    }

                }
            }
            set
            {
                if (_textStyle == null)
                    _textStyle = new grTextStyle();
                // Compared against the combined name, including " Italic", so setting the current
                // value changes nothing. The value must not be null, because EndsWith is called on
                // it.
                if (!(TextFontFile.Equals(value)))
                {
                    if (value.EndsWith(" Italic"))
                    {
                        string fontFile = value;

                        // Only the last " Italic" is removed: "Arial Italic" gives FontFile
                        // "Arial" with ItalicFont true.
                        fontFile = value.Substring(0, value.LastIndexOf(" Italic", StringComparison.Ordinal));
                        _textStyle.FontFile = fontFile;
                        _textStyle.ItalicFont = true;
                    }
                    else
                    {
                        _textStyle.FontFile = value;
                        _textStyle.ItalicFont = false;
                    }
                    
                }
            }
        }
        #endregion

        #region Prop) Control's TextSizePercentage.
        /// <summary>
        /// Get/Set the size of the text.
        /// </summary>
        /// <value>Size of the text.</value>
        [Description("Get/Set the size of the text.")]
        [Category("Size")]
        public SizePercentage TextSize
        {
            get {
                    return DoubleToSizePercentage(_textSizePercent); }
            // Stores the enum's numeric value: Medium becomes 75.0. The getter maps it back
            // through DoubleToSizePercentage.
            set { this._textSizePercent = (double)value; 
            }
        }
        #endregion

        #region Prop) Control's Ticks.
        /// <summary>
        /// Get/Set the number of tick marks between whole integer values.
        /// </summary>
        /// <value>The number of tick marks between whole integer values.</value>
        /// <remarks>Default value is 10.</remarks>
        [Description("Get/Set the number of tick marks between whole integer values. Default value is 10.")]
        public int TickMarks
        {
            get { return this._tickMarks; }
            set
            {
                if (this._tickMarks != value)
                {
                    this._tickMarks = value;
                    
                }
            }
        }
        #endregion

        #region Prop) Control's UnitScale.
        /// <summary>
        /// Get/Set the number of drawing units for one ruler unit.
        /// </summary>
        /// <value>The number of drawing units for one ruler unit.</value>
        /// <remarks>Default value is 1.</remarks>
        [Browsable(false)]
        [Description("Get/Set the number of drawing units for one ruler unit. Default value is 1.")]
        public double UnitScale
        {
            get { return this._unitScale; }
            set
            {
                if (this._unitScale != value)
                {
                    this._unitScale = value;
                    
                }
            }
        }
        #endregion

        #region Prop) Control's Visible.
        /// <summary>
        /// Show/Hide the ruler object.
        /// </summary>
        /// <value></value>
        [Description("Show/Hide the ruler object.")]
        public bool Visible
        {
            get
            {
                return _siblingIndex != -1;
            }
            set
            {
                if (value)
                    this._siblingIndex = 0;
                else
                    this._siblingIndex = -1;
                SetGlobalValues();
            }
        }
        #endregion

        #region Prop) Control's Width.
        /// <summary>
        /// Get/Set the width of the horizontal and vertical ruler in pixels.
        /// </summary>
        /// <value>The width of the horizontal and vertical ruler in pixels.</value>
        [Category("Size")]
        [Description("Get/Set the width of the horizontal and vertical ruler in pixels.")]
        public int Width
        {
            get
            {
                return this._width;
            }
            set
            {
                if (this._width != value)
                {
                    this._width = value;
                    
                    this._textStyle.DrawingHeight = (float)value;
                }
            }
        }
        #endregion

        #region Function) TextStyle.
        /// <summary>
        /// Get the text style of this ruler control.
        /// </summary>
        /// <value>The text style of this ruler control.</value>
        [Browsable(false)]
        private grTextStyle TextStyle
        {
            get
            {
                grTextStyle rt = null;
                // Below a scale of 1 a clone is changed and returned. Otherwise the shared style
                // itself gets the new DrawingHeight and FontFile, and keeps them.
                if (_scale < 1)
                    rt = (grTextStyle)this._textStyle.Clone();
                else
                    rt = this._textStyle;
                // Width / 4 is integer division. With Width 30: 30 / 4 = 7, then 7 × 75 × 4 / 3 =
                // 700 is the em size passed to Font. Font requires a positive size, so a Width
                // below 4 or a percent of 0 makes this throw.
                rt.DrawingHeight = Convert.ToDouble(new Font(_textStyle.FontFile, Width / 4 * (float)_textSizePercent * 4 / 3).SizeInPoints);
                if (_vectorDrawBaseControl != null)
                    rt.FontFile = _vectorDrawBaseControl.ActiveDocument.ActiveTextStyle.FontFile;
                return rt;
            }
        }
        #endregion
        #region Function) DocumentVisibleSize.
        /// <summary>
        /// Get the available size of drawing area of the vectordraw control.
        /// </summary>
        /// <value>The available size of drawing area of the vectordraw control.</value>
        [Browsable(false)]
        private Size DocumentVisibleSize
        {
            get
            {
                var rt = _vectorDrawBaseControl;
                // Derived from the control's width only and used for both sides. A width of 300 px
                // gives 300 / 0.75 × 2 = 800, so the result is an 800 × 800 Size. Requires an
                // attached drawing control.
                int Width = (int)((double)rt.Width / .75 * 2);
                return new Size(Width, Width);
            }
        }
        #endregion

        #region Function) DrawingOffset.
        /// <summary>
        /// Calculate the drawing offset of the vectordraw control.
        /// </summary>
        /// <value>The drawing offset of the vectordraw control.</value>
        [Browsable(false)]
        internal int DrawingOffset
        {
            get
            {

                return 0;
            }
        }
        #endregion

        #region Function) ViewBkColor.
        /// <summary>
        /// Get the background color of the view the ruler is drawn on.
        /// </summary>
        /// <value>The background color as an ARGB value.</value>
        [Browsable(false)]
        private uint ViewBkColor
        {
            get
            {
                uint num;
                // Without a host the system control colour is used, even if a back colour was set.
                if (_parent == null)
                    return (uint)SystemColors.Control.ToArgb();
                var rt = _vectorDrawBaseControl;
                // SystemColors.Control and Transparent both defer to the drawing control's
                // background.
                if ((_backColor == SystemColors.Control || _backColor == Color.Transparent) && rt != null)
                    num = (uint)rt.BackColor.ToArgb();
                else
                {
                    // The ARGB int is reinterpreted as uint with alpha in the high byte: the
                    // default back colour gives 0xFF2A7394.
                    num = (uint)_backColor.ToArgb();
                }

                return num;
            }
        }
        #endregion

        #region Function) ControlSize.
        /// <summary>
        /// This function draws content of the control based on the parameter that passes.
        /// This control is drawn on the fly and doesn't store any images.
        /// </summary>
        internal void OnDraw(Graphics graphics)
        {
            try
            {
                VectorDrawBaseControl vdbc = _vectorDrawBaseControl;
                // Nothing is drawn while the ruler is hidden, has no width, or has no host or
                // drawing control.
                if ((_width == -1) || (_siblingIndex == -1) || (_parent == null) || (vdbc == null)) return;
                var cbounds = new Rectangle(0, 0, this.Width, this.Width);
                int sw = this.Width;
                Pen p;
                Brush b;
                // Transparent falls back to the drawing control's background, so the ruler square
                // blends with the view.
                Color bc = _backColor != Color.Transparent ? BackColor : vdbc.BackColor;
                if (IsLayoutActive)
                {
                    p = new Pen(bc);
                    b = new SolidBrush(bc);
                    graphics.DrawRectangle(p, cbounds);
                    graphics.FillRectangle(b, cbounds);
                    p.Dispose();
                    b.Dispose();
                }
                else
                {
                    p = new Pen(bc);
                    b = new SolidBrush(bc);
                    graphics.DrawLine(p, new Point(sw + 2, sw), cbounds.Location);
                    graphics.FillRectangle(b, 0, 0, cbounds.Width, cbounds.Height);
                    p.Dispose();
                    b.Dispose();
                    // Only in model space is this followed by Refresh, which creates its own
                    // Graphics on the drawing control.
                    Refresh();
                }
            }
            catch (vdException vde)
            {
                MessageBox.Show(vde.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Gets the world coordinate of a ruler position.
        /// </summary>
        /// <param name="zoom">The zoom of the view.</param>
        /// <param name="viewPortMin">The start of the view port.</param>
        /// <param name="vertical">if set to <c>true</c> [vertical].</param>
        private bool ScreenToWorldOffset(double zoom, double viewPortMin, vdRender baseRender, ViewScreen byteScreen, double wp_x, bool vertical, double dist, out double p_x)
        {
            p_x = 0;
            return true;
        }
        /// <summary>
        /// Gets the screen coordinate of a ruler position.
        /// </summary>
        /// <param name="zoom">The zoom of the view.</param>
        /// <param name="viewPortMin">The start of the view port.</param>
        /// <param name="vertical">if set to <c>true</c> [vertical].</param>
        private bool WorldToScreenOffset(double zoom, double viewPortMin, vdRender baseRender, ViewScreen byteScreen, double wp_x, bool vertical, double dist, out double p_x)
        {
            p_x = 0;
            return true;
        }

        #endregion

        #region Function) GetCustomValue.
        /// <summary>
        /// Gets the custom value.
        /// </summary>
        /// <param name="num">The num.</param>
        /// <returns></returns>
        private string GetCustomValue(double num)
        {
            string str = _vectorDrawBaseControl.ActiveDocument.lunits.FormatLength(num);
            // Millimetre text is returned as formatted. For other units, the text from the last
            // double quote onward is cut off: 1'-6" becomes 1'-6.
            if (IsMillimeters)
                return str;
            int index = str.LastIndexOf(@"""");
            if (index != -1)
                str = str.Substring(0, index);
            return str;
        }
        #endregion


        #region Function) Size to SizePercentage.
        /// <summary>
        /// Convert a percentage value to the size in SizePercentage format.
        /// </summary>
        /// <param name="percent">The percentage value.</param>
        /// <returns>SizePercentage value that matches the percentage.</returns>
        internal static SizePercentage DoubleToSizePercentage(double percent)
        {
            // Only exact values match a named size. Any other value below 75 (0, 55, 65) gives
            // Small, and any other value from 75 up (80, 95, 120) gives Large. So 80 does not
            // round to Medium.
            if (percent == 50)
                return SizePercentage.Small;
            if (percent == 60)
                return SizePercentage.SmallMedium;
            if (percent < 75)
                return SizePercentage.Small;
            if (percent == 75)
                return SizePercentage.Medium;
            if (percent == 90)
                return SizePercentage.MediumLarge;
            if (percent == 100)
                return SizePercentage.Large;
            return SizePercentage.Large;
        }
        #endregion

        #region Sub) Refresh.
        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public void Refresh()
        {
            // Also guards the Bitmap constructor, which rejects non-positive sizes.
            if (this._width <= 0)
                return;
            Bitmap rulerBitmap = new Bitmap(this._width, this._width);
            Graphics graphics;
            if (_parent != null && _vectorDrawBaseControl != null)
            {
                VectorDrawBaseControl vectorDrawBaseControl = this._vectorDrawBaseControl;
                // The Graphics created here is disposed in the finally block, whether or not the
                // inner Refresh throws.
                graphics = vectorDrawBaseControl.CreateGraphics();
                try
                {
                    if (null != graphics)
                        this.Refresh(graphics, rulerBitmap);
                }
                finally
                {
                    if (graphics != null)
                        graphics.Dispose();
                }
            }

            
        }

        /// <summary>
        /// Refreshes the specified graphics.
        /// </summary>
        /// <param name="graphics">The graphics.</param>
        /// <param name="rulerBitmap">The ruler bitmap.</param>
        internal void Refresh(Graphics graphics, Bitmap rulerBitmap)
        {
            if (_parent != null)
            {
                Graphics g;
                // The bitmap is not disposed when either argument is null.
                if (graphics == null || rulerBitmap == null) return;
                g = Graphics.FromImage(rulerBitmap);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.Transparent);
                g.Dispose();
                // This overload disposes the bitmap it is given, so the caller must not use it
                // afterwards.
                rulerBitmap.Dispose();
            }
        }
        #endregion

        #region Sub) SetSyle.
        internal void SetStyle(VectorDrawBaseControl vectorDrawBaseControl)
        {
            _vectorDrawBaseControl = vectorDrawBaseControl;
            // Attaching a drawing control always clears the printer-paper flag.
            IsModelInPrinterPaper = false;
        }
        #endregion


        #region Function) SetGlobalValues
        private void SetGlobalValues()
        {
        }
        private void ChangeColor()
        {

            if (_parent == null) return;
            VectorDrawBaseControl vdbc = _vectorDrawBaseControl;
            if (vdbc != null)
            {
                IsModelInPrinterPaper = false;
                // Setting BackColor here re-enters the setter with the old value still
                // Transparent, so ChangeColor runs once more. That second run stops because the
                // colour is no longer Transparent. Without a drawing control, Transparent is kept.
                if (_backColor == Color.Transparent)
                    BackColor = Color.FromArgb(79, 100, 107);

            }

        }
        #endregion

        #region Class) FontNameConverter
        /// <summary>
        /// Lists the installed font names for the text font property.
        /// </summary>
        internal class FontNameConverter : TypeConverter
        {
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                ArrayList fontNames = new ArrayList();
                // The collection is disposed once the names are copied into the list.
                using (InstalledFontCollection installedFonts = new InstalledFontCollection())
                {
                    foreach (FontFamily family in installedFonts.Families)
                        fontNames.Add(family.Name);
                }
                return new StandardValuesCollection(fontNames);
            }

            /// <summary>
            /// Makes the property grid offer the installed fonts as a list. Exclusivity is not
            /// overridden, so other names can still be typed.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
        }
        #endregion

    }
}
