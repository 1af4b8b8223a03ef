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
    /// <summary>
    /// Any use of this type raises a compiler warning naming CreateBlockEx.
    /// </summary>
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
                return _VD;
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
            // Without equipment nothing is queried or drawn.
            if (equip == null)
                return null;
            // the equipment's inputs and outputs in the library, in their display order
            InputsCollection inputs = new InputsCollection();
            // The block's pins follow this order, so the first by DisplayOrder becomes the top
            // pin.
            inputs.Query.Where(inputs.Query.FKEquip == equip.EquipmentGUID);
            inputs.Query.OrderBy(inputs.Query.DisplayOrder, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            inputs.Query.Load();
            OutputsCollection outputs = new OutputsCollection();
            outputs.Query.Where(outputs.Query.FkEquipment == equip.EquipmentGUID);
            outputs.Query.OrderBy(outputs.Query.DisplayOrder, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
            outputs.Query.Load();
            return CreateBlockInDrawing(UseDefaultBlockNames, AtPt, sBlockName, Silent, pi, SysInfo, equip, new List<Inputs>(inputs), new List<Outputs>(outputs));
        }

        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol)
        {
            // the equipment's manufacturer in the library
            Manufacturers man = null;
            // man stays null when the equipment names no manufacturer or the record is not found;
            // the MANUFACTURER attribute is then empty.
            if (equip != null && equip.FKManufacturer.HasValue)
            {
                man = new Manufacturers();
                if (!man.LoadByPrimaryKey(equip.FKManufacturer.Value))
                    man = null;
            }
            return CreateBlockInDrawing(UseDefaultBlockNames, AtPt, sBlockName, Silent, pi, SysInfo, equip, InputsCol, OutputsCol, man);
        }

        /// <summary>
        /// Makes the block of the equipment in the drawing (VD) and inserts it at the point: its body, its inputs on the
        /// left and outputs on the right with their names and markers, and the attributes of its system, manufacturer
        /// and name; a block of that name is made anew
        /// </summary>
        public virtual vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, List<Inputs> InputsCol, List<Outputs> OutputsCol, Manufacturers man)
        {
            // Returns null, touching nothing, when no drawing is set or no equipment is given.
            // Null pin lists count as empty.
            if (_VD == null || equip == null)
                return null;
            if (pi == null)
                pi = new DisplayPropertyInfo(equip.DisplayParams);
            InputsCol = InputsCol ?? new List<Inputs>();
            OutputsCol = OutputsCol ?? new List<Outputs>();
            // A given name is used only when default names are off. Otherwise the name is
            // BlockRef, or the equipment name when BlockRef is empty.
            if (UseDefaultBlockNames || string.IsNullOrEmpty(sBlockName))
                sBlockName = string.IsNullOrEmpty(equip.BlockRef) ? equip.EquipmentName : equip.BlockRef;

            // An existing block of this name is emptied and reused, so the block is redefined
            // rather than added twice.
            vdBlock Block = CreateBlockDef(pi, equip, 1.0, _VD, _VD.Blocks.FindName(sBlockName), sBlockName);
            vdLayer Lyr = _VD.ActiveLayer;
            // This must be made before the pins, because AddStdPin looks markers up in it.
            markers = new AldaVio.Markers.MarkerList(_VD);

            // the body: as wide as the display properties say, as high as the longer side's pins
            int rows = Math.Max(1, Math.Max(InputsCol.Count, OutputsCol.Count));
            // Rows come from the longer side, at least 1, so a block with no pins still has a
            // body. Example: 3 inputs, 5 outputs, spacing 2 and padding 1 give 5 × 2 + 2 × 1 = 12.
            double height = rows * pi.PinSpacing + 2 * pi.VerticalPadding;
            vdPolyline Pline = new vdPolyline(_VD);
            // The top-left corner is at the block origin; the body extends right and down.
            Pline.VertexList.Add(new gPoint(0, 0));
            Pline.VertexList.Add(new gPoint(pi.BodyWidth, 0));
            Pline.VertexList.Add(new gPoint(pi.BodyWidth, -height));
            Pline.VertexList.Add(new gPoint(0, -height));
            Pline.Closed = true;
            Pline.Layer = Lyr;
            Pline.SetColor(pi.BodyColor);
            Block.Entities.AddItem(Pline);

            // The body's vertices must be in place first, because AddStdPin takes the row count
            // from its bounding box.
            for (int i = 0; i < InputsCol.Count; i++)
                AddStdInputPin(0, 0, (float)pi.PinSpacing, InputsCol[i], Block, i, -1, Pline, pi, InputsCol.Count);
            for (int i = 0; i < OutputsCol.Count; i++)
            {
                // Reset for every output: AddStdOutputPin overwrites BPX with the lead's end, and
                // reusing it would push each next pin further right.
                double BPX = pi.BodyWidth;
                AddStdOutputPin(ref BPX, 0, (float)pi.PinSpacing, OutputsCol[i], Block, i, 1, Pline, pi, OutputsCol.Count);
            }
            // The attributes go above the body, at positive y.
            AddSysNameAttributes(pi, SysInfo, equip, man, pi.TextHeight, Block, ref Lyr);

            vdInsert insert = addInsert(SysInfo, equip, VDUtilities, sBlockName);
            // addInsert places the insert at the origin; it is moved here, and a null point leaves
            // it at the origin.
            insert.InsertionPoint = AtPt ?? new gPoint();
            // This runs once the block holds its attribute definitions and the insert stands at
            // its point.
            insert.CreateDefaultAttributes();
            return insert;
        }

        /// <summary>
        /// Adds the attributes of the system, the manufacturer and the equipment above the block's body; gives the height they take
        /// </summary>
        public double AddSysNameAttributes(DisplayPropertyInfo pi, Systems SysInfo, Equipment equip, Manufacturers man, double txtHt, vdBlock Block, ref vdLayer Lyr)
        {
            // With no layer given, the active layer is used and handed back through Lyr.
            if (Lyr == null)
                Lyr = _VD.ActiveLayer;
            // equip must not be null; a null system or manufacturer gives empty text.
            string[,] attributes =
            {
                { "SYSNAME", SysInfo == null ? "" : SysInfo.SystemName },
                { "MANUFACTURER", man == null ? "" : man.ManufacturerName },
                { "EQUIPMENT", equip.EquipmentName },
            };
            double y = txtHt / 2;
            // Filled from the last row up: EQUIPMENT lowest, then MANUFACTURER, with SYSNAME on
            // top, each 1.5 text heights apart. Example: text height 2 gives y 1, 4 and 7, and 10
            // is returned.
            for (int i = attributes.GetLength(0) - 1; i >= 0; i--)
            {
                Block.Entities.AddItem(CreateAttrib(false, attributes[i, 0], attributes[i, 1] ?? "", new gPoint(0, y), txtHt, Lyr.Name, null));
                y += txtHt * 1.5;
            }
            return y;
        }

        /// <summary>
        /// The block of the name in the drawing, made when the drawing has none, emptied when it has one
        /// </summary>
        private vdBlock CreateBlockDef(DisplayPropertyInfo pi, Equipment equip, double BlockScale, vdDocument VD, vdBlock Block, string sBlockName)
        {
            if (Block == null)
                Block = VD.Blocks.Add(sBlockName);
            // The old content is removed, so the block holds only what is added next.
            Block.Entities.RemoveAll();
            return Block;
        }


        public bool CreateMechBlockInDWG(string BlockPath, gPoint AtPoint, bool NoReDefine, DisplayPropertyInfo pi, Systems sysInfo, Equipment equip)
        {

            return true;
        }

        /// <summary>
        /// A new insert of the named block in the drawing's layout, with its attributes
        /// </summary>
        private vdInsert addInsert(Systems SysInfo, Equipment equip, Utilities VDUtilities, string sBlockName)
        {
            // At the origin, unscaled and unrotated; the caller positions it.
            return _VD.ActiveLayOut.Entities.AppendInsert(sBlockName, new gPoint(), 1.0, 1.0, 1.0, 0.0);
        }

        private gPoint CalculateLowLeftPoint(gPoints pts, vdBlock Block)
        {
            return null;
        }

        /// <summary>
        /// Adds an input's pin to the block: its lead out of the body's side at BPX (LocL -1: to the left), the
        /// DstCTR-th below the body's top BPY, its name inside the body and its marker at the lead's end
        /// </summary>
        public virtual void AddStdInputPin(double BPX, int BPY, float iSizeY, Inputs IP, vdBlock Block, int DstCTR, int LocL, vdPolyline Pline, DisplayPropertyInfo pi, int PinCount)
        {
            AddStdPin(BPX, BPY, iSizeY, IP.Name, IP.Marker, Block, DstCTR, LocL, Pline, pi, PinCount);
        }

        /// <summary>
        /// An attribute definition of the tag and value at the point, on the named layer and text style
        /// </summary>
        public virtual vdAttribDef CreateAttrib(bool invisible, string tag, string value, gPoint Insertionpt, double txtHt, string layername, string styleName)
        {
            vdAttribDef attrib = new vdAttribDef(_VD);
            attrib.TagString = tag;
            attrib.PromptString = tag;
            attrib.ValueString = value;
            attrib.InsertionPoint = Insertionpt;
            attrib.Height = txtHt;
            // An unknown layer name falls back to the active layer.
            attrib.Layer = _VD.Layers.FindName(layername) ?? _VD.ActiveLayer;
            // With no style name the attribute keeps its default style.
            if (!string.IsNullOrEmpty(styleName))
                attrib.Style = _VD.TextStyles.FindName(styleName);
            attrib.visibility = invisible ? vdFigure.VisibilityEnum.Invisible : vdFigure.VisibilityEnum.Visible;
            return attrib;
        }

        /// <summary>
        /// A text at the point on the named layer
        /// </summary>
        private vdText CreateText(string Text, gPoint Insertionpt, double txtHt, string layername)
        {
            vdText text = new vdText(_VD, Text, Insertionpt, txtHt);
            text.Layer = _VD.Layers.FindName(layername) ?? _VD.ActiveLayer;
            return text;
        }

        /// <summary>
        /// Adds an output's pin to the block as an input's on the other side (LocR 1: to the right); BPX becomes the lead's end
        /// </summary>
        public virtual void AddStdOutputPin(ref double BPX, int BPY, float iSizeY, Outputs OP, vdBlock Block, int SRCCTR, int LocR, vdFigure Pline, DisplayPropertyInfo pi, int PinCount)
        {
            BPX = AddStdPin(BPX, BPY, iSizeY, OP.Name, OP.Marker, Block, SRCCTR, LocR, Pline, pi, PinCount);
        }

        private AldaVio.Markers.MarkerList markers;

        // the pin's lead, name and marker; gives the x of the lead's end
        private double AddStdPin(double BPX, int BPY, float iSizeY, string name, string marker, vdBlock Block, int index, int side, vdFigure Pline, DisplayPropertyInfo pi, int PinCount)
        {
            // The row count is read back from the body's height. Example: height 12, padding 1 and
            // spacing 2 give round(10 / 2) = 5.
            int rows = (int)Math.Round((Math.Abs(Pline.BoundingBox.Height) - 2 * pi.VerticalPadding) / iSizeY);
            // With centring on, the shorter side's pins move down by half the unused rows: 3 pins
            // among 5 rows at spacing 2 shift by 2.
            double shift = pi.VerticallyCenterPins ? (rows - PinCount) * iSizeY / 2.0 : 0.0;
            // Each pin sits in the middle of its row: index 0 with padding 1 and spacing 2 gets y
            // = −2, or −4 with that shift.
            double y = BPY - pi.VerticalPadding - shift - (index + 0.5) * iSizeY;
            // A side of −1 runs the lead left of BPX; a side of 1 runs it right.
            double end = BPX + side * pi.PinWidth;
            vdLine lead = new vdLine(_VD, new gPoint(BPX, y), new gPoint(end, y));
            lead.Layer = Pline.Layer;
            Block.Entities.AddItem(lead);
            // The name is set half a text height inside the body and justified away from the lead,
            // so it reads inward.
            vdText text = CreateText(name ?? "", new gPoint(BPX - side * pi.TextHeight / 2, y), pi.TextHeight, Pline.Layer == null ? null : Pline.Layer.Name);
            text.HorJustify = side < 0 ? VdConstHorJust.VdTextHorLeft : VdConstHorJust.VdTextHorRight;
            text.VerJustify = VdConstVerJust.VdTextVerCen;
            Block.Entities.AddItem(text);
            // This needs the markers made by CreateBlockInDrawing. A marker name not in the list
            // draws no marker.
            AldaVio.Markers.MarkerProviderBase provider = string.IsNullOrEmpty(marker) ? null : markers.FindName(marker);
            if (provider != null)
                provider.Draw(end, y, pi.PinWidth / 2, Pline.Layer, Block);
            return end;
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
