using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;

namespace VisioConverter
{
    /// <summary>
    /// Information pertaining to a drawn cable
    /// </summary>
    [Serializable]
    public partial class DrawCableInfo : INotifyPropertyChanged
    {
        #region Fields: ...
        /// <summary>
        /// The default constructor assigns nothing, so every field starts at its type default: 0,
        /// false, null, and for each enum the member numbered 0 (Top, Over, SingleEntry, Normal,
        /// OneToOne, CircuitNumber). XmlSerializer needs that public parameterless constructor to
        /// create instances.
        /// </summary>
        private YpointPositions yPointPosition;
        private bool avoidOtherCables;
        private bool displayJumps;
        private double width;
        private double height;
        private double hoffset;
        private double shift;
        private double bulge;
        private double srcYPointOffset;
        private double destYPointOffset;
        private int srcCount;
        private int destCount;
        private double srcVSpacing;
        private double destVSpacing;
        private double bussFlagXDist;
        private double bussFlagYDist;
        private bool showBubbles;
        private double cableTextHeight;
        private CableTextLocations cableTextLocation;
        private DatabaseEntryModes databaseEntryMode;
        private CableBubbleDrawModes cableBubbleDrawMode;
        private CableRelationships cableRelationship;
        /// <summary>
        /// Start and end points are excluded from XML (see the XmlIgnore on their properties), so a
        /// deserialized instance keeps whatever these fields hold after construction.
        /// </summary>
        private gPoint startPoint;
        private gPoint endPoint;
        private int multiplier;
        private AuxTextVariables auxTextVar;
        private string handle;
        private bool displayAuxText;
        private string auxTextString;
        private CableTextLocations auxTextLocation;
        private double auxTextHeight;
        private bool showBussFlag;
        private string version;
        private int destYPointIndex;
        private int srcYPointIndex;
        private bool replaceWithPointers;
        private double srcTerminalOffset;
        private double destTerminalOffset;
        private string srcTerminal;
        private string destTerminal;
        private string defaultPointerStyle;
        private bool manualDraw;
        private string signalType;
        private bool freezePropertyChanged;
        private double arXoffset;
        private double arYoffset;
        private string auxTextFormat;
        private bool drawBackwards;
        /// <summary>
        /// Backing delegate for the PropertyChanged event. Keeping it as a field lets the class
        /// invoke the handlers itself through this field.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        #endregion

        #region Constructors: ...
        /// <summary>
        /// Defaults constructor
        /// </summary>
        public DrawCableInfo()
        {
        }
        public DrawCableInfo(string fromString)
        {
        }
        #endregion

        #region Methods: ...
        private double ArraySum(string a)
        {
            return 0;
        }
        #endregion

        #region Properties: ...
        /// <summary>
        /// No field here holds this type; it is passed to ApplyDefaultStyle. XmlSerializer writes
        /// enum members by name, so renaming a member in any enum of this class changes stored XML
        /// and older files that use the old name no longer load. The explicit numbers matter
        /// wherever a value is cast to or from int.
        /// </summary>
        public enum CableBubbleStyles
        {
            /// <summary>
            /// Bubble instead of a rectangle
            /// </summary>
            Bubble = 0,
            /// <summary>
            /// Draw a rectangle
            /// </summary>
            Rectangle = 1,
            /// <summary>
            /// Angled sides bubble
            /// </summary>
            AngleBox = 2,
            /// <summary>
            /// No bubble
            /// </summary>
            None = 3
        }

        /// <summary>
        /// Hidden from the property grid through CableBubbleDrawMode; the stored default is Normal.
        /// </summary>
        public enum CableBubbleDrawModes
        {
            Normal = 0,
            Rubberband = 1
        }

        public enum CableEntryPositions
        {
            LeftHandSide = 0,
            RightHandSide = 1,
            TopSide = 2,
            BottomSide = 3
        }

