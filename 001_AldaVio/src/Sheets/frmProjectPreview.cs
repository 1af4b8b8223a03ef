using VectorDraw.Professional.vdObjects;

namespace AldaVio.Sheets
{
    /// <summary>
    /// The preview of the project's drawing beside its grids
    /// </summary>
    public class frmProjectPreview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The drawing that the preview shows</summary>
        public vdDocument Document { get; set; }

        /// <summary>True when saving the preview writes its template instead of the drawing</summary>
        public bool SaveTemplateMode { get; set; }

        /// <summary>Saves the drawing itself again, not the template</summary>
        public void DefaultSaveTemplateMode()
        {
            SaveTemplateMode = false;
        }

        /// <summary>Selects in the preview's drawing again the figures picked in it</summary>
        public void ReselectItemsInPreviewCAD()
        {
            // Without a drawing there is nothing to reselect.
            if (Document == null)
            {
                return;
            }
            // The selection is copied first because Clear empties the collection being walked.
            // Adding the copies back keeps the figures in their picked order.
            vdFigure[] picked = System.Linq.Enumerable.ToArray(Document.Selections);
            Document.Selections.Clear();
            foreach (vdFigure figure in picked)
            {
                Document.Selections.Add(figure);
            }
        }
    }
}
