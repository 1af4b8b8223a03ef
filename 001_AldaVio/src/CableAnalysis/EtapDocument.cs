using System.IO;
using System.Linq;
using AldaVio.AldaVioClasses;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.Report;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using XDataFunctions = VisioConverter.XDataFunctions;

namespace AldaVio.CableAnalysis
{
    /// <summary>
    /// The open project as its material take-off sees it: its file, its take-off rows and the report columns chosen
    /// for them.
    /// </summary>
    public class EtapDocument
    {
        private readonly Workspace workspace;
        private ReportTypesCollection currentReportTypeCollection = new ReportTypesCollection();

        public EtapDocument(Workspace workspace)
        {
            this.workspace = workspace;
        }

        /// <summary>
        /// The project file; null while no project is open.
        /// </summary>
        public string FileName
        {
            get { return workspace.ProjectFileName; }
        }

        /// <summary>
        /// The project file's path without its extension; null while no project is open.
        /// </summary>
        public string NameExtOff
        {
            // Example: "C:\Jobs\Plant.prj" gives "C:\Jobs\Plant". Only the last extension is
            // dropped, so "Plant.v2.prj" gives "C:\Jobs\Plant.v2".
            get { return FileName == null ? null : Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileNameWithoutExtension(FileName)); }
        }

        /// <summary>
        /// The take-off rows of the open project: each cable, with its line length in metres (0 while not known), and
        /// each of the program's inserts in the project's drawings that counts, one piece each.
        /// </summary>
        public TakeOffItemsCollection CurrentTakeOffCollectionEntry
        {
            get
            {
                // The collection is built anew on every read. Each read queries the cables again
                // and opens every drawing, so a caller that needs it more than once should keep
                // the result.
                TakeOffItemsCollection items = new TakeOffItemsCollection();
                // With no project open the take-off is empty.
                if (FileName == null)
                {
                    return items;
                }
                foreach (Cables cable in workspace.DataAccess.CablesCollection)
                {
                    // IDs run from 1, cables first and inserts after, so every ID is unique in the
                    // collection. A null line length gives amount 0 with an empty unit, which
                    // tells an unknown length apart from a known 0 m. A null end system joins as
                    // empty text, leaving " - ".
                    items.Add(new TakeOffItems
                    {
                        ID = items.Count + 1,
                        Type = "CABLE",
                        CableEntryRef = cable.Number ?? string.Empty,
                        Material = cable.Cable ?? string.Empty,
                        MaterialType = cable.Insulation ?? string.Empty,
                        Morphology = cable.Topology ?? string.Empty,
                        DescriptionCode = cable.StockCode ?? string.Empty,
                        Description = cable.FromSys + " - " + cable.ToSys,
                        MaterialAmount = (double)(cable.LINELENGHT ?? 0m),
                        MaterialUnits = cable.LINELENGHT == null ? string.Empty : "m"
                    });
                }
                string drawings = workspace.CurrentProjectLocation.ProjectDrawingsPath;
                // With no drawings folder the take-off holds the cables only.
                if (!Directory.Exists(drawings))
                {
                    return items;
                }
                // Drawings are read in sorted path order, so insert IDs come out the same on each
                // read while the files are unchanged.
                foreach (string file in Directory.GetFiles(drawings, "*.vdml").OrderBy(f => f))
                {
                    vdDocument document = new vdDocument();
                    document.Open(file);
                    foreach (vdInsert insert in document.Model.Entities.OfType<vdInsert>())
                    {
                        TakeOffItems item = new TakeOffItems(insert);
                        // Inserts that are not the program's, or that are marked to be ignored,
                        // take no ID, so the numbering has no gaps.
                        if (!item.IsAldaVioInsert || item.IgnoreInCount)
                        {
                            continue;
                        }
                        item.ID = items.Count + 1;
                        item.Type = insert.GetStringProperty(XDataNames.ALDAVIO_THING);
                        item.Material = item.BlockName ?? string.Empty;
                        item.Description = XDataFunctions.GetWCDB_REF_1(insert) ?? string.Empty;
                        item.MaterialAmount = 1;
                        item.MaterialUnits = "pcs";
                        items.Add(item);
                    }
                }
                return items;
            }
        }

        /// <summary>
        /// The columns that the take-off report can show, with those chosen; none until a take-off first asks.
        /// </summary>
        public ReportTypesCollection CurrentReportTypeCollection
        {
            get { return currentReportTypeCollection; }
            set { currentReportTypeCollection = value; }
        }
    }
}
