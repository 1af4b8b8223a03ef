using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using AldaVio.VDFReplacementDialogs;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using XDataFunctions = VisioConverter.XDataFunctions;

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
            // The cursor position in drawing coordinates, shared by every branch below.
            gPoint point = _Document.CCS_CursorPos();
            if (e.Button == MouseButtons.Right)
            {
                // The topmost figure whose bounding box holds the point. Inserts, polylines and
                // texts each get their own menu; other figures get none, and the click goes on to
                // the control.
                vdFigure figure = dynamicDrawHelper.GetEntityFromPoint(point);
                DevExpress.XtraBars.PopupMenu menu = figure is vdInsert ? popAldaVioInsert : figure is vdPolyline ? popAldaVioCable : figure is vdText ? ContextMenu : null;
                if (menu != null)
                {
                    // Kept for the menu's handlers. RefPoint is also the point a block is moved
                    // from.
                    dynamicDrawHelper.MoveEnt = figure;
                    dynamicDrawHelper.RefPoint = point;
                    menu.ShowPopup(Control.MousePosition);
                    // Set only when a menu opens, so the control's own right-click handling does
                    // not run as well.
                    cancel = true;
                }
            }
            else if (e.Button == MouseButtons.Left && dynamicDrawHelper.Mode == DynamicDrawHelper.DrawType.wcInsertAndWires)
            {
                MoveInsertWithWires(point);
                cancel = true;
            }
            else if (e.Button == MouseButtons.Left && _PolarArrayFigure != null)
            {
                PolarArray(point);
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
            // The next left click goes to MoveInsertWithWires.
            dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcInsertAndWires;
            WriteToCommandLine("Verschieben: Zielpunkt wählen.");
        }

        // popAldaVioCable: the line type of the cable, picked in the line-type dialog
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdFigure figure = dynamicDrawHelper.MoveEnt;
            // A figure without its own line type is offered as ByLayer.
            GetLineTypeDialog dialog = GetLineTypeDialog.Show(_Document, application, figure.LineType == null ? "ByLayer" : figure.LineType.Name, true);
            // An empty selection means nothing was picked, and the line type stays.
            if (dialog != null && dialog.finalSelected.Length > 0)
            {
                figure.LineType = _Document.LineTypes.FindName(dialog.finalSelected);
                figure.SetDocumentDirty();
            }
        }

        // popAldaVioCable: the colour of the cable, picked in the colour picker
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdFigure figure = dynamicDrawHelper.MoveEnt;
            DropDownEditorService service = new DropDownEditorService(this);
            using (ColorUIForm picker = new ColorUIForm(figure.PenColor, service))
            {
                service.DropDownControl(picker);
                if (picker.Result == DialogResult.OK)
                {
                    figure.SetColor(picker.Value);
                    figure.SetDocumentDirty();
                }
            }
        }

        /// <summary>Shows a drop-down editor in a small window of its own at the mouse, until the editor closes it.</summary>
        private class DropDownEditorService : IWindowsFormsEditorService
        {
            private readonly IWin32Window _owner;
            private Form _dropDown;

            public DropDownEditorService(IWin32Window owner)
            {
                _owner = owner;
            }

            public void DropDownControl(Control control)
            {
                // _dropDown is set only while the window is shown, so CloseDropDown does nothing
                // outside it.
                using (_dropDown = new Form())
                {
                    _dropDown.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    _dropDown.ShowInTaskbar = false;
                    _dropDown.StartPosition = FormStartPosition.Manual;
                    _dropDown.Location = Control.MousePosition;
                    _dropDown.ClientSize = control.Size;
                    _dropDown.Text = control.Text;
                    _dropDown.Controls.Add(control);
                    _dropDown.ShowDialog(_owner);
                    // Removed before the form is disposed, because disposing a form disposes its
                    // child controls. The picker belongs to its caller's using block.
                    _dropDown.Controls.Remove(control);
                }
                _dropDown = null;
            }

            public void CloseDropDown()
            {
                if (_dropDown != null)
                {
                    _dropDown.Close();
                }
            }

            public DialogResult ShowDialog(Form dialog)
            {
                return dialog.ShowDialog(_owner);
            }
        }

        // popAldaVioInsert: the block rebuilt from its properties in the block editor; the block's system is the project's
        // system of the name in its XData
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdInsert insert = (vdInsert)dynamicDrawHelper.MoveEnt;
            string system = XDataFunctions.GetWCDB_REF_1(insert);
            wcEditBlock editor = new wcEditBlock(application)
            {
                VD = _Document,
                SystemToEdit = application.DataAccess.SystemsCollection.FirstOrDefault(s => s.SysName == system) ?? new Systems()
            };
            // Only when EditBlock returns an insert other than the one passed in is the finished
            // insert marked dirty.
            if (editor.EditBlock(insert) != insert)
            {
                editor.FinishedInsert.SetDocumentDirty();
            }
        }

        /// <summary>Moves the block from the point it was taken at to the given point; the ends of the wires at that point follow.</summary>
        private void MoveInsertWithWires(gPoint to)
        {
            vdInsert insert = (vdInsert)dynamicDrawHelper.MoveEnt;
            gPoint from = dynamicDrawHelper.RefPoint;
            // Taken before Move, so it is the block's extent at its old place, which
            // MoveEntWithWires receives.
            Box refBox = insert.BoundingBox;
            insert.Move(from, to);
            DynamicEntityMoveFunctions.MoveEntWithWires(refBox, insert, from, to, ref _Document, true, application);
            insert.SetDocumentDirty();
            // Ends the move mode and clears MoveEnt, so the next left click no longer moves.
            dynamicDrawHelper.ResetProcs();
            _MyProperties = null;
        }
    }
}
