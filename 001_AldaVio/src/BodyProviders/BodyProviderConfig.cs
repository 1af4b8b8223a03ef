using System;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// An object that represents the configuration of a body.
    /// </summary>
    public partial class BodyProviderConfig
    {
        private BodyProviderBase _TheBody;
        /// <summary>
        /// Below 3, every size and first-pin Y that this class gets from Layout is returned as 0
        /// instead of being computed.
        /// </summary>
        private int _PropPrecision;
        /// <summary>
        /// Used with the precision above, and only for the total body height.
        /// </summary>
        private int _TextPrecision;
        private GlobalDataAccess.InputsCollection _InputsCollection;
        private GlobalDataAccess.OutputsCollection _OutputsCollection;
        private double _OriginX;
        private double _OriginY;
        private VectorDraw.Professional.vdPrimaries.vdBlock _Block;
        private DisplayPropertyInfoEx _DisplayInfo;
        private VectorDraw.Professional.vdPrimaries.vdLayer _Layer;
        private VectorDraw.Professional.vdPrimaries.vdFigure _InputIntersectBodyFigure;
        private VectorDraw.Professional.vdPrimaries.vdFigure _OutputIntersectBodyFigure;
        private bool _DisableInputIntersect = false;
        private bool _DisableOutputIntersect = false;
        private bool _DefaultInputTextOutside = true;
        private bool _DefaultOutputTextOutside = true;
        private bool _DefaultVerticallyCenterPins = true;
        /// <summary>
        /// Null until a box is assigned; nothing in this class sets it.
        /// </summary>
        private VectorDraw.Geometry.Box _CustomBoundingBox = null;

        public BodyProviderConfig()
        {
        }
        /// <summary>
        /// The body object that uses this configuration.
        /// </summary>
        public BodyProviderBase TheBody
        {
            get => _TheBody;
            set => _TheBody = value;
        }
        /// <summary>
        /// Read-only alias of TheBody; both read the same field.
        /// </summary>
        public BodyProviderBase Provider => _TheBody;
        /// <summary>
        /// Colors and sizes of an old-style shape.
        /// </summary>
        public Color_SizeConfig colorSizeSettings { get; set; } = new Color_SizeConfig();
        /// <summary>
        /// Total height of the body.
        /// </summary>
        public double Height => (_PropPrecision < 3) ? 0 : Layout.BodyHeightNumberOfUnits(_PropPrecision, _TextPrecision);
        /// <summary>
        /// Height of body for input pins.
        /// </summary>
        public double InputHeight => (_PropPrecision < 3) ? 0 : Layout.BodyHeightNumberOfUnitsInputCalc(_InputsCollection.Count);
        /// <summary>
        /// Height of body for output pins.
        /// </summary>
        public double OutputHeight => (_PropPrecision < 3) ? 0 : Layout.BodyHeightNumberOfUnitsOutputCalc(_OutputsCollection.Count);
        /// <summary>
        /// Total width of the body.
        /// </summary>
        public double Width => (_PropPrecision < 3) ? 0 : Layout.MainBodyWidth();

        /// <summary>
        /// Collection of input pins that this body is using.
        /// To set the inputs use the method SetInputs.
        /// </summary>
        public GlobalDataAccess.InputsCollection InputsCollection
        {
            get => _InputsCollection;
            set => _InputsCollection = value;
        }
        /// <summary>
        /// Collection of output pins that this body is using.
        /// To set the outputs use the method SetOutputs.
        /// </summary>
        public GlobalDataAccess.OutputsCollection OutputsCollection
        {
            get => _OutputsCollection;
            set => _OutputsCollection = value;
        }
        /// <summary>
        /// X coordinate of the origin of the body.
        /// </summary>
        public double OriginX
        {
            get => _OriginX;
            set => _OriginX = value;
        }
        /// <summary>
        /// Y coordinate of the origin of the body.
        /// </summary>
        public double OriginY
        {
            get => _OriginY;
            set => _OriginY = value;
        }
        /// <summary>
        /// Number of physical input pins.
        /// </summary>
        public int InputPinCount => _InputsCollection.Count;
        /// <summary>
        /// Number of physical output pins.
        /// </summary>
        public int OutputPinCount => _OutputsCollection.Count;
        /// <summary>
        /// Number of input groups of pins.
        /// </summary>
        public int InputGroupCount => _InputsCollection.GroupsInfoCount;
        /// <summary>
        /// Number of output groups of pins.
        /// </summary>
        public int OutputGroupCount => _OutputsCollection.GroupsInfoCount;
        /// <summary>
        /// The Y coordinate of the 1st input pin.
        /// </summary>
        public double InputPinOneY => (_PropPrecision < 3) ? 0 : Layout.BodyInputOneY(_PropPrecision, InputPinCount);
        /// <summary>
        /// The Y coordinate of the 1st output pin.
        /// </summary>

        public double OutputPinOneY => (_PropPrecision < 3) ? 0 : Layout.BodyOutputOneY(_PropPrecision, OutputPinCount);
        /// <summary>
        /// The coordinate of the center of the body.
        /// </summary>
        public VectorDraw.Geometry.gPoint BodyCenterPoint => new VectorDraw.Geometry.gPoint(Width / 2, -Height / 2);
        /// <summary>
        /// The main block of the body.
        /// </summary>
        public VectorDraw.Professional.vdPrimaries.vdBlock Block
        {
            get => _Block;
            set => _Block = value;
        }
        /// <summary>
        /// The DisplayInfo is needed to know how to paint things.
        /// </summary>
        public DisplayPropertyInfoEx DisplayPropertyInfo
        {
            get => _DisplayInfo;
            set
            {
                _DisplayInfo = value;
            }
        }
        /// <summary>
        /// The layer to place the block, that represents this body, into.
        /// </summary>
        public VectorDraw.Professional.vdPrimaries.vdLayer Layer
        {
            get => _Layer;
            set => _Layer = value;
        }
        /// <summary>
        /// The intersecting body is needed to detect when a line is crossing the input side.
        /// Time consuming to produce.
        /// </summary>
        public VectorDraw.Professional.vdPrimaries.vdFigure InputIntersectingBody
        {
            get => _InputIntersectBodyFigure;
            set => _InputIntersectBodyFigure = value;
        }
        /// <summary>
        /// The intersecting body is needed to detect when a line is crossing the output side.
        /// Time consuming to produce.
        /// </summary>
        public VectorDraw.Professional.vdPrimaries.vdFigure OutputIntersectingBody
        {
            get => _OutputIntersectBodyFigure;
            set => _OutputIntersectBodyFigure = value;
        }
        /// <summary>
        /// Disables input detection of lines that are crossing.
        /// While the default, to create body may be to leave this disabled,
        /// when a body's user properties are updated this becomes important
        /// to leave this enabled because we do not want to have to recalculate the
        /// intersect object just for a user properties change.
        /// </summary>
        public bool DisableInputIntersect
        {
            get => _DisableInputIntersect;
            set => _DisableInputIntersect = value;
        }
        /// <summary>
        /// Disables output detection of lines that are crossing.
        /// While the default, to create body may be to leave this disabled,
        /// when a body's user properties are updated this becomes important
        /// to leave this enabled because we do not want to have to recalculate the
        /// intersect object just for a user properties change.
        /// </summary>
        public bool DisableOutputIntersect
        {
            get => _DisableOutputIntersect;
            set => _DisableOutputIntersect = value;
        }
        /// <summary>
        /// Returns the intersect distance of the body.
        /// </summary>
        /// <param name="origin"></param>
        /// <returns></returns>
        public double GetBodyInputIntersect(VectorDraw.Geometry.gPoint origin) => Layout.BodyInputPinLeft(origin.X, _PropPrecision);
        /// <summary>
        /// Returns the intersect distance of the body.
        /// </summary>
        /// <param name="origin"></param>
        /// <returns></returns>
        public double GetBodyOutputIntersect(VectorDraw.Geometry.gPoint origin) => Layout.BodyOutputPinLeft(origin.X, _PropPrecision);
        /// <summary>
        /// Neither text-width query uses any value from this configuration.
        /// </summary>
        public double GetInputsMaxTextWidth() => Layout.InputsMaxTextWidth();
        public double GetOutputsMaxTextWidth() => Layout.OutputsMaxTextWidth();
        /// <summary>
        /// Layout is called even below precision 3, but then InputPinOneY is 0, so it gets 0 as the
        /// first-pin Y. The call also reads InputPinCount, so the collection must already be set.
        /// </summary>
        public VectorDraw.Geometry.gPoints GetComputedInputsLocations() => Layout.InputsLocations(OriginX, OriginY, InputPinOneY, InputPinCount);
        public VectorDraw.Geometry.gPoints GetComputedOutputsLocations() => Layout.OutputsLocations(OriginX, OriginY, OutputPinOneY, OutputPinCount);
        /// <summary>
        /// Defines if the input pin text is outside of the body
        /// or on body. True is for outside of the body.
        /// </summary>
        public bool DefaultInputTextOutside
        {
            get => _DefaultInputTextOutside;
            set => _DefaultInputTextOutside = value;
        }
        /// <summary>
        /// Defines if the output pin text is outside of the body
        /// or on body. True is for outside of the body.
        /// </summary>
        public bool DefaultOutputTextOutside
        {
            get => _DefaultOutputTextOutside;
            set => _DefaultOutputTextOutside = value;
        }
        /// <summary>
        /// Defines if the lines connected to the input pins are located on the
        /// bottom of the pin or the center of the pin.
        /// </summary>
        public bool DefaultVerticallyCenterPins
        {
            get => _DefaultVerticallyCenterPins;
            set => _DefaultVerticallyCenterPins = value;
        }
        /// <summary>
        /// Box of the custom bounding box of the body's main block.
        /// </summary>
        public VectorDraw.Geometry.Box CustomBoundingBox
        {
            get => _CustomBoundingBox;
            set => _CustomBoundingBox = value;
        }
    }
}
