using AldaVio.Dialogs;
using AldaVio.VDFReplacementDialogs;
using VectorDraw.Professional.vdFigures;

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
                dialog.TextToEdit = (vdText)dynamicDrawHelper.MoveEnt;
                dialog.ShowDialog(this);
            }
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
