using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    [Obsolete("Use CreateBlockEx")]
    public class CreateBlock : ICreateBlock
    {
        public enum CreateBlockErrors
        {
            NONE = 0, EMPTY_BLOCKREF_STRING = 1, ERR_UNSPECIFIED = 2
        }

        private Workspace ws;
        Utilities VDUtilities = new Utilities();

        public string IconPath;
        public double ImageScaleFactor;
        public double DescriptorVSpacing;
        public double DescriptorHOffset;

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
        private float _GetPinOffsetBy = 0;
        private bool _UseBoundingBoxWidth = true;

        private bool _MergeAndCenter = false;
        private bool _LibEditMode = false;
        private bool _AskAboutSysName = false;

        public string ShapeFile;
        public vdDocument VDMerge;
        public ShapeScaleModes ShapeScaleMode = ShapeScaleModes.shapeSCenter;
        public double ShapeScaleFactor;
        private string _PreviewMessage = "";

        private vdDocument _VD;

        public enum ShapeScaleModes
        {
            shapeFit = 0, shapeSCenter = 1
        }

        private bool _IsRackBuilder = false;
        private int _netnoComesFromExtAttribIdx = 0;
        private int _addrInputsComesFromExtAttribIdx = 0;
        private bool _useAutoIncludedPorts = true;
        private double _rect_ht = 0;
        private double _rect_wd = 0;
        private double _rect_Dp = 0;

        public CreateBlock(Workspace ws)
        {
            this.ws = ws;
            IconPath = Application.StartupPath + "\\AppIcons\\Blocks\\Kite.bmp";
        }

        #region ICreateBlock Members

        public bool MergeAndCenter
        {
            get
            {
                return true;
            }

            set
            {
                _MergeAndCenter = value;
            }
        }

        public bool LibEditMode
        {
            get
            {
                return true;
            }

            set
            {
                _LibEditMode = value;
            }
        }

        public bool AskAboutSysName
        {
            get
            {
                return true;
            }

            set
            {
                _AskAboutSysName = value;
            }
        }

        public bool IsMultiCopy
        {
            get
            {
                return true;
            }

            set
            {
            }
        }

        public string PreviewMessage
        {
            get
            {
                return null;
            }

            set
            {
                _PreviewMessage = value;
            }
        }

        public vdDocument VD
        {
            get
            {
                return null;
            }
            set
            {
                _VD = value;
            }
        }

        public bool IsRackBuilder { get => true; set => _IsRackBuilder = value; }

        public string GetNextBlockVersionNumber(Equipment equip)
        {
            return null;
        }

        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip)
        {
            return null;
        }

        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol)
        {
            return null;
        }

        public virtual vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol, Manufacturers man)
        {
            return null;
        }

        public double AddSysNameAttributes(DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, Manufacturers man, double txtHt, vdBlock Block, ref vdLayer Lyr)
        {
            return 0;
        }

        private vdBlock CreateBlockDef(DisplayPropertyInfo pi, Equipment equip, double BlockScale, vdDocument VD, vdBlock Block, string sBlockName)
        {

            return null;
        }


        public bool CreateMechBlockInDWG(string BlockPath, gPoint AtPoint, bool NoReDefine, DisplayPropertyInfo pi, Systems sysInfo, Equipment equip)
        {

            return true;
        }

        private vdInsert addInsert(Systems SysInfo, Equipment equip, Utilities VDUtilities, string sBlockName)
        {
            return null;
        }

        private gPoint CalculateLowLeftPoint(gPoints pts, vdBlock Block)
        {
            return null;
        }

        public virtual void AddStdInputPin(double BPX, int BPY, float iSizeY, Inputs IP, vdBlock Block, int DstCTR, int LocL, vdPolyline Pline, DisplayPropertyInfo pi, int PinCount)
        {

        }


        public virtual vdAttribDef CreateAttrib(bool invisible, string tag, string value, gPoint Insertionpt, double txtHt, string layername, string styleName)
        {
            return null;
        }

        private vdText CreateText(string Text, gPoint Insertionpt, double txtHt, string layername)
        {
            return null;
        }

        public virtual void AddStdOutputPin(ref double BPX, int BPY, float iSizeY, Outputs OP, vdBlock Block, int SRCCTR, int LocR, vdFigure Pline, DisplayPropertyInfo pi, int PinCount)
        {

        }

        private bool MoveEntities(vdSelection selection, Equipment equip, DisplayPropertyInfo pi, Systems sysInfo)
        {

            return true;
        }

        private bool MoveEntities(vdSelection selection, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol, DisplayPropertyInfo pi, Systems sysInfo)
        {

            return true;
        }
        public void ResetDefaults()
        {
        }

        private List<Inputs> RemoveHiddenInputUsages(List<Inputs> Inputs)
        {
            return null;
        }

        private List<Outputs> RemoveHiddenOutputUsages(List<Outputs> Outputs)
        {
            return null;
        }

        private bool AddVirtualDataAttribute(vdBlock Block, DisplayPropertyInfo pi, Equipment equip)
        {

            return true;
        }

        private gPoint FitToRectangle(Box bBlock, Box bRect, bool PreserveAspectRatio, DisplayPropertyInfo pi)
        {

            return null;
        }

        public bool UseBoundingBoxWidth { get => true; set => _UseBoundingBoxWidth = value; }

        private gPoint DetermineSourceExtents(int XtraStdPinWD, Box innerbbox, out VdConstHorJust horJust, out bool PreserveAspectRatio, DisplayPropertyInfo pi)
        {
            horJust = VdConstHorJust.VdTextHorLeft;
            PreserveAspectRatio = false;
            return null;
        }

        private bool CheckBlockRefs(vdBlock Block, DisplayPropertyInfo pi, Equipment equip, Systems sysInfo, List<Inputs> InputsCol, List<Outputs> OutputsCol)
        {

            return true;
        }

        private string GetFigureHandle(vdFigure f, string s)
        {

            return null;
        }

        private int SetExternAttribIdx(Equipment equip, DisplayPropertyInfo pi)
        {

            return 0;
        }

        private double GetEntityHeightFromBoundingBox(vdFigure f, DisplayPropertyInfo pi)
        {

            return 0;
        }

        private double CalcAttribTextHeight(vdFigure f, Equipment equip, DisplayPropertyInfo pi)
        {

            return 0;
        }

        public void InitDescriptorPositions(DisplayPropertyInfo pi)
        {

        }

        public vdInsert CreateKite()
        {
            return null;
        }

        #endregion       

       
    }
}
