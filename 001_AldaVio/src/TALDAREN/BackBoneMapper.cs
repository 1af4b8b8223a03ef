using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Serialize;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using GALVAVIK.Controls;

namespace AldaVio.TALDAREN
{
    /// <summary>
    /// Draws cabling into a representative form. 
    /// </summary>
    /// <remarks>
    /// Draws lines, inserts Locaction Tic's, color codes, and sets some of the cable properties
    /// required to continue cabling a harness to completion. 
    /// </remarks>
    public class BackBoneMapper
    {
        /// <summary>
        /// Workspace the mapper was made for; set only in the constructor and never replaced here.
        /// </summary>
        private Workspace mWorkspace;
        private VectorDraw.Professional.vdObjects.vdDocument theDoc;
        private Dictionary<string, gPoint> LocationCoordinates;
        private Dictionary<string, List<BackBoneStatsItemsEx>> LocationStats;
        private Dictionary<string, vdColor> SignalTypeColors;
        private double mTextOffsetsFactor;
        private vdColor mLocationColor;
        private int mMapLinewidth;
        private int mMapTextHeight;
        private string mMapLinetype;
        private int mSysTextHeight;
        private int mSysTextRotation;
        private bool mShowDotColor;
        private bool mShowSysNames;
        private string mStatsString;
        private int mDotRadius;
        private int mSysTextSize;
        private double mRowSpacing;
        private gPoint mPtOffset;
        private gPoint mSysPtOffset;
        private gPoint mTbPtOffset;
        private bool mIgnoreSameLocations;
        private ObjectPositions mTbPosition;
        private int mTbTextHeight;
        private bool mShowTbTimeStamp;
        private bool mShowCenterLabel;
        private string mTitleText;
        private List<string> mSignalTypes;
        private bool mShowBackbone;
        private vdColor mBackboneColor;
        private bool mShowViaLocations;
        private bool mColorBySignalType;
        private string mViaStringFormat;
        
        public event ProgressHandler Progress;

        public BackBoneMapper(Workspace ws)
        {
            mWorkspace = ws;
        }

        public vdDocument theDocument
        {
            get { return theDoc; }
            set { theDoc = value; }
        }

        /// <summary>
        /// Kept in the text-offsets factor field. The property and field names differ, so trace a
        /// value by both names.
        /// </summary>
        public double LocationMarkerSpacing
        {
            get { return mTextOffsetsFactor; }
            set { mTextOffsetsFactor = value; }
        }

        public vdColor LocationMarkerColor
        {
            get { return mLocationColor; }
            set { mLocationColor = value; }
        }

        public int LocationTextHeight
        {
            get { return mMapLinewidth; }
            set { mMapLinewidth = value; }
        }

        public int LocationMarkerPenWidth
        {
            get { return mMapTextHeight; }
            set { mMapTextHeight = value; }
        }

        public string LocationMarkerLinetypeName
        {
            get { return mMapLinetype; }
            set { mMapLinetype = value; }
        }

        public int BackboneTextHeight
        {
            get { return mSysTextHeight; }
            set { mSysTextHeight = value; }
        }

        public int SysNameTextRotationAngle
        {
            get { return mSysTextRotation; }
            set { mSysTextRotation = value; }
        }

        /// <summary>
        /// Determines whether or not to color the locations.
        /// </summary>
        public bool ShowDotColor
        {
            get { return mShowDotColor; }
            set { mShowDotColor = value; }
        }

        /// <summary>
        /// Determines whether or not to show the SysName label.
        /// </summary>
        public bool ShowSysNames
        {
            get { return mShowSysNames; }
            set { mShowSysNames = value; }
        }

        public string StatsFormatString
        {
            get { return mStatsString; }
            set { mStatsString = value; }
        }

        public int JunctionDotRadius
        {
            get { return mDotRadius; }
            set { mDotRadius = value; }
        }

        public int SysNameTextHeight
        {
            get { return mSysTextSize; }
            set { mSysTextSize = value; }
        }

        public double RowSpacing
        {
            get { return mRowSpacing; }
            set { mRowSpacing = value; }
        }

        public gPoint CenterLabelOffset
        {
            get { return mPtOffset; }
            set { mPtOffset = value; }
        }