        public void ApplyDefaultStyle(CableBubbleStyles style)
        {
         
       
        }
        /// <summary>
        /// For determining the point at which a many relation cable converges
        /// </summary>
        public enum YpointPositions
        {
            /// <summary>
            /// Positions the Y point at the top
            /// </summary>
            Top=0,
            /// <summary>
            /// Centers the Y point between the top and the bottom
            /// </summary>
            Middle=1,
            /// <summary>
            /// Positions the Y point at the bottom
            /// </summary>
            Bottom=2,
            /// <summary>
            /// Uses a weighted average of all the terminal points to position the Y point
            /// </summary>
            Auto=3
        }

        /// <summary>
        /// DisplayName, Description and Category control how this property appears in a
        /// PropertyGrid. They have no effect on XML output.
        /// </summary>
        [DisplayName("Y Point Position")]
        [Description("The point at which a many relationship cable converges")]
        [Category("Many Relation Settings")]
        public YpointPositions YPointPosition
        {
            get { return yPointPosition; }
            set
            {
                // The setter notifies only when the value actually changes, so assigning the
                // current value again raises nothing and bound views do not refresh. Every setter
                // below follows the same pattern.
                if (this.yPointPosition != value)
                {
                    yPointPosition = value;
                    // The name passed here must match the property name exactly. Listeners that
                    // bind by name miss the change if the property is renamed and this literal is
                    // not.
                    OnPropertyChanged("YPointPosition");
                }
            }
        }

        /// <summary>
        /// Browsable(false) hides the property from the PropertyGrid, but it is still public and
        /// read/write, so XmlSerializer still writes it.
        /// </summary>
        [Browsable(false)]
        public bool AvoidOtherCables
        {
            get { return avoidOtherCables; }

            set
            {
                if (this.avoidOtherCables != value)
                {
                    avoidOtherCables = value;
                    OnPropertyChanged("AvoidOtherCables");
                }
            }
        }

        /// <summary>
        /// With no Category attribute, a PropertyGrid lists this property under Misc by its member
        /// name.
        /// </summary>
        public bool DisplayJumps
        {
            get { return displayJumps; }

            set
            {
                if (this.displayJumps!= value)
                {
                    displayJumps = value;
                    OnPropertyChanged("DisplayJumps");
                }
            }
        }

        /// <summary>
        /// Width of the bubble in drawing units
        /// </summary>
        [Category("Bubble Settings")]
        [DisplayName("Bubble Width")]
        [Description("Bubble width in drawing units")]
        public double Width
        {
            get { return width; }
            set
            {
                // Doubles are compared exactly. Setting 0.1 + 0.2 over a stored 0.3 counts as a
                // change, because the sum is 0.30000000000000004. NaN never equals itself, so
                // assigning NaN raises the event on every set. The same applies to every double
                // property here.
                if (this.width != value)
                {
                    width = value;
                    OnPropertyChanged("Width");
                }
            }
        }
        /// <summary>
        /// height of the bubble in drawing units
        /// </summary>
        [Description("The height of the bubble in drawing units")]
        [Category("Bubble Settings")]
        [DisplayName("Bubble Height")]
        public double Height
        {
            get { return height; }
            set
            {
                if (this.height != value)
                {
                    height = value;
                    OnPropertyChanged("Height");
                }
            }
        }
        /// <summary>
        /// Displacement in drawing units from the source/destination block to the bubble
        /// </summary>
        [Description("The distance in drawing units from the connection point to the bubble")]
        [DisplayName("Horizontal Offset")]
        [Category("Bubble Settings")]
        public double Hoffset
        {
            get { return hoffset; }
            set
            {
                if (this.hoffset != value)
                {
                    hoffset = value;
                    OnPropertyChanged("Hoffset");
                }
            }
        }
        /// <summary>
        /// Distance from the centreline of the bubble in drawing units
        /// </summary>
        [Description("The distance in drawing units of the angled sides of the bubble")]
        [DisplayName("Angle Offset")]
        [Category("Bubble Settings")]
        public double Shift
        {
            get { return shift; }
            set
            {
                if (this.shift != value)
                {
                    shift = value;
                    OnPropertyChanged("Shift");
                }
            }
        }
        /// <summary>
        /// The number of drawing units to inset the edges of the bubble
        /// </summary>
        [Category("Bubble Settings")]
        [DisplayName("Bubble Bulge")]
        [Description("Round the edges of the bubble")]
        public double Bulge
        {
            get { return bulge; }
            set
            {
                if (this.bulge != value)
                {
                    bulge = value;
                    OnPropertyChanged("Bulge");
                }
            }
        }
        /// <summary>
        /// Distance to the Y point on the source side
        /// </summary>
        [Description("Distance to the Y Point")]
        [Category("Source Side")]
        [DisplayName("Source Y Point Offset")]
        public double SrcYPointOffset
        {
            get { return srcYPointOffset; }
            set
            {
                if (this.srcYPointOffset != value)
                {
                    srcYPointOffset = value;
                    OnPropertyChanged("SrcYPointOffset");
                }
            }
        }
        [Description("Distance to the Y Point")]
        [DisplayName("Destination Y Point Offset")]
        [Category("Destination Side")]
        public double DestYPointOffset
        {
            get { return destYPointOffset; }
            set
            {
                if (this.destYPointOffset != value)
                {
                    destYPointOffset = value;
                    OnPropertyChanged("DestYPointOffset");
                }
            }
        }
        /// <summary>
        /// Any int is stored as given, including zero and negatives. This setter applies no range.
        /// </summary>
        [Description("The number of connectors on the source side")]
        [Category("Source Side")]
        [DisplayName("Source Side Connector Count")]
        public int SrcCount
        {
            get { return srcCount; }
            set
            {
                if (this.srcCount != value)
                {
                    srcCount = value;
                    OnPropertyChanged("SrcCount");
                }
            }
        }
        [Description("The number of connectors on the destination side")]
        [DisplayName("Destination Side Connector Count")]
        [Category("Destination Side")]
        public int DestCount
        {
            get { return destCount; }
            set
            {
                if (this.destCount != value)
                {
                    destCount = value;
                    OnPropertyChanged("DestCount");
                }
            }
        }
        [DisplayName("Source Side Connector Spacing")]
        [Category("Source Side")]
        [Description("Vertical spacing on the source side")]
        public double SrcVSpacing
        {
            get { return srcVSpacing; }
            set
            {
                if (this.srcVSpacing != value)
                {
                    srcVSpacing = value;
                    OnPropertyChanged("SrcVSpacing");
                }
            }
        }

