using System.Linq;
using System.Windows.Forms;
using AldaVio.Dialogs;
using AldaVio.ProjectFile.DAL;
using AldaVio.VDFReplacementDialogs;
using VectorDraw.Professional.vdFigures;
using XDataFunctions = VisioConverter.XDataFunctions;

namespace AldaVio.DrawingForm
{
    /// <summary>
    /// The dialogs that the drawing window opens from its ribbon and from the context menus of its blocks and cables.
    /// </summary>
    public partial class frmDraw
    {
        // Extras: the references (xrefs) attached to the drawing
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the manager on this window's document; nothing in the drawing changes here.
            frmXrefManager.Show(_Document, application);
        }

        // popAldaVioInsert, popAldaVioCable: the X properties of the block or cable
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmShowXProperties.Show(_Document, dynamicDrawHelper.MoveEnt.XProperties);
        }

        // ContextMenu of a text: its text, edited in the text dialog
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmTextEditEx dialog = new frmTextEditEx(application))
            {
                // The text menu opens only on a vdText (see Document_OnMouseDown), so this cast
                // holds.
                dialog.TextToEdit = (vdText)dynamicDrawHelper.MoveEnt;
                dialog.ShowDialog(this);
            }
        }

        // popAldaVioCable: a new number for the cable, in the drawing and in the project's cables
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdFigure line = dynamicDrawHelper.MoveEnt;
            string number = XDataFunctions.GetWCDB_REF_1(line);
            string newNumber = frmInputString.Show("Kabelnummer", "Neue Nummer des Kabels:", number);
            // An empty answer or the unchanged number leaves the drawing and the project as they
            // are.
            if (newNumber.Length == 0 || newNumber == number)
            {
                return;
            }
            // Asked before anything changes, so Cancel leaves this drawing, the project and the
            // other drawings untouched.
            DialogResult ripple = AskRipple(number);
            if (ripple == DialogResult.Cancel)
            {
                return;
            }
            // Cable texts are found by the old number, so this runs before the line's own number
            // changes. Only CABLETEXT figures are renamed here, and each is cast to a text.
            foreach (vdFigure figure in _Document.ActiveLayOut.Entities)
            {
                if (XDataFunctions.GetWCDB_REF_1(figure) == number && XDataFunctions.GetWCEntity_Type(figure) == "CABLETEXT")
                {
                    ((vdText)figure).TextString = newNumber;
                    XDataFunctions.SetWCDB_REF_1(figure, newNumber);
                }
            }
            XDataFunctions.SetWCDB_REF_1(line, newNumber);
            // Looked up by the old number, so this must come before cable.Number is set.
            Cables cable = ProjectCable(number);
            if (cable != null)
            {
                cable.Number = newNumber;
                application.DataAccess.CablesCollection.Save();
            }
            line.SetDocumentDirty();
            if (ripple == DialogResult.Yes)
            {
                // Runs last. It finds the cable in the other drawings by the old number, which
                // they still carry.
                RippleCableNumber(number, newNumber);
            }
        }

        // popAldaVioCable: the number of cores of the cable in the project's cables
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cables cable = ProjectCable(XDataFunctions.GetWCDB_REF_1(dynamicDrawHelper.MoveEnt));
            if (cable == null)
            {
                return;
            }
            // A cable with no core count is shown as 0.
            using (frmInputNumber dialog = new frmInputNumber("Adern", "Anzahl der Adern von Kabel " + cable.Number + ":", cable.Cores ?? 0))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    cable.Cores = dialog.SelectedValue;
                    application.DataAccess.CablesCollection.Save();
                }
            }
        }

        /// <summary>The project's cable of the given number, or null.</summary>
        private Cables ProjectCable(string number)
        {
            // A null number gives null without searching. If the project has two cables of one
            // number, the first one is used.
            return number == null ? null : application.DataAccess.CablesCollection.FirstOrDefault(c => c.Number == number);
        }

        // popAldaVioInsert: the terminal attributes of the block
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmTermAtts dialog = new frmTermAtts(application))
            {
                dialog.InsertToWorkWith = (vdInsert)dynamicDrawHelper.MoveEnt;
                dialog.ShowDialog(this);
            }
        }
    }
}
