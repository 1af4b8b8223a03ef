using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    /// <summary>
    /// Display settings for a block. They round-trip as a backslash-separated key/value string
    /// through ToString and the string constructor. The SetProperty-backed properties raise
    /// PropertyChanged when their value changes.
    /// </summary>
    public class DisplayPropertyInfo : INotifyPropertyChanged
    {
        private Enums.CreationModes creationMode;

        private Enums.MechanicalViewRules mechanicalViewRule;

        private MechanicalStencilInfo mechanicalStencilInfo;

        private Enums.ImagePositions imagePosition;

        private double imageScaleFactor;

        private Enums.ImageDisplayModes imageDisplayMode;

        private string descriptorLocations;

        private vdColor bodyColor;

        private double bodyWidth;

        private double pinSpacing;

        private double pinWidth;

        private bool verticallyCenterPins;

        private bool tearLeftSide;

        private bool tearRightSide;

        private bool tearBottom;

        private bool tearTop;

        private double leftBulgeFactor;

        private double rightBulgeFactor;

        private double topBulgeFactor;

        private double bottomBulgeFactor;

        private double textHeight;

        private double nudgeVerticalPinTextPosition;

        private double nudgeVerticalConnectorTextPosition;

        private double nudgeHorizontalPinTextPosition;

        private double nudgeHorizontalConnectorTextPosition;

        private double verticalPadding;

        private string frontPanelPath;

        private Enums.TerminalMergeModes terminalMergeMode;

        private Enums.ShapeModes shapeMode;

        private string shapePath;

        private bool propertyChangedFrozen;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same as parsing a null string: defaults only.
        /// </summary>
        public DisplayPropertyInfo() : this((string)null)
        {
        }

        /// <summary>
        /// Plain auto-properties: setting them raises no PropertyChanged, and ToString does not
        /// write them.
        /// </summary>
        public bool Hide { get; set; }
        public bool ShowAsMirrored { get; set; }
        public bool TextCenteredOnPins { get; set; }
        public double InputSectionInsetLength { get; set; }
        public double OutputSectionInsetLength { get; set; }
        public bool SignalProhibited { get; set; }
        public bool Collapsed { get; set; }
        public bool Installed { get; set; }
        public double HorizontalConnectorStackSpacing { get; set; }
        public double HorizontalConnectorStackMargins { get; set; }
        public bool OverridePinDefault { get; set; }
        public string PreLockAttributeInfo { get; set; }
        public double InputPinSpacing { get; set; }
        public double OutputPinSpacing { get; set; }
        public bool PinListIsEditable { get; set; }
        public bool PinNamesAreEditable { get; set; }
        public bool HideInputLabel { get; set; }
        public bool HideOutputLabel { get; set; }
        public double RotationAngle { get; set; }
        public bool UseRotationAngle { get; set; }
        public bool ShowShortName { get; set; }
        public int TopShortNameDisplayPoint { get; set; }
        public int BottomShortNameDisplayPoint { get; set; }
        public double ItemStockScale { get; set; }
        public string GroupPortNameFmtString { get; set; }

        public DisplayPropertyInfo(string FormattedString)
        {
            // The setters below go through SetProperty, so change events are held back until
            // parsing finishes.
            this.FreezePropertyChangedEvent(true);
            this.BodyWidth = 1.0;
            this.ImageScaleFactor = 1.0;
            this.BodyColor = new vdColor(System.Drawing.Color.Black);
            this.BodyPenWidth = 0.0;
            this.VerticallyCenterPins = false;
            this.TearLeftSide = false;
            this.TearRightSide = false;
            this.TearBottom = false;
            this.TearBottom = false;
            this.LeftBulgeFactor = 0.0;
            this.RightBulgeFactor = 0.0;
            this.TopBulgeFactor = 0.0;
            this.BottomBulgeFactor = 0.0;
            this.VerticalPadding = 0.2;
            this.TextHeight = 0.35;
            this.PinSpacing = 0.5;
            this.PinWidth = 0.5;
            this.NudgeVerticalPinTextPosition = 0.0;
            this.NudgeHorizontalPinTextPosition = 0.0;
            this.NudgeVerticalConnectorTextPosition = 0.0;
            this.NudgeHorizontalConnectorTextPosition = 0.0;
            this.DescriptorLocations = "70R";
            this.BlockReferecePath = "";
            this.TerminalMergeMode = Enums.TerminalMergeModes.NoMerge;
            this.ShapeMode = Enums.ShapeModes.AutoShape;
            this.ShapePath = "";
            this.MechanicalViewRule = Enums.MechanicalViewRules.Off;
            this.MechanicalStencilInfo = null;


            if (string.IsNullOrEmpty(FormattedString))
            {
                return;
            }

            // The format is key\value\key\value. Keys are case-insensitive, unknown keys are
            // ignored, and a key that appears twice takes its last value. A value must not contain
            // a backslash, because it would split into extra parts and shift every following pair.
            // The part count must be even; a key with no value reads past the end and throws
            // IndexOutOfRangeException.
            string[] components = FormattedString.Split(@"\".ToCharArray());

            for(int i = 0; i < components.Length; i += 2)
            {
                switch(components[i].ToLower())
                {
                    case "description":
                    case "p":
                        this.DescriptorLocations = components[i + 1];
                        break;
                    case "ibp":
                    case "imagepath":
                        this.BlockReferecePath = components[i + 1];
                        break;
                    case "left":
                        // Any value starting with y or Y counts as true ("Y", "yes"); anything
                        // else, including an empty value, is false.
                        this.TearLeftSide = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "right":
                        this.TearRightSide = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "top":
                        this.TearTop = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "bottom":
                        this.TearBottom = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "color":
                        this.BodyColor = new vdColor();
                        // int.Parse uses the current culture and throws FormatException on a
                        // non-integer value.
                        this.BodyColor.SetColorCAD(int.Parse(components[i + 1]));
                        break;
                    case "width":
                        this.BodyWidth = this.ParseDouble(components[i + 1]);
                        break;
                    case "rightb":
                        this.RightBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "topb":
                        this.TopBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "leftb":
                        this.LeftBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "bottomb":
                        this.BottomBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "log":
                        // ToString writes both Description and Log with the same value, and Log
                        // comes later, so a round trip upper-cases DescriptorLocations:
                        // "Description\70r\...\Log\70r" yields "70R".
                        this.DescriptorLocations = components[i + 1].ToUpper();
                        break;
                    case "position":
                        // The cast does no range check, so any integer is accepted even if it
                        // names no member of the enum. The same applies to every enum key below.
                        this.ImagePosition = (Enums.ImagePositions)int.Parse(components[i + 1]);
                        break;
                    case "tncnt":
                        // TNCnt and NudgeVerticalPinTextPosition set the same property, and
                        // ToString writes both with one value; if they differ, the later one wins.
                        // The same holds for Left/TearLeftSide, Color/BodyColor, Width/BodyWidth,
                        // Position/ImagePosition and the short bulge keys.
                        this.NudgeVerticalPinTextPosition = this.ParseDouble(components[i + 1]);
                        break;
                    case "nudgeverticalpintextposition":
                        this.NudgeVerticalPinTextPosition = this.ParseDouble(components[i + 1]);
                        break;
                    case "nudgehorizontalpintextposition":
                        this.NudgeHorizontalPinTextPosition = this.ParseDouble(components[i + 1]);
                        break;
                    case "nudgeverticalconnectortextposition":
                        this.NudgeVerticalConnectorTextPosition = this.ParseDouble(components[i + 1]);
                        break;
                    case "nudgehorizontalconnectortextposition":
                        this.NudgeHorizontalConnectorTextPosition = this.ParseDouble(components[i + 1]);
                        break;
                    case "pinspacing":
                        this.PinSpacing = this.ParseDouble(components[i + 1]);
                        break;
                    case "pinwidth":
                        this.PinWidth = this.ParseDouble(components[i + 1]);
                        break;
                    case "verticalpadding":
                        this.VerticalPadding = this.ParseDouble(components[i + 1]);
                        break;
                    case "textheight":
                        this.TextHeight = this.ParseDouble(components[i + 1]);
                        break;
                    case "imageposition":
                        this.ImagePosition = (Enums.ImagePositions)int.Parse(components[i + 1]);
                        break;
                    case "imagescalefactor":
                        this.ImageScaleFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "imagedisplaymode":
                        this.ImageDisplayMode = (Enums.ImageDisplayModes)int.Parse(components[i + 1]);
                        break;
                    case "bodycolor":
                        this.BodyColor = new vdColor();
                        this.BodyColor.SetColorCAD(int.Parse(components[i + 1]));
                        break;
                    case "bodywidth":
                        this.BodyWidth = this.ParseDouble(components[i + 1]);
                        break;
                    case "verticallycenterpins":
                        this.VerticallyCenterPins = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "tearleftside":
                        this.TearLeftSide = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "tearrightside":
                        this.TearRightSide = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "tearbottom":
                        this.TearBottom = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "teartop":
                        this.TearTop = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "leftbulgefactor":
                        this.LeftBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "rightbulgefactor":
                        this.RightBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "topbulgefactor":
                        this.TopBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "bottombulgefactor":
                        this.BottomBulgeFactor = this.ParseDouble(components[i + 1]);
                        break;
                    case "terminalmergemode":
                        this.TerminalMergeMode = (Enums.TerminalMergeModes)int.Parse(components[i + 1]);
                        break;
                    case "shapemode":
                        this.ShapeMode = (Enums.ShapeModes)int.Parse(components[i + 1]);
                        break;
                    case "shapepath":
                        // ShapePath is lower-cased on parse but written as-is by ToString, so a
                        // mixed-case path comes back lower-case after one round trip.
                        this.ShapePath = components[i + 1].ToLower();
                        break;
                    case "mergeandcenter":
                        this.MergeAndCenter = components[i + 1].ToUpper().StartsWith("Y");
                        break;
                    case "mechanicalviewrule":
                        this.MechanicalViewRule = (Enums.MechanicalViewRules)int.Parse(components[i + 1]);
                        break;
                    // The value of this key is not one part but everything after it. The remaining
                    // parts are rejoined and parsed as a whole DisplayPropertyInfo, so this key
                    // must come last. ToString always writes it last. The nested string it writes
                    // ends with an empty MechanicalStencilInfo value, which stops the recursion at
                    // one level.
                    case "mechanicalstencilinfo":
                        {
                            // An empty value is what ToString writes when MechanicalStencilInfo is
                            // null. The string then ends in a backslash, and Split yields this
                            // empty final part.
                            if (components[i + 1] == "")
                            {
                                this.MechanicalStencilInfo = null;
                                break;
                            }

                            // Only the ten fields copied into MechanicalStencilInfo below are
                            // kept; every other value parsed from the nested string is dropped.
                            var displayPropertyInfo = new DisplayPropertyInfo(string.Join(@"\", components, i + 1, components.Length - i - 1));

                            this.MechanicalStencilInfo = new MechanicalStencilInfo
                            {
                                BodyWidth = displayPropertyInfo.BodyWidth,
                                VerticalPadding = displayPropertyInfo.VerticalPadding,
                                BottomBulgeFactor = displayPropertyInfo.BottomBulgeFactor,
                                LeftBulgeFactor = displayPropertyInfo.LeftBulgeFactor,
                                RightBulgeFactor = displayPropertyInfo.RightBulgeFactor,
                                TopBulgeFactor = displayPropertyInfo.TopBulgeFactor,
                                TextHeight = displayPropertyInfo.TextHeight,
                                ShapeMode = displayPropertyInfo.ShapeMode,
                                ShapePath = displayPropertyInfo.ShapePath,
                                TerminalMergeMode = displayPropertyInfo.TerminalMergeMode
                            };

                            displayPropertyInfo.FreezePropertyChangedEvent(false);
                            // Moving i to the end stops the outer loop, since the nested parse has
                            // already consumed every remaining part. The final unfreeze below
                            // still runs.
                            i = components.Length;
                            break;
                        }
                    // ToString never writes this key. Only the exact lower-case value "false"
                    // leaves MechanicalStencilInfo as it is. Any other value, including "False",
                    // replaces it with an empty MechanicalStencilInfo.
                    case "displaymechanicalviewinfo":
                        {
                            if(components[i + 1] == "false")
                            {
                                // continue still runs i += 2, so the next key is read normally.
                                continue;
                            }

                            this.MechanicalStencilInfo = new MechanicalStencilInfo();

                            break;
                        }
                }
            }

            // From here on, property setters raise PropertyChanged again.
            this.FreezePropertyChangedEvent(false);
        }

        /// <summary>
        /// Invariant culture matches the ToString output, so "0.5" parses under any locale.
        /// NumberStyles.Float also accepts exponent forms such as "1E-05", which double.ToString
        /// can produce for small values. Bad input throws FormatException, which is not caught
        /// here.
        /// </summary>
        private double ParseDouble(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Presets other than None give zero BodyWidth, TextHeight and PinWidth, a black body and a
        /// custom shape. None gives all four sides torn and an auto shape. Fields not set here keep
        /// their type defaults, so ImageScaleFactor is 0.0 here but 1.0 from the string
        /// constructor.
        /// </summary>
        public DisplayPropertyInfo(Enums.PresetModes UserPresetMode)
        {
            bool flag = UserPresetMode == Enums.PresetModes.None;
            this.FreezePropertyChangedEvent(true);
            this.BodyWidth = ((!flag) ? 0.0 : 1.0);
            this.DescriptorLocations = "";
            // None uses a transparent body color; every other preset uses black.
            this.BodyColor = new vdColor(flag ? System.Drawing.Color.Transparent : System.Drawing.Color.Black);
            this.BodyPenWidth = ((!flag) ? 0.0 : 0.012);
            this.TearLeftSide = flag;
            this.TearRightSide = flag;
            this.TearTop = flag;
            this.TearBottom = flag;
            this.VerticalPadding = ((!flag) ? 0.0 : 0.08);
            this.TextHeight = ((!flag) ? 0.0 : 0.125);
            // Overrides the property initializer, which sets TextOutSide to true before this
            // constructor body runs.
            this.TextOutSide = false;
            this.PinSpacing = ((!flag) ? 0.125 : 0.25);
            this.PinWidth = ((!flag) ? 0.0 : 0.08);
            this.ImagePosition = (flag ? Enums.ImagePositions.Top : Enums.ImagePositions.Center);
            this.ImageDisplayMode = (flag ? Enums.ImageDisplayModes.DWGIconOnly : Enums.ImageDisplayModes.NoDisplay);
            this.TerminalMergeMode = (flag ? Enums.TerminalMergeModes.MergeByRow : Enums.TerminalMergeModes.NoMerge);
            this.ShapeMode = (flag ? Enums.ShapeModes.AutoShape : Enums.ShapeModes.CustomShape);
            this.ShapePath = "";
            this.BlockReferecePath = "";
            this.FreezePropertyChangedEvent(false);
        }

        [Browsable(false)]
        public Enums.CreationModes CreationMode
        {
            get
            {
                return this.creationMode;
            }
            set
            {
                this.SetProperty(this.creationMode, value, val => this.creationMode = val, "CreationMode");
            }
        }

        [Browsable(false)]
        public Enums.MechanicalViewRules MechanicalViewRule
        {
            get
            {
                return this.mechanicalViewRule;
            }
            set
            {
                this.SetProperty(this.mechanicalViewRule, value, val => this.mechanicalViewRule = val, "MechanicalViewRule");
            }
        }

        /// <summary>
        /// Internal and hidden from the property grid. It stays null unless a MechanicalStencilInfo
        /// or DisplayMechanicalViewInfo key was parsed or code set it.
        /// </summary>
        [Browsable(false)]
        internal MechanicalStencilInfo MechanicalStencilInfo
        {
            get
            {
                return this.mechanicalStencilInfo;
            }
            set
            {
                this.SetProperty(this.mechanicalStencilInfo, value, val => this.mechanicalStencilInfo = val, "MechanicalStencilInfo");
            }
        }

        [DisplayName("Image Position")]
        [Category("Body")]
        [Description("Sets the position of the image or DWGIcon if the Image Display Mode allows")]
        public Enums.ImagePositions ImagePosition
        {
            get
            {
                return this.imagePosition;
            }
            set
            {
                this.SetProperty(this.imagePosition, value, val => this.imagePosition = val, "ImagePosition");
            }
        }

        [Category("Body")]
        [Description("Sets the scale factor of an image to DWGIcon applied to the block")]
        [DisplayName("Image Scale Factor")]
        public double ImageScaleFactor
        {
            get
            {
                return this.imageScaleFactor;
            }
            set
            {
                this.SetProperty(this.imageScaleFactor, value, val => this.imageScaleFactor = val, "ImageScaleFactor");
            }
        }

        [Description("Sets the visibility of an embedded image or DWG Icon in the block. Dependant on the ImagePath or IconPath fields in the detail area")]
        [Category("Body")]
        [DisplayName("Image Display Mode")]
        public Enums.ImageDisplayModes ImageDisplayMode
        {
            get
            {
                return this.imageDisplayMode;
            }
            set
            {
                this.SetProperty(this.imageDisplayMode, value, val => this.imageDisplayMode = val, "ImageDisplayMode");
            }
        }

        [Category("Body")]
        [Description("Display a dialog to set descriptor locations. These only apply to stock shapes and custom shape files where the descriptor attributes are undefined")]
        [DisplayName("DescriptorLocations")]
        public string DescriptorLocations
        {
            get
            {
                return this.descriptorLocations;
            }
            set
            {
                this.SetProperty(this.descriptorLocations, value, val => this.descriptorLocations = val, "DescriptorLocations");
            }
        }

        [Description("Sets the body color")]
        [DisplayName("Body Color")]
        [Category("Body")]
        public vdColor BodyColor
        {
            get
            {
                return this.bodyColor;
            }
            set
            {
                this.SetProperty(this.bodyColor, value, delegate (vdColor val)
                {
                    this.bodyColor = val;
                }, "BodyColor");
            }
        }

        [DisplayName("Body Width")]
        [Category("Body")]
        [Description("Sets the width of the body in Drawing Units(D.U.)")]
        public double BodyWidth
        {
            get
            {
                return this.bodyWidth;
            }
            set
            {
                this.SetProperty(this.bodyWidth, value, val => this.bodyWidth = val, "BodyWidth");
            }
        }

        [DisplayName("Pin Spacing")]
        [Category("Basic")]
        [Description("Sets the vertical distance between pins")]
        public double PinSpacing
        {
            get
            {
                return this.pinSpacing;
            }
            set
            {
                this.SetProperty(this.pinSpacing, value, val => this.pinSpacing = val, "PinSpacing");
            }
        }

        [Description("Sets the width of the pin line")]
        [Category("Basic")]
        [DisplayName("Pin Width")]
        public double PinWidth
        {
            get
            {
                return this.pinWidth;
            }
            set
            {
                this.SetProperty(this.pinWidth, value, val => this.pinWidth = val, "PinWidth");
            }
        }

        [DisplayName("Vertically Center Pins")]
        [Category("Body")]
        [Description("Sets wether pins are centered in the space vertically or top justified")]
        public bool VerticallyCenterPins
        {
            get
            {
                return this.verticallyCenterPins;
            }
            set
            {
                this.SetProperty(this.verticallyCenterPins, value, val => this.verticallyCenterPins = val, "VerticallyCenterPins");
            }
        }

        [Category("Xtended")]
        [Description("Tear the block with the associated bulge factor")]
        [DisplayName("Tear Left Side")]
        public bool TearLeftSide
        {
            get
            {
                return this.tearLeftSide;
            }
            set
            {
                this.SetProperty(this.tearLeftSide, value, val => this.tearLeftSide = val, "TearLeftSide");
            }
        }

        [Category("Xtended")]
        [Description("Tear the block with the associated bulge factor")]
        [DisplayName("Tear Right Side")]
        public bool TearRightSide
        {
            get
            {
                return this.tearRightSide;
            }
            set
            {
                this.SetProperty(this.tearRightSide, value, val => this.tearRightSide = val, "TearRightSide");
            }
        }

        [Description("Tear the block with the associated bulge factor")]
        [Category("Xtended")]
        [DisplayName("Tear Bottom")]
        public bool TearBottom
        {
            get
            {
                return this.tearBottom;
            }
            set
            {
                this.SetProperty(this.tearBottom, value, val => this.tearBottom = val, "TearBottom");
            }
        }

        [DisplayName("Tear Top")]
        [Description("Tear the block with the associated bulge factor")]
        [Category("Xtended")]
        public bool TearTop
        {
            get
            {
                return this.tearTop;
            }
            set
            {
                this.SetProperty(this.tearTop, value, val => this.tearTop = val, "TearTop");
            }
        }

        [Category("Xtended")]
        [DisplayName("Left Bulge Factor")]
        [Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double LeftBulgeFactor
        {
            get
            {
                return this.leftBulgeFactor;
            }
            set
            {
                this.SetProperty(this.leftBulgeFactor, value, val => this.leftBulgeFactor = val, "LeftBulgeFactor");
            }
        }

        [Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        [Category("Xtended")]
        [DisplayName("Right Bulge Factor")]
        public double RightBulgeFactor
        {
            get
            {
                return this.rightBulgeFactor;
            }
            set
            {
                this.SetProperty(this.rightBulgeFactor, value, val => this.rightBulgeFactor = val, "RightBulgeFactor");
            }
        }

        [Category("Xtended")]
        [DisplayName("Top Bulge Factor")]
        [Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double TopBulgeFactor
        {
            get
            {
                return this.topBulgeFactor;
            }
            set
            {
                this.SetProperty(this.topBulgeFactor, value, val => this.topBulgeFactor = val, "TopBulgeFactor");
            }
        }

        [Category("Xtended")]
        [DisplayName("Bottom Bulge Factor")]
        [Description("Sets the bulge factor for vertices on the body. Small numbers work better")]
        public double BottomBulgeFactor
        {
            get
            {
                return this.bottomBulgeFactor;
            }
            set
            {
                this.SetProperty(this.bottomBulgeFactor, value, val => this.bottomBulgeFactor = val, "BottomBulgeFactor");
            }
        }

        [DisplayName("Text Height")]
        [Category("Xtended")]
        [Description("Sets the text height of all visible text and attributes of the functional block")]
        public double TextHeight
        {
            get
            {
                return this.textHeight;
            }
            set
            {
                this.SetProperty(this.textHeight, value, val => this.textHeight = val, "TextHeight");
            }
        }

        [DisplayName("Nudge Vertical Pin Text Position")]
        [Category("Xtended")]
        [Description("Allows you to offset the default vertical text position for all pin text")]
        public double NudgeVerticalPinTextPosition
        {
            get
            {
                return this.nudgeVerticalPinTextPosition;
            }
            set
            {
                this.SetProperty(this.nudgeVerticalPinTextPosition, value, val => this.nudgeVerticalPinTextPosition = val, "NudgeVerticalPinTextPosition");
            }
        }

        [DisplayName("Nudge Vertical Connector Text Position")]
        [Category("Xtended")]
        [Description("Allows you to offset the default vertical text position for all connector text")]
        public double NudgeVerticalConnectorTextPosition
        {
            get
            {
                return this.nudgeVerticalConnectorTextPosition;
            }
            set
            {
                this.SetProperty(this.nudgeVerticalConnectorTextPosition, value, val => this.nudgeVerticalConnectorTextPosition = val, "NudgeVerticalConnectorTextPosition");
            }
        }

        [DisplayName("Nudge Horizontal Pin Text Position")]
        [Category("Xtended")]
        [Description("Allows you to offset the default horizontal text position for all pin text")]
        public double NudgeHorizontalPinTextPosition
        {
            get
            {
                return this.nudgeHorizontalPinTextPosition;
            }
            set
            {
                this.SetProperty(this.nudgeHorizontalPinTextPosition, value, val => this.nudgeHorizontalPinTextPosition = val, "NudgeHorizontalPinTextPosition");
            }
        }

        [Category("Xtended")]
        [DisplayName("Nudge Horizontal Connector Text Position")]
        [Description("Allows you to offset the default horizontal connector position for all connector text")]
        public double NudgeHorizontalConnectorTextPosition
        {
            get
            {
                return this.nudgeHorizontalConnectorTextPosition;
            }
            set
            {
                this.SetProperty(this.nudgeHorizontalConnectorTextPosition, value, val => this.nudgeHorizontalConnectorTextPosition = val, "NudgeHorizontalConnectorTextPosition");
            }
        }

        [Description("Distance from top of block body to first/last pin")]
        [DisplayName("Vertical Padding")]
        [Category("Body")]
        public double VerticalPadding
        {
            get
            {
                return this.verticalPadding;
            }
            set
            {
                this.SetProperty(this.verticalPadding, value, val => this.verticalPadding = val, "VerticalPadding");
            }
        }

        /// <summary>
        /// Backed by frontPanelPath and written under the ImagePath key; the parser also accepts
        /// "ibp".
        /// </summary>
        [DisplayName("Front Panel Path")]
        [Description("Fully qualified path the file that will be used in elevation views of this piece of equipment")]
        [Browsable(false)]
        [Category("Basic")]
        public string BlockReferecePath
        {
            get
            {
                return this.frontPanelPath;
            }
            set
            {
                this.SetProperty(this.frontPanelPath, value, val => this.frontPanelPath = val, "BlockReferecePath");
            }
        }

        [Category("Misc")]
        [DisplayName("Terminal Merge Mode")]
        [Description("Determines how data from the database is applied to terminals with both an input and an output. Merging by row applies the data from row 1 input and output to the terminal. Merging by name matches the name, if no match is found no output data will be applied to the terminal")]
        [Browsable(false)]
        public Enums.TerminalMergeModes TerminalMergeMode
        {
            get
            {
                return this.terminalMergeMode;
            }
            set
            {
                this.SetProperty(this.terminalMergeMode, value, val => this.terminalMergeMode = val, "TerminalMergeMode");
            }
        }

        [Description("Sets the shape mode")]
        [DisplayName("Shape Mode")]
        [Browsable(false)]
        [Category("Basic")]
        public Enums.ShapeModes ShapeMode
        {
            get
            {
                return this.shapeMode;
            }
            set
            {
                this.SetProperty(this.shapeMode, value, val => this.shapeMode = val, "ShapeMode");
            }
        }

        /// <summary>
        /// Read-only in the property grid only; code can still set it.
        /// </summary>
        [Category("Basic")]
        [DisplayName("Shape Path")]
        [Description("Gets the path of the shape file or mappable terminal")]
        [ReadOnly(true)]
        public string ShapePath
        {
            get
            {
                return this.shapePath;
            }
            set
            {
                this.SetProperty(this.shapePath, value, val => this.shapePath = val, "ShapePath");
            }
        }

        [Category("Basic")]
        [Description]
        [DisplayName]
        [Browsable(false)]
        [ReadOnly(true)]
        public int StockShapeNumber { get; set; }

        /// <summary>
        /// Unlike the properties above, this raises no PropertyChanged, and ToString does not write
        /// it.
        /// </summary>
        [DisplayName("Body Pen Width")]
        [Description("Sets the pen width of the block's body")]
        [Category("Body")]
        public double BodyPenWidth { get; set; }

        [Category("Basic")]
        [DisplayName]
        [Browsable(false)]
        public bool NoSignalTypeDisplay { get; set; } = true;

        [DisplayName]
        [Browsable(false)]
        [Category("Basic")]
        public bool TextOutSide { get; set; } = true;

        /// <summary>
        /// Defaults to true; parsing changes it only when the MergeAndCenter key is present.
        /// </summary>
        [DisplayName("MergeAndCenter")]
        [Description("Merge and Center matching port names")]
        [Browsable(true)]
        [Category("Ports")]
        public bool MergeAndCenter { get; set; } = true;

        /// <summary>
        /// This is one flag, not a counter: a single call with false unfreezes it no matter how
        /// many callers froze it. Values still change while frozen; only the notification is
        /// skipped, and nothing raises it again afterward.
        /// </summary>
        [Browsable(false)]
        public void FreezePropertyChangedEvent(bool freeze)
        {
            this.propertyChangedFrozen = freeze;
        }

        [Browsable(false)]
        public string Version
        {
            get
            {
                return "9.32";
            }
        }

        /// <summary>
        /// Raised only when a handler is attached and events are not frozen.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged == null || this.propertyChangedFrozen)
            {
                return;
            }
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes a fixed subset of properties. Auto-properties such as BodyPenWidth, Hide and
        /// RotationAngle, and CreationMode, are not written, so a round trip resets them to the
        /// string constructor's defaults. Numbers use invariant culture to match ParseDouble, and
        /// enums are written as their integer values. BodyColor must not be null.
        /// </summary>
        public override string ToString()
        {
            string text = string.Concat(new string[]
            {
            "Description\\",
            this.DescriptorLocations,
            "\\ImagePath\\",
            this.BlockReferecePath,
            "\\Left\\",
            this.TearLeftSide ? "Y" : "N",
            "\\Right\\",
            this.TearRightSide ? "Y" : "N",
            "\\Top\\",
            this.TearTop ? "Y" : "N",
            "\\Bottom\\",
            this.TearBottom ? "Y" : "N",
            "\\Color\\",
            this.BodyColor.ColorCAD.ToString(),
            "\\Width\\",
            this.BodyWidth.ToString(CultureInfo.InvariantCulture),
            "\\RightB\\",
            this.RightBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\TopB\\",
            this.TopBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\LeftB\\",
            this.LeftBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\BottomB\\",
            this.BottomBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\Log\\",
            this.DescriptorLocations,
            "\\Position\\",
            ((int)this.ImagePosition).ToString(),
            "\\TNCnt\\",
            this.NudgeVerticalPinTextPosition.ToString(CultureInfo.InvariantCulture),
            "\\NudgeVerticalPinTextPosition\\",
            this.NudgeVerticalPinTextPosition.ToString(CultureInfo.InvariantCulture),
            "\\NudgeHorizontalPinTextPosition\\",
            this.NudgeHorizontalPinTextPosition.ToString(CultureInfo.InvariantCulture),
            "\\NudgeVerticalConnectorTextPosition\\",
            this.NudgeVerticalConnectorTextPosition.ToString(CultureInfo.InvariantCulture),
            "\\NudgeHorizontalConnectorTextPosition\\",
            this.NudgeHorizontalConnectorTextPosition.ToString(CultureInfo.InvariantCulture),
            "\\PinSpacing\\",
            this.PinSpacing.ToString(CultureInfo.InvariantCulture),
            "\\PinWidth\\",
            this.PinWidth.ToString(CultureInfo.InvariantCulture),
            "\\VerticalPadding\\",
            this.VerticalPadding.ToString(CultureInfo.InvariantCulture),
            "\\TextHeight\\",
            this.TextHeight.ToString(CultureInfo.InvariantCulture),
            "\\ImagePosition\\",
            ((int)this.ImagePosition).ToString(),
            "\\ImageScaleFactor\\",
            this.ImageScaleFactor.ToString(CultureInfo.InvariantCulture),
            "\\ImageDisplayMode\\",
            ((int)this.ImageDisplayMode).ToString(),
            "\\BodyColor\\",
            this.BodyColor.ColorCAD.ToString(),
            "\\BodyWidth\\",
            this.BodyWidth.ToString(CultureInfo.InvariantCulture),
            "\\VerticallyCenterPins\\",
            this.VerticallyCenterPins ? "Y" : "N",
            "\\TearLeftSide\\",
            this.TearLeftSide ? "Y" : "N",
            "\\TearRightSide\\",
            this.TearRightSide ? "Y" : "N",
            "\\TearBottom\\",
            this.TearBottom ? "Y" : "N",
            "\\TearTop\\",
            this.TearTop ? "Y" : "N",
            "\\LeftBulgeFactor\\",
            this.LeftBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\RightBulgeFactor\\",
            this.RightBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\TopBulgeFactor\\",
            this.TopBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\BottomBulgeFactor\\",
            this.BottomBulgeFactor.ToString(CultureInfo.InvariantCulture),
            "\\TerminalMergeMode\\",
            ((int)this.TerminalMergeMode).ToString(),
            "\\ShapeMode\\",
            ((int)this.ShapeMode).ToString(),
            "\\ShapePath\\",
            this.ShapePath ?? "",
            "\\MergeAndCenter\\",
            this.MergeAndCenter ? "Y" : "N",
            "\\MechanicalViewRule\\",
            ((int)this.MechanicalViewRule).ToString()
            });
            // This must stay the last pair written, because the parser hands everything after this
            // key to a nested parse. The nested object starts from PresetModes.None, but only the
            // ten fields set here are read back, so the preset's other values never affect a round
            // trip.
            if (this.MechanicalStencilInfo != null)
            {
                text = text + "\\MechanicalStencilInfo\\" + new DisplayPropertyInfo(Enums.PresetModes.None)
                {
                    BodyWidth = this.MechanicalStencilInfo.BodyWidth,
                    VerticalPadding = this.MechanicalStencilInfo.VerticalPadding,
                    BottomBulgeFactor = this.MechanicalStencilInfo.BottomBulgeFactor,
                    LeftBulgeFactor = this.MechanicalStencilInfo.LeftBulgeFactor,
                    RightBulgeFactor = this.MechanicalStencilInfo.RightBulgeFactor,
                    TopBulgeFactor = this.MechanicalStencilInfo.TopBulgeFactor,
                    TextHeight = this.MechanicalStencilInfo.TextHeight,
                    ShapeMode = this.MechanicalStencilInfo.ShapeMode,
                    ShapePath = this.MechanicalStencilInfo.ShapePath,
                    TerminalMergeMode = this.MechanicalStencilInfo.TerminalMergeMode
                }.ToString();
            }
            else
            {
                // The trailing empty value keeps the part count even and parses back as null.
                text += "\\MechanicalStencilInfo\\";
            }
            return text;
        }

        /// <summary>
        /// No event is raised when the value is unchanged under EqualityComparer&lt;T&gt;.Default.
        /// Strings compare by value, and for double NaN equals NaN, so assigning NaN twice raises
        /// only once. For vdColor the result depends on that type's Equals.
        /// </summary>
        private void SetProperty<T>(T currentValue, T newValue, Action<T> setter, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(currentValue, newValue))
            {
                return;
            }
            setter(newValue);
            this.OnPropertyChanged(propertyName);
        }
    }
}
