using System.Windows.Forms;
using AldaVio.Enums;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.DrawingForm
{
    /// <summary>
    /// The clicks on the drawing: a right click on a block or a cable opens its context menu; a left click ends the
    /// command that the context menu started, or is a click of the draw-cables tool.
    /// </summary>
    public partial class frmDraw
    {
        private void Document_OnMouseDown(MouseEventArgs e, ref bool cancel)
        {
            gPoint point = _Document.CCS_CursorPos();
            if (e.Button == MouseButtons.Right)
            {
                vdFigure figure = dynamicDrawHelper.GetEntityFromPoint(point);
                DevExpress.XtraBars.PopupMenu menu = figure is vdInsert ? popAldaVioInsert : figure is vdPolyline ? popAldaVioCable : null;
                if (menu != null)
                {
                    dynamicDrawHelper.MoveEnt = figure;
                    dynamicDrawHelper.RefPoint = point;
                    menu.ShowPopup(Control.MousePosition);
                    cancel = true;
                }
            }
            else if (e.Button == MouseButtons.Left && dynamicDrawHelper.Mode == DynamicDrawHelper.DrawType.wcInsertAndWires)
            {
                MoveInsertWithWires(point);
                cancel = true;
            }
            else if (e.Button == MouseButtons.Left && application.AutoCommand == AutoCommandTypes.DrawCablesTool)
            {
                DrawCablePick(point);
                cancel = true;
            }
        }

        // popAldaVioInsert: moving the block with its wires; the point of the right click is the point it is moved by
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _MyProperties = new GripMoveEntProperties { Handle = dynamicDrawHelper.MoveEnt.Handle };
            dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcInsertAndWires;
            WriteToCommandLine("Verschieben: Zielpunkt wählen.");
        }

        /// <summary>Moves the block from the point it was taken at to the given point; the ends of the wires at that point follow.</summary>
        private void MoveInsertWithWires(gPoint to)
        {
            vdInsert insert = (vdInsert)dynamicDrawHelper.MoveEnt;
            gPoint from = dynamicDrawHelper.RefPoint;
            Box refBox = insert.BoundingBox;
            insert.Move(from, to);
            DynamicEntityMoveFunctions.MoveEntWithWires(refBox, insert, from, to, ref _Document, true, application);
            insert.SetDocumentDirty();
            dynamicDrawHelper.ResetProcs();
            _MyProperties = null;
        }
    }
}
