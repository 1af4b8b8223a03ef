using System.Collections.Generic;
using System.Windows.Forms;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Serialize;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using Objects=VectorDraw.Professional.vdObjects;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Holds the drawing settings for a layered cable diagram. Every setter stores its value as
    /// given, with no range or null check, so zero or negative sizes pass through unchanged.
    /// </summary>
    public class CablesLayeredDigraph
    {

        private Workspace _ws;
        private vdDocument _doc;
        /// <summary>
        /// These two dictionaries have no initializer and nothing in this class assigns them, so
        /// they stay null.
        /// </summary>
        private Dictionary<string, gPoint> _dicLocationRows;
        private Dictionary<string, vdColor> _dicGroupedColor;
        private double _LocationMarkerSpacing = 2.0;
        private vdColor _LocationMarkerColor = new vdColor(100, 100, 100);
        private int _LocationTextHeight = 3;
        private int _LocationMarkerPenWidth = 2;
        private string _LocationMarkerLinetypeName="DASHED";
        /// <summary>
        /// The format strings default to tokens in angle brackets. Nothing here checks that a new
        /// value still contains any token.
        /// </summary>
        private string _PortNameFormatString = "<PORT_NAME>";
        private string _CableTextFormatString = "<CABLE_NAME>";
        private int _BackboneTextHeight = 2;
        private int _SysNameTextRotationAngle = 0;
        private bool _ShowDotColor = true;
        private bool _bShowSysNames=true;
        /// <summary>
        /// By default the stats text is the cable name and the circuit count, joined by '#'.
        /// </summary>
        private string _StatsFormatString = "<CABLE_NAME>#<NUMBER_OF_CIRCUITS>";
        private int _JunctionDotRadius = 4;
        private int _SysNameTextHeight=1;
        private double _rowSpacing=2.5;
        /// <summary>
        /// These offset points and BackboneColor have no initializer, so their getters return null
        /// until a caller sets them.
        /// </summary>
        private gPoint _CenterLabelOffset;
        private gPoint _SysNameLabelOffset;
        private gPoint _origOffset;
        private bool _ShowTitleBlock=true;
        private GALVAVIK.Controls.ObjectPositions _TitleBlockPosition = GALVAVIK.Controls.ObjectPositions.TopLeft;
        private int _TitleBlockTextHeight = 4;
        private bool _ShowTitleTimeStamp = true;
        private string _TitleText="Block Sample in AldaVio";
        private bool _bColorBySignalType=true;
        private vdColor _BackboneColor;
        private bool _bIgnoreSameLocation=true;
        private bool _bShowAllLocations=true;
        private bool _bCollapseMC=true;
        private gPoint _SelfLabelOffset;
        /// <summary>
        /// The constructor does not set this, so it is null until a caller assigns a document.
        /// </summary>
        public vdDocument theDocument
        {
            get { return _doc; }
            set { _doc = value; }
        }
        public double LocationMarkerSpacing
        {
            get { return _LocationMarkerSpacing; }
            set { _LocationMarkerSpacing = value; }
        }
        public vdColor LocationMarkerColor
        {
            get { return _LocationMarkerColor; }
            set { _LocationMarkerColor = value; }
        }
        /// <summary>
        /// The text heights and the pen width are ints, so a fractional size such as 2.5 cannot be
        /// stored. RowSpacing and LocationMarkerSpacing are doubles and can hold one.
        /// </summary>
        public int LocationTextHeight
        {
            get { return _LocationTextHeight; }
            set { _LocationTextHeight = value; }
        }
        public int LocationMarkerPenWidth
        {
            get { return _LocationMarkerPenWidth; }
            set { _LocationMarkerPenWidth = value; }
        }
        public string LocationMarkerLinetypeName
        {
            get { return _LocationMarkerLinetypeName; }
            set { _LocationMarkerLinetypeName = value; }
        }
        public string PortNameFormatString
        {
            get { return _PortNameFormatString; }
            set { _PortNameFormatString = value; }
        }
        public string CableTextFormatString
        {
            get { return _CableTextFormatString; }
            set { _CableTextFormatString = value; }
        }
        public int BackboneTextHeight
        {
            get { return _BackboneTextHeight; }
            set { _BackboneTextHeight = value; }
        }
        public int SysNameTextRotationAngle
        {
            get { return _SysNameTextRotationAngle; }
            set { _SysNameTextRotationAngle = value; }
        }
        public bool ShowDotColor
        {
            get { return _ShowDotColor; }
            set { _ShowDotColor = value; }
        }

        public bool ShowSysNames
        {
            get { return _bShowSysNames; }
            set { _bShowSysNames = value; }
        }
        public string StatsFormatString
        {
            get { return _StatsFormatString; }
            set { _StatsFormatString = value; }
        }
        public int JunctionDotRadius
        {
            get { return _JunctionDotRadius; }
            set { _JunctionDotRadius = value; }
        }
        public int SysNameTextHeight
        {
            get { return _SysNameTextHeight; }
            set { _SysNameTextHeight = value; }
        }
        public double RowSpacing
        {
            get { return _rowSpacing; }
            set { _rowSpacing = value; }
        }
        public gPoint CenterLabelOffset
        {
            get { return _CenterLabelOffset; }
            set { _CenterLabelOffset = value; }
        }
        public gPoint SysNameLabelOffset
        {
            get { return _SysNameLabelOffset; }
            set { _SysNameLabelOffset = value; }
        }

        /// <summary>
        /// This property is backed by _origOffset. No field carries the TitleBlockOffset name.
        /// </summary>
        public gPoint TitleBlockOffset
        {
            get { return _origOffset; }
            set { _origOffset = value; }
        }
        
        public bool ShowTitleBlock
        {
            get { return _ShowTitleBlock; }
            set { _ShowTitleBlock = value; }
        }
        public GALVAVIK.Controls.ObjectPositions TitleBlockPosition
        {
            get { return _TitleBlockPosition; }
            set { _TitleBlockPosition = value; }
        }

        public int TitleBlockTextHeight
        {
            get { return _TitleBlockTextHeight; }
            set { _TitleBlockTextHeight = value; }
        }

        public bool ShowTitleTimeStamp
        {
            get { return _ShowTitleTimeStamp; }
            set { _ShowTitleTimeStamp = value; }
        }
        public string TitleText
        {
            get { return _TitleText; }
            set { _TitleText = value; }
        }
        public bool ColorBySignalType
        {
            get{ return _bColorBySignalType; }
            set { _bColorBySignalType = value; }
        }
        public vdColor BackboneColor
        {
            get { return _BackboneColor; }
            set { _BackboneColor = value; }
        }
        public bool IgnoreSameLocation
        {
            get { return _bIgnoreSameLocation; }
            set { _bIgnoreSameLocation = value; }
        }

        public  bool ShowAllLocations
        {
            get { return _bShowAllLocations; }
            set { _bShowAllLocations = value; }
        }

        public bool CollapseMC
        {
            get { return _bCollapseMC; }
            set { _bCollapseMC = value; }
        }

        public gPoint SelfLabelOffset
        {
            get { return _SelfLabelOffset; }
            set { _SelfLabelOffset = value; }
        }
        /// <summary>
        /// This stores the workspace reference as given, without a null check. Every other setting
        /// keeps its field default until a caller changes it.
        /// </summary>
        public CablesLayeredDigraph(Workspace ws)
        {
            _ws = ws;
        }

        #region 约定函数
        private void wcGetCableText(int idx, CablesCollection theCables, wcStringList wsSignalTypesList = null)
        {

        }
        #endregion 约定函数
        public void DoMap(CablesCollection cablesCol, wcStringList sortedListofLocations = null)
        {
        }
        #region 布局函数
        private gPoint wcGetCableLocation(vdLine ln)
        { return null; }
        private gPoint wcGetCableLocation(vdPolyline pline)
        { return null; }
        private void _r()
        { }

        #endregion 布局函数
    }
}