        [Category("Destination Side")]
        [DisplayName("Destination Side Connector Spacing")]
        [Description("Vertical spacing on the destination side")]
        public double DestVSpacing
        {
            get { return destVSpacing; }
            set
            {
                if (this.destVSpacing != value)
                {
                    destVSpacing = value;
                    OnPropertyChanged("DestVSpacing");
                }
            }
        }
        [DisplayName("Buss Flag X Distance")]
        [Category("Many Relation Settings")]
        [Description("Buss flag horizontal distance")]
        public double BussFlagXDist
        {
            get { return bussFlagXDist; }
            set
            {
                if (this.bussFlagXDist != value)
                {
                    bussFlagXDist = value;
                    OnPropertyChanged("BussFlagXDist");
                }
            }
        }
        [DisplayName("Buss Flag Y Distance")]
        [Category("Many Relation Settings")]
        [Description("Buss flag vertical distance")]
        public double BussFlagYDist
        {
            get { return bussFlagYDist; }
            set
            {
                if (this.bussFlagYDist != value)
                {
                    bussFlagYDist = value;
                    OnPropertyChanged("BussFlagYDist");
                }
            }
        }
        [Category("Bubble Settings")]
        [Description("Show cable bubble")]
        [DisplayName("Show Cable Bubbles")]
        public bool ShowBubbles
        {
            get { return showBubbles; }
            set
            {
                if (this.showBubbles != value)
                {
                    showBubbles = value;
                    OnPropertyChanged("ShowBubbles");
                }
            }
        }
        /// <summary>
        /// Cable number text height
        /// </summary>
        [Description("Sets the height of the Cable Number Text in drawing units")]
        [Category("Cable Number Text")]
        [DisplayName("Cable Number Text Height")]
        public double CableTextHeight
        {
            get { return cableTextHeight; }
            set
            {
                if (this.cableTextHeight != value)
                {
                    cableTextHeight = value;
                    OnPropertyChanged("CableTextHeight");
                }
            }
        }
        /// <summary>
        /// Location of the cable number text
        /// </summary>
        public enum CableTextLocations
        {
            /// <summary>
            /// CableTextLocation and AuxTextLocation both use this enum, so adding or renaming a
            /// member affects both settings.
            /// </summary>
            Over = 0,
            Under = 1,
            Bubble = 2
        }

