using System.Data;
using System.IO;
using System.Linq;
using AldaVio.ObjectData;

namespace AldaVio.Forms
{
    partial class frmDrawingsGrid
    {
        /// <summary>
        /// Lists the project's drawings: the drawing, its file, when it was last saved, and how many systems are placed in
        /// it and cables drawn in it (a closed window lists nothing)
        /// </summary>
        private void refreshDrawingsInMasterDetail()
        {
            // The workspace's RefreshDrawingsGrid handler can still call in after the window has
            // closed; a disposed form has no grid left to fill, so it returns at once.
            if (IsDisposed)
            {
                return;
            }
            DataTable table = new DataTable("ProjectDrawings");
            table.Columns.Add("Zeichnung");
            table.Columns.Add("Datei");
            // Typed columns let the grid sort and filter the save time and the two counts as dates
            // and numbers instead of as text.
            table.Columns.Add("Gespeichert", typeof(System.DateTime));
            table.Columns.Add("Systeme", typeof(int));
            table.Columns.Add("Kabel", typeof(int));
            DrawingCollection drawings = new DrawingCollection(m_ws.ActiveProject);
            drawings.LoadCollection();
            AddMoreUserFieldsToCollectionData(drawings);
            var placed = SystemOP.LoadPlacedSystems(m_ws.ActiveProject);
            foreach (DrawingItem drawing in drawings)
            {
                // A drawing's system count is the number of placed entries whose key equals its
                // name, so a name that matches no entry gives 0. If the file is missing,
                // File.GetLastWriteTime returns a fixed placeholder date (year 1601) instead of
                // throwing.
                table.Rows.Add(drawing.DrawingName, Path.GetFileName(drawing.FileName), File.GetLastWriteTime(drawing.FileName),
                    placed.Count(p => p.Key == drawing.DrawingName), drawing.Cables.Count);
            }
            this.gridControl1.DataSource = table;
        }
    }
}
