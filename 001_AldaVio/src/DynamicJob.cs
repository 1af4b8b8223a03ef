using System.Runtime.InteropServices;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using AldaVio.BaseControlsClasses;
using AldaVio.HelperClasses;
using VectorDraw.Professional.vdCollections;
using AldaVio.ProjectFile.DAL;
using AldaVio.VisioConverter;


namespace AldaVio
{
    /// <summary>
    /// The state of the drawing window's click commands: the current mode, the figure taken from a
    /// context menu, the point it was taken at, and the cable-drawing data.
    /// </summary>
    public class DynamicDrawHelper
    {
        public DrawCableInfo cableDrawingInfo;
        private AldaVio.DrawingForm.frmDraw parent;
        internal DrawCableFunctions gridDraw;        
        public vdDocument VD;
        private bool fromgrids = false;
        private gPoint myrefPoint;
        /// <summary>
        /// Starts with no command; ResetProcs returns it here.
        /// </summary>
        private DrawType _mode = DrawType.wcDrawNone;
        private Vertexes _verlist;
        private Box _multiInsertsBoxes;
        private Vertexes _drawVertexes;
        private vdFigure AttPlaceHolder = null;
        private vdFigure moveEnt;
        private MoveType _MoveMode;
        private AldaVio.HelperClasses.Utilities u;        

        internal SystemsCollection sysCol;
        private Systems sys;
        
        public bool FastDrawCable = false;
        public string AutoPlaceSrcSysBlockName = "";
        public double AutoPlaceDestDist = 0;

        [DllImport("USER32.dll")]
        private static extern short GetAsyncKeyState(System.Windows.Forms.Keys vKey);

        /// <summary>
        /// The members carry explicit numbers; a value keeps its meaning only as long as its number
        /// stays the same.
        /// </summary>
        public enum DrawType
        {
            wcDrawNone = 0,
            wcDrawCable = 1,
            wcMoveCable = 2,
            wcLine = 3,
            wcpLine = 4,
            wcCircle = 5,
            wcRect = 6,
            wcImage = 7,
            wcText = 8,
            wcInsert = 9,
            wcAttribute = 10,
            wcInsertAndWires = 11,
            wcARC = 12,
            wcDim = 13,
            wcEllipse = 14,
            wcPoint = 15,
            wcViewPort = 16,
            wcAutoPlaceSrcSys = 17,
            wcAutoPlaceDestSys = 18,

         
        }
        public enum MoveType
        {
            wcMove = 0,
            wcScale = 1
        }
        public vdFigure MoveEnt
        {
            get { return moveEnt; }
            set { moveEnt = value; }
        }
        private int mouseCounter;

        private int MouseCounter
        {
            set { mouseCounter = value; }
            get { return mouseCounter; }
        }

        public MoveType MoveMode
        {
            get { return _MoveMode; }
            set { _MoveMode = value; }
        }

        AldaVio.HelperClasses.PortDescriptionInfo _OldPdiSrc;
        public AldaVio.HelperClasses.PortDescriptionInfo OldPdiSrc
        {
            get { return _OldPdiSrc; }
            set { _OldPdiSrc = value; }
        }

        AldaVio.HelperClasses.PortDescriptionInfo _OldPdiDst;
        public AldaVio.HelperClasses.PortDescriptionInfo OldPdiDst
        {
            get { return _OldPdiDst; }
            set { _OldPdiDst = value; }
        }

        gPoint _OldSrcPoint;
        public gPoint OldSrcPoint
        {
            get { return _OldSrcPoint; }
            set { _OldSrcPoint = value; }
        }

        gPoint _OldDestPoint;
        public gPoint OldDestPoint
        {
            get { return _OldDestPoint; }
            set { _OldDestPoint = value; }
        }

        vdText _OldSrcText;
        public vdText OldSrcText
        {
            get { return _OldSrcText; }
            set { _OldSrcText = value; }
        }

        vdText _OldDestText;
        public vdText OldDestText
        {
            get { return _OldDestText; }
            set { _OldDestText = value; }
        }

        vdText _OldSrcAuxText;
        public vdText OldSrcAuxText
        {
            get { return _OldSrcAuxText; }
            set { _OldSrcAuxText = value; }
        }

        vdText _OldDestAuxText;
        public vdText OldDestAuxText
        {
            get { return _OldDestAuxText; }
            set { _OldDestAuxText = value; }
        }

        OsnapMode _iOSnap;
        public OsnapMode iOSnap
        {
            get { return _iOSnap; }
            set { _iOSnap = value; }
        }

        public DrawType Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        public DynamicDrawHelper(AldaVio.DrawingForm.frmDraw parent)
        {
            this.parent = parent;
            // The parent's document at construction time; the parent must have its document before
            // it creates the helper.
            VD = parent.Document;
            gridDraw = new DrawCableFunctions();
            cableDrawingInfo = new DrawCableInfo();
            // Shares the parent's utilities object.
            u = parent._Utilities;
        }
        public bool ProcessGripsEx(gPoint CursorPos)
        {
            return true; 
        }

        public Vertexes VertexList
        {
            get { return _verlist; }
            set { _verlist = value; }
        }

        /// <summary>
        /// Goes from the last entity back, so among overlapping figures the one added last is
        /// found. Only bounding boxes are tested, so a point inside a figure's box but off its
        /// lines still hits it. Returns null when no box holds the point.
        /// </summary>
        public vdFigure GetEntityFromPoint(gPoint pos)
        {
            vdEntities entities = VD.ActiveLayOut.Entities;
            for (int i = entities.Count - 1; i >= 0; i--)
            {
                if (entities[i].BoundingBox.PointInBox(pos))
                {
                    return entities[i];
                }
            }
            return null;
        }
        public bool Draw(object sender, BaseAction action)
        {
            return true;
        }       
        /// <summary>
        /// Ends any command. RefPoint, the text fields and the cable-drawing data are not cleared.
        /// </summary>
        public void ResetProcs()
        {
            Mode = DrawType.wcDrawNone;
            MouseCounter = 0;
            VertexList = null;
            OldPdiSrc = null;
            OldPdiDst = null;
            OldSrcPoint = null;
            OldDestPoint = null;
            MoveEnt = null;
        }

        private bool ignoreAll;

        private bool ignoreAllActions
        {
            set { ignoreAll = value; }
            get { return ignoreAll; }
        }

        public gPoint RefPoint
        {
            get { return myrefPoint; }
            set { myrefPoint = value; }
        }

         
        public static void DrawCableSDArrows(vdPolyline cable, vdRender Render, vdDocument VD)
        {
          
        }

        /// <summary>
        /// Leaves VD and the parent unset; GetEntityFromPoint needs VD.
        /// </summary>
        public DynamicDrawHelper()
        {
        }
    }
}