        [Description("Sets the location of the cable number text")]
        [DisplayName("Cable Text Location")]
        [Category("Cable Number Text")]
        public CableTextLocations CableTextLocation
        {
            get { return cableTextLocation; }
            set
            {
                if (this.cableTextLocation != value)
                {
                    cableTextLocation = value;
                    OnPropertyChanged("CableTextLocation");
                }
            }
        }
        /// <summary>
        /// Whether a multi relation can have either a single entry value or multi
        /// </summary>
        public enum DatabaseEntryModes
        {
            SingleEntry = 0,
            MultiEntry = 1
        }
        [Category("Many Relation Settings")]
        [Description("A many relation cable can have either a single entry in the database or many")]
        [DisplayName("Database Entry Mode")]
        public DatabaseEntryModes DatabaseEntryMode
        {
            get { return databaseEntryMode; }
            set
            {
                if (this.databaseEntryMode != value)
                {
                    databaseEntryMode = value;
                    OnPropertyChanged("DatabaseEntryMode");
                }
            }
        }

        /// <summary>
        /// Hidden from the grid but still serialized, since it has a public getter and setter.
        /// </summary>
        [Browsable(false)]
        public CableBubbleDrawModes CableBubbleDrawMode
        {
            get { return cableBubbleDrawMode; }
            set
            {
                if (this.cableBubbleDrawMode!= value)
                {
                    cableBubbleDrawMode = value;
                    OnPropertyChanged("CableBubbleDrawMode");
                }
            }
        }
        /// <summary>
        /// OneToTerminal and TerminalToOne follow the four many/one combinations. Their numbers 4
        /// and 5 must stay fixed wherever values are stored as int.
        /// </summary>
        public enum CableRelationships
        {
            OneToOne = 0,
            OneToMany = 1,
            ManyToOne = 2,
            ManyToMany = 3,
            OneToTerminal = 4,
            TerminalToOne = 5
        }

        /// <summary>
        /// Without a Category attribute this appears under Misc in a PropertyGrid. Changing it does
        /// not affect IsMultiRelational.
        /// </summary>
        public CableRelationships CableRelationship
        {
            get { return cableRelationship; }
            set
            {
                if (this.cableRelationship != value)
                {
                    cableRelationship = value;
                    OnPropertyChanged("CableRelationship");
                }
            }
        }
        /// <summary>
        /// Start point of the cable
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public gPoint StartPoint
        {
            // XmlIgnore keeps this out of serialized XML. The point has to be supplied again after
            // loading.
            get { return startPoint; }
            set
            {
                // Equality here uses whatever != means for gPoint, so the event depends on that
                // comparison rather than on the coordinates as such.
                if (this.startPoint != value)
                {
                    startPoint = value;
                    OnPropertyChanged("StartPoint");
                }
            }
        }
        /// <summary>
        /// End point of the cable
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public gPoint EndPoint
        {
            get { return endPoint; }
            set
            {
                if (this.endPoint != value)
                {
                    endPoint = value;
                    OnPropertyChanged("EndPoint");
                }
            }
        }
        /// <summary>
        /// Whether the cable is defined by a connector instead of multiple lines
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool IsMultiRelational
        {
            // Always returns true, whatever CableRelationship holds. It is get-only and XmlIgnore,
            // so it is never read from or written to XML.
            get { return true; }
        }
        /// <summary>
        /// Which side the point is on
        /// </summary>
        public enum PointOnSide
        {
            /// <summary>
            /// No property of this class uses this enum.
            /// </summary>
            LefthandSide = 0,
            RighthandSide = 1
        }

