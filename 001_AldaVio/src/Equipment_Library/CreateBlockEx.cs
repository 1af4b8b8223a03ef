using VectorDraw.Professional.vdCollections;
using gPoint = VectorDraw.Geometry.gPoint;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.ErrorObjects;
using VectorDraw.Actions;
using vdFrames = VectorDraw.Actions.vdFrames;
using VectorDraw.Professional.ActionObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;
using vdDocument = VectorDraw.Professional.vdObjects.vdDocument;
using AldaVio;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Enums;

using VectorDraw.Render;

namespace AldaVio.Equipment_Library
{
    /// <summary>
    /// Holds what a block is built from: its markers, ports, bodies, stencils and group markers,
    /// its shape scale and its descriptor layout. Most members are public and are set by callers
    /// after construction.
    /// </summary>
    public class CreateBlockEx
    {
        #region Constructor(s)
        public CreateBlockEx(Workspace ws)
        {
            // A new instance fits its shape at factor 1.0 until a caller changes these public
            // fields.
            this.ShapeScaleMode = ShapeScaleModes.shapeFit;
            this.ShapeScaleFactor = 1.0;
            this.workspace = ws;
            // The utilities object is read from the workspace once, here.
            this.utilities = this.workspace.Utilities;
        }
        #endregion Constructor(s)

        #region Properties
        /// <summary>
        /// This starts as true, from the field's initializer.
        /// </summary>
        public bool UseBoundingBoxWidth
        {
            // Every accessor in this class is marked NoInlining, so each call stays a separate
            // frame in stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.useBoundingBoxWidth;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.useBoundingBoxWidth = value;
            }
        }

        /// <summary>
        /// Gets the VectorDraw Document for the entire drawing
        /// </summary>
        public vdDocument TheDocument
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.theDocument;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.theDocument = value;
            }
        }

        /// <summary>
        /// The collection of Markers for this Block
        /// </summary>
        public AldaVio.Markers.MarkerList MarkersList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.markersList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.markersList = value;
            }
        }

        /// <summary>
        /// The collection of Input Ports for this Block
        /// </summary>
        public AldaVio.PortProviders.InputPortsList InputPortList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.inputPortList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.inputPortList = value;
            }
        }
        /// <summary>
        /// The collection of Output Ports for this Block
        /// </summary>
        public AldaVio.PortProviders.OutputPortsList OutputPortList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.outputPortList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.outputPortList = value;
            }
        }

        /// <summary>
        /// The collection of Bodies for this Block
        /// </summary>
        public AldaVio.BodyProviders.BodyList BodiesList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.bodiesList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.bodiesList = value;
            }
        }
        /// <summary>
        /// The collection of MechanicalStencils for this Block
        /// </summary>
        public AldaVio.MechanicalProviders.MechanicalStencilsList MechList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.mechList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.mechList = value;
            }
        }

        /// <summary>
        /// The collection of InputGroupMarker stencils for this Block
        /// </summary>
        public AldaVio.GroupMarkers.InputGroupMarkerList InputGroupMarkersList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.inputGroupMarkersList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.inputGroupMarkersList = value;
            }
        }

        /// <summary>
        /// The collection of OutputGroupMarker stencils for this Block
        /// </summary>
        public AldaVio.GroupMarkers.OutputGroupMarkerList OutputGroupMarkersList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.outputGroupMarkersList;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.outputGroupMarkersList = value;
            }
        }

        /// <summary>
        /// Only code in this assembly can set it, and it is false until then.
        /// </summary>
        public bool IsMultiCopy
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.isMultiCopy;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.isMultiCopy = value;
            }
        }


        /// <summary>
        /// Gets a string message to display while the function is running.
        /// </summary>
        public string PreviewMessage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.previewMessage;
            }

            // This is set only inside this class, and the message is null until then.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                this.previewMessage = value;
            }
        }

        /// <summary>
        /// Gets whether the block is being inserted with rackMode enabled.
        /// </summary>
        public bool IsRackBuilder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.isRackBuilder;
            }

            // This is set only inside this class, and it is false until then.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                this.isRackBuilder = value;
            }
        }

        #endregion Properties

        #region Private Fields

        private Workspace workspace;
        /// <summary>
        /// The constructor sets neither the document nor any list, so each stays null until a
        /// caller assigns it.
        /// </summary>
        private vdDocument theDocument;

        private AldaVio.Markers.MarkerList markersList;
        private AldaVio.PortProviders.InputPortsList inputPortList;
        private AldaVio.PortProviders.OutputPortsList outputPortList;
        private AldaVio.BodyProviders.BodyList bodiesList;
        private AldaVio.MechanicalProviders.MechanicalStencilsList mechList;
        private AldaVio.GroupMarkers.InputGroupMarkerList inputGroupMarkersList;
        private AldaVio.GroupMarkers.OutputGroupMarkerList outputGroupMarkersList;

        private AldaVio.HelperClasses.Utilities utilities;

        private double widthOffset;
        private double heightOffset;

        private bool useBoundingBoxWidth = true;
        private bool isMultiCopy;

        /// <summary>
        /// The string message to display while the Block is running
        /// </summary>
        private string previewMessage;

        private bool isRackBuilder;

        #endregion Private Fields

        /// <summary>
        /// shapeFit is 0, the same value the constructor sets.
        /// </summary>
        public enum ShapeScaleModes
        {

            shapeFit = 0,

            shapeSCenter = 1
        }

        public string IconPath;

        /// <summary>
        /// This starts at 0, unlike ShapeScaleFactor, which the constructor sets to 1.0.
        /// </summary>
        public double ImageScaleFactor;

        public double DescriptorVSpacing;

        public double DescriptorHOffset;

        /// <summary>
        /// The li fields are plain ints that start at 0 and are never checked here.
        /// </summary>
        public int liSysname;

        public int liManufacturer;

        public int liEquipmentName;

        public int liAlias;

        public int liLocation;

        public int liDescription;

        public int liUser1;

        public int liUser2;

        public int liUser3;

        public int liUser4;

        public int liIP;

        public int liSubnet;

        public ShapeScaleModes ShapeScaleMode;

        /// <summary>
        /// The constructor sets this to 1.0.
        /// </summary>
        public double ShapeScaleFactor;
    }
}