        public gPoint SysNameLabelOffset
        {
            get { return mSysPtOffset; }
            set { mSysPtOffset = value; }
        }

        public gPoint TitleBlockOffset
        {
            get { return mTbPtOffset; }
            set { mTbPtOffset = value; }
        }

        public bool ShowTitleBlock
        {
            get { return mShowBackbone; }
            set { mShowBackbone = value; }
        }

        public ObjectPositions TitleBlockPosition
        {
            get { return mTbPosition; }
            set { mTbPosition = value; }
        }

        public int TitleBlockTextHeight
        {
            get { return mTbTextHeight; }
            set { mTbTextHeight = value; }
        }

        public bool ShowTitleTimeStamp
        {
            get { return mShowTbTimeStamp; }
            set { mShowTbTimeStamp = value; }
        }

        public string TitleText
        {
            get { return mTitleText; }
            set { mTitleText = value; }
        }

        public bool ColorBySignalType
        {
            get { return mColorBySignalType; }
            set { mColorBySignalType = value; }
        }

        public vdColor BackboneColor
        {
            get { return mBackboneColor; }
            set { mBackboneColor = value; }
        }

        public bool IgnoreSameLocations
        {
            get { return mIgnoreSameLocations; }
            set { mIgnoreSameLocations = value; }
        }

        public bool ShowCenterLabel
        {
            get { return mShowCenterLabel; }
            set { mShowCenterLabel = value; }
        }

        /// <summary>
        /// Hands out the list itself, not a copy, so a caller's edits change the list the mapper
        /// holds.
        /// </summary>
        public List<string> SignalTypes
        {
            get { return mSignalTypes; }
            set { mSignalTypes = value; }
        }

        public bool ShowViaLocations
        {
            get { return mShowViaLocations; }
            set { mShowViaLocations = value; }
        }

        public string ViaTextFormatString
        {
            get { return mViaStringFormat; }
            set { mViaStringFormat = value; }
        }

        /// <summary>
        /// Retrieves a list of the connector map dialog outputs
        /// </summary>
        /// <returns></returns>
        public List<string> GetBlockingStatusItemList()
        {
            // A new list on each call, so a caller may change it without touching the list another
            // caller got.
            List<string> mLiStatusItems = new List<string>();

            // Entries follow the enum's declaration order and carry its member names, e.g.
            // "OutputPigtail". Renaming a member changes the text shown.
            mLiStatusItems.Add(CablingStatusItems.OutputDefault.ToString());
            mLiStatusItems.Add(CablingStatusItems.OutputPigtail.ToString());
            mLiStatusItems.Add(CablingStatusItems.OutputSplice.ToString());
            mLiStatusItems.Add(CablingStatusItems.BlockingDefault.ToString());
            mLiStatusItems.Add(CablingStatusItems.BlockingNone.ToString());
            mLiStatusItems.Add(CablingStatusItems.BlockingUnknown.ToString());
            mLiStatusItems.Add(CablingStatusItems.Reserved.ToString());

            return mLiStatusItems;
        }

        /// <summary>
        /// Appends to the given list without clearing it. The trailing numbers are positions only
        /// when the list starts empty, and a second call adds all ten names again.
        /// </summary>
        private void UpdateColorRenderList(int index, List<string> SignalTypes)
        {
            SignalTypes.Add("GND");             // 0
            SignalTypes.Add("SINGLE-ENDED");    // 1
            SignalTypes.Add("DIFF-PAIR");       // 2
            SignalTypes.Add("LVDS");            // 3
            SignalTypes.Add("RS485");           // 4
            SignalTypes.Add("Serial");          // 5
            SignalTypes.Add("PTH PIN");         // 6
            SignalTypes.Add("SMT PAD");         // 7
            SignalTypes.Add("SMA CONN");        // 8
            SignalTypes.Add("Test");            // 9
        }
        public void DoMap(AldaVio.ProjectFile.DAL.CablesCollection selectedCables, List<string> locList)
        {
        }

        private gPoint GetLineMidPoint(vdLine line)
        {
            return null;
        }

        private gPoint GetPolylineMidPoint(vdPolyline poly)
        {
            return null;
        }

        private void UpdateDrawing()
        {
        }
    }
}