        [Browsable(false)]
        public int Multiplier
        {
            get { return multiplier; }
            set
            {
                if (this.multiplier != value)
                {
                    multiplier = value;
                    OnPropertyChanged("Multiplier");
                }
            }
        }
        /// <summary>
        /// The variable to feed a auxillary text
        /// </summary>
        public enum AuxTextVariables
        {
            /// <summary>
            /// The member chosen here selects the source for the auxiliary text. Because of
            /// XmlSerializer, stored files depend on these member names.
            /// </summary>
            CircuitNumber = 0,
            IPAddress = 1,
            Length = 2,
            User1 = 3,
            User2 = 4,
            User3 = 5,
            User4 = 6,
            CableType = 7
        }

        [Description("Sets the variable that feed the auxillary text if displayed")]
        [DisplayName("Auxillary Text Variable")]
        [Category("Auxillary Text")]
        public AuxTextVariables AuxTextVar
        {
            get { return auxTextVar; }
            set
            {
                if (this.auxTextVar != value)
                {
                    auxTextVar = value;
                    OnPropertyChanged("AuxTextVar");
                }
            }
        }
        /// <summary>
        /// This cables handle in its parent collection
        /// </summary>
        [Browsable(false)]
        public string Handle
        {
            get { return handle; }
            set
            {
                // String != compares by value, so assigning an equal string from a different
                // instance raises nothing. A null-to-null assignment is also silent.
                if (this.handle != value)
                {
                    handle = value;
                    OnPropertyChanged("Handle");
                }
            }
        }
        /// <summary>
        /// Whether to display the aux text or not
        /// </summary>
        [DisplayName("Display Aux Text")]
        [Category("Auxillary Text")]
        [Description("Display Auxillary Text")]
        public bool DisplayAuxText
        {
            get { return displayAuxText; }
            set
            {
                if (this.displayAuxText != value)
                {
                    displayAuxText = value;
                    OnPropertyChanged("DisplayAuxText");
                }
            }
        }
        /// <summary>
        /// The string to display as the AuxText
        /// </summary>
        [Browsable(false)]
        public string AuxTextString
        {
            get { return auxTextString; }
            set
            {
                if (this.auxTextString != value)
                {
                    auxTextString = value;
                    OnPropertyChanged("AuxTextString");
                }
            }
        }

        /// <summary>
        /// Shares CableTextLocations with the cable number text, so Bubble is a valid choice here
        /// as well.
        /// </summary>
        [Category("Auxillary Text")]
        [Description("Sets the location of the auxillary text")]
        [DisplayName("Aux Text Location")]
        public CableTextLocations AuxTextLocation
        {
            get { return auxTextLocation; }
            set
            {
                if (this.auxTextLocation != value)
                {
                    auxTextLocation = value;
                    OnPropertyChanged("AuxTextLocation");
                }
            }
        }

