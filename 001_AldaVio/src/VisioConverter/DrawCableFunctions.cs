#region

using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdFigures.Shapes;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ActionCollection;
using AldaVio.WCCommandsAndUtils;
using AldaVio.Utility_Forms;
using AldaVio.PID_Documents_and_Projects;
using AldaVio.Library_Forms;
using AldaVio.ES.Common;
using VectorDraw.Serialize;
using AldaVio.Data_Objects;
using AldaVio.Reports;
using AldaVio.Interfaces;
using DevExpress.Utils;
using VectorDraw.Render;
using DevExpress.XtraEditors;
using AldaVio.ODA;
using InputBoxes;
using AldaVio.Tools;
using DevExpress.XtraWizard;
using EntitySpaces.Core;
using AldaVio.FormPersistence;
using DevExpress.XtraGrid;
using AldaVio.Equipment_Library_2;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Reflection.Emit;
using VectorDraw.Generics;
using System.Runtime.CompilerServices;

#endregion

namespace AldaVio.VisioConverter
{
    public class DrawCableFunctions
    {
        private bool _DrawTexts = true;


        public bool DrawTexts
        {
            get { return _DrawTexts; }
            set { _DrawTexts = value; }
        }

        /// <summary>
        /// A point exactly on the bounding-box midpoint counts as right. For example, with a box
        /// from x 0 to 10, x 4.99 is LefthandSide and x 5 is RighthandSide.
        /// </summary>
        public static PointOnSide PointHandSide( vdFigure Fig, gPoint PtToCheck)
        { 
            return PtToCheck.x < Fig.BoundingBox.MidPoint.x ? PointOnSide.LefthandSide : PointOnSide.RighthandSide;
            
        }

        public static PointOnSide InsertBasePointSide(vdInsert ins) 
        {
            return default(PointOnSide);
            
        }

        public static vdSelection GetCableBubbleTexts(vdDocument VD, vdPolyline pline, DrawCableInfo cbi, GripsToInclude gripsToInclude)
        {
            return null;
        }

        public int GetOppositeIndex(vdPolyline pline, ref int index)
        {
            return 0;
        }
    }


    /// <summary>
    /// These are indexes into a layer data row. Index 1 has no constant, so colour is at 2.
    /// </summary>
    public static class EnumsAndConsts
    {
        // visLayerdata3; indexes
        // STATUS FLAGS
        public const int visLayerName = 0;         // string: layer name
        public const int visLayerColor = 2;       // int: color
        public const int visLayerStatus = 3;       // int: layer status
        public const int visLayerVisible = 4;       // bool: visible flag
        public const int visLayerPrint = 5;       // bool: print flag
        public const int visLayerActive = 6;       // bool: active flag
        public const int visLayerLock = 7;       // bool: lock flag
        public const int visLayerSnap = 8;       // bool: snap flag
        public const int visLayerGlue = 9;       // bool: glue flag
        public const int visLayerNameUniv = 10;      // string: universal layer name
        public const int visLayerColorTrans = 11;
    }
}
