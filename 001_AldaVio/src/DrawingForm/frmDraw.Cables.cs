using System;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.VisioConverter;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using XDataFunctions = VisioConverter.XDataFunctions;

namespace AldaVio.DrawingForm
{
    /// <summary>
    /// The draw-cables tool of the drawing window: while it is the workspace's command, a click on a system's block
    /// starts a cable there and a click on another system's block ends it; the cable is drawn between the two blocks
    /// and added to the project's cables.
    /// </summary>
    public partial class frmDraw
    {
        private vdInsert _CableSourceInsert;

        /// <summary>A click of the draw-cables tool at the drawing point.</summary>
        internal void DrawCablePick(gPoint point)
        {
            vdInsert insert = dynamicDrawHelper.GetEntityFromPoint(point) as vdInsert;
            Systems system = insert == null ? null : SystemOf(insert);
            // A click that hits no system leaves any source already picked in place, so the user
            // can simply click again.
            if (system == null)
            {
                WriteToCommandLine("Kabel zeichnen: an dieser Stelle ist kein System.");
                return;
            }
            // Mode wcDrawCable means a source is held. The first pick only records it, and the
            // second pick draws the cable.
            if (dynamicDrawHelper.Mode != DynamicDrawHelper.DrawType.wcDrawCable)
            {
                dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcDrawCable;
                dynamicDrawHelper.OldSrcPoint = point;
                dynamicDrawHelper.OldPdiSrc = new PortDescriptionInfo(system.SysName, system.SysType, "", system);
                _CableSourceInsert = insert;
                WriteToCommandLine("Kabel zeichnen: von " + system.SysName + ", Zielsystem wählen.");
                return;
            }
            // A second click on the source block is ignored, and the tool keeps waiting for a
            // different destination.
            if (insert == _CableSourceInsert)
            {
                return;
            }
            dynamicDrawHelper.OldDestPoint = point;
            dynamicDrawHelper.OldPdiDst = new PortDescriptionInfo(system.SysName, system.SysType, "", system);
            Cables cable = DrawCable(_CableSourceInsert, insert, dynamicDrawHelper.OldPdiSrc.Sys, system);
            WriteToCommandLine("Kabel " + cable.Number + " von " + cable.FromSys + " nach " + cable.ToSys + " gezeichnet.");
            dynamicDrawHelper.ResetProcs();
            _CableSourceInsert = null;
            // The tool stays active for another cable only when the panel is set to continuous.
            // Without a form it always ends.
            if (_Form == null || !_Form.TheDrawCablesToolPanel.Continuous)
            {
                application.AutoCommand = AutoCommandTypes.None;
            }
        }

        /// <summary>Escape ended the draw-cables tool: a source already picked is dropped, so the next run picks one again.</summary>
        internal void DropCableSource()
        {
            // _CableSourceInsert is left as it is, because the next first pick overwrites it
            // before it is read.
            if (dynamicDrawHelper.Mode == DynamicDrawHelper.DrawType.wcDrawCable)
            {
                dynamicDrawHelper.ResetProcs();
            }
        }

        /// <summary>The project's system that the block stands for, or null when it stands for none.</summary>
        private Systems SystemOf(vdInsert insert)
        {
            // Only blocks tagged SYSTEM count. If several systems share the referenced name, the
            // first one is used.
            if (XDataFunctions.GetWCEntity_Type(insert) != "SYSTEM")
            {
                return null;
            }
            string sysName = XDataFunctions.GetWCDB_REF_1(insert);
            return application.DataAccess.SystemsCollection.FirstOrDefault(s => s.SysName == sysName);
        }

        /// <summary>
        /// Draws a cable from the side of the source block that faces the destination to the side of the destination block
        /// that faces the source, with right-angled bends between, and adds it to the project's cables.
        /// </summary>
        private Cables DrawCable(vdInsert source, vdInsert destination, Systems fromSystem, Systems toSystem)
        {
            Box from = source.BoundingBox;
            Box to = destination.BoundingBox;
            // The sides are chosen by where the destination lies relative to the source. Both ends
            // sit at their blocks' vertical middles.
            bool destinationLeft = DrawCableFunctions.PointHandSide(source, to.MidPoint) == PointOnSide.LefthandSide;
            gPoint start = new gPoint(destinationLeft ? from.Left : from.Right, from.MidPoint.y);
            gPoint end = new gPoint(destinationLeft ? to.Right : to.Left, to.MidPoint.y);
            // The bend sits halfway between the two ends. Start (10,5) and end (30,15) give
            // vertices (10,5), (20,5), (20,15), (30,15). Ends at equal height give a straight
            // two-point line.
            double bendX = (start.x + end.x) / 2;
            Vertexes vertexes = new Vertexes();
            vertexes.Add(start);
            if (start.y != end.y)
            {
                vertexes.Add(bendX, start.y);
                vertexes.Add(bendX, end.y);
            }
            vertexes.Add(end);

            CablesCollection cables = application.DataAccess.CablesCollection;
            Cables cable = cables.AddNew();
            cable.FromSys = fromSystem.SysName;
            cable.FromType = fromSystem.SysType;
            cable.ToSys = toSystem.SysName;
            cable.ToType = toSystem.SysType;
            // Without a form the cable type stays null.
            cable.Cable = _Form == null ? null : _Form.TheDrawCablesToolPanel.CableType;
            cable.SheetName = Text;
            cable.LayerName = "CABLES";
            QueryNextNumberEventArgs next = new QueryNextNumberEventArgs(cable) { Mode = QueryNextNumberEventArgs.NextNumberModes.Cable };
            application.OnQueryNextCableNumber(next);
            // When no handler supplies a number, the cable gets the highest numeric number plus
            // one, and non-numeric numbers are skipped. For example, "3", "7" and "K1" give "8".
            if (!next.Handled)
            {
                long highest = 0;
                foreach (Cables other in cables)
                {
                    long number;
                    if (long.TryParse(other.Number, out number) && number > highest)
                    {
                        highest = number;
                    }
                }
                cable.Number = (highest + 1).ToString();
            }
            cables.Save();

            vdPolyline line = new vdPolyline(_Document, vertexes);
            line.Layer = _Document.Layers.Add("CABLES");
            XDataFunctions.SetWCXD(line, "CABLE", cable.Number, cable.Cable, "", "", "", fromSystem.SysName, toSystem.SysName, "1");
            _Document.ActiveLayOut.Entities.AddItem(line);
            if (dynamicDrawHelper.gridDraw.DrawTexts)
            {
                // Four vertices mean the line bends, so the label goes on the middle of the
                // vertical run. Otherwise it goes on the straight line's middle.
                gPoint middle = vertexes.Count == 4 ? gPoint.GetMidPoint(vertexes[1], vertexes[2]) : gPoint.GetMidPoint(start, end);
                vdText number = new vdText(_Document, cable.Number, middle, 2.5);
                number.Layer = line.Layer;
                XDataFunctions.SetWCXD(number, "CABLETEXT", cable.Number, "", "", "", "", fromSystem.SysName, toSystem.SysName, "1");
                _Document.ActiveLayOut.Entities.AddItem(number);
            }
            line.SetDocumentDirty();
            application.OnAfterUserAddedCableToDrawing(new QueryNextNumberEventArgs(cable) { Mode = QueryNextNumberEventArgs.NextNumberModes.Cable });
            if (_Form != null)
            {
                _Form.TheProjectExplorer.RefreshTree();
            }
            return cable;
        }

        private void WriteToCommandLine(string text)
        {
            if (_Form != null)
            {
                _Form.TheCommandLine.WriteLine(text);
            }
        }
    }
}