        [Category("Auxillary Text")]
        [DisplayName("Aux Text Height")]
        [Description("Sets the height of the auxillary text in drawing units")]
        public double AuxTextHeight
        {
            get { return auxTextHeight; }
            set
            {
                if (this.auxTextHeight != value)
                {
                    auxTextHeight = value;
                    OnPropertyChanged("AuxTextHeight");
                }
            }
        }
        [Description("Show a directional flag")]
        [DisplayName("Show Buss Flag")]
        [Category("Many Relation Settings")]
        public bool ShowBussFlag
        {
            get { return showBussFlag; }
            set
            {
                if (this.showBussFlag != value)
                {
                    showBussFlag = value;
                    OnPropertyChanged("ShowBussFlag");
                }
            }
        }
        /// <summary>
        /// Has no attributes, so it is shown under Misc in a PropertyGrid and is serialized like
        /// any other public read/write property.
        /// </summary>
        public string Version
        {
            get { return version; }
            set
            {
                if (this.version != value)
                {
                    version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        public override string ToString()
        {
            return null;
        }
        #endregion

        #region Properties: ...
        /// <summary>
        /// Any int is accepted, including negatives and values beyond SrcCount. The same holds for
        /// DestYPointIndex.
        /// </summary>
        public int SrcYPointIndex
        {
            get { return srcYPointIndex; }
            set
            {
                if (this.srcYPointIndex!= value)
                {
                    srcYPointIndex = value;
                    OnPropertyChanged("SrcYPointIndex");
                }
            }
        }
        public int DestYPointIndex
        {
            get { return destYPointIndex; }
            set
            {
                if (this.destYPointIndex != value)
                {
                    destYPointIndex = value;
                    OnPropertyChanged("DestYPointIndex");
                }
            }
        }
        public bool ReplaceWithPointers
        {
            get { return replaceWithPointers; }
            set
            {
                if (this.replaceWithPointers!= value)
                {
                    replaceWithPointers = value;
                    OnPropertyChanged("ReplaceWithPointers");
                }
            }
        }
        /// <summary>
        /// Only a Category is given, so the grid shows the raw member name with no description.
        /// </summary>
        [Category("Source Side")]
        public double SrcTerminalOffset
        {
            get { return srcTerminalOffset; }
            set
            {
                if (this.srcTerminalOffset != value)
                {
                    srcTerminalOffset = value;
                    OnPropertyChanged("SrcTerminalOffset");
                }
            }
        }

        [Category("Destination Side")]
        public double DestTerminalOffset
        {
            get { return destTerminalOffset; }
            set
            {
                if (this.destTerminalOffset != value)
                {
                    destTerminalOffset = value;
                    OnPropertyChanged("DestTerminalOffset");
                }
            }
        }
        [Category("Source Side")]
        public string SrcTerminal
        {
            get { return srcTerminal; }
            set
            {
                if (this.srcTerminal != value)
                {
                    srcTerminal = value;
                    OnPropertyChanged("SrcTerminal");
                }
            }
        }

        [Category("Destination Side")]
        public string DestTerminal
        {
            get { return destTerminal; }
            set
            {
                if (this.destTerminal != value)
                {
                    destTerminal = value;
                    OnPropertyChanged("DestTerminal");
                }
            }
        }
        /// <summary>
        /// A plain string with no checks; null is kept as null.
        /// </summary>
        public string DefaultPointerStyle
        {
            get { return defaultPointerStyle; }
            set
            {
                if (this.defaultPointerStyle != value)
                {
                    defaultPointerStyle = value;
                    OnPropertyChanged("DefaultPointerStyle");
                }
            }
        }
        #region FreezePropertyChangedEvent
        [Browsable(false)]
        public void FreezePropertyChangedEvent(bool freeze)
        {
        }
        #endregion


        #region SignalType
        public string SignalType
        {
            get { return signalType; }
            set
            {
                if (this.signalType != value)
                {
                    signalType = value;
                    OnPropertyChanged("SignalType");
                }
            }
        }
        #endregion

        #region ManualDraw
        public bool ManualDraw
        {
            get { return manualDraw; }
            set
            {
                if (this.manualDraw != value)
                {
                    manualDraw = value;
                    OnPropertyChanged("ManualDraw");
                }
            }
        }
        #endregion

        #region ARXoffset
        /// <summary>
        /// This property and ARYoffset are stored independently and raise separate change events.
        /// </summary>
        public double ARXoffset
        {
            get { return arXoffset; }
            set
            {
                if (this.arXoffset != value)
                {
                    arXoffset = value;
                    OnPropertyChanged("ARXoffset");
                }
            }
        }
        #endregion


        #region ARYoffset
        public double ARYoffset
        {
            get { return arYoffset; }
            set
            {
                if (this.arYoffset != value)
                {
                    arYoffset = value;
                    OnPropertyChanged("ARYoffset");
                }
            }
        }
        #endregion

        #region AuxTextFormat
        public string AuxTextFormat
        {
            get { return auxTextFormat; }
            set
            {
                if (this.auxTextFormat != value)
                {
                    auxTextFormat = value;
                    OnPropertyChanged("AuxTextFormat");
                }
            }
        }
        #endregion


        #region DrawBackwards
        public bool DrawBackwards
        {
            get { return drawBackwards; }
            set
            {
                if (this.drawBackwards != value)
                {
                    drawBackwards = value;
                    OnPropertyChanged("DrawBackwards");
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Explicit accessors route subscriptions into the propertyChanged field instead of a
        /// compiler-generated one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Adding the same handler twice adds it twice, so it runs twice per change.
                propertyChanged += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the list unchanged. Removing the
                // last handler sets the field back to null, so any code that raises the event has
                // to allow for null.
                propertyChanged -= value;
            }
        }
    }
}
