using System.Collections.Generic;

namespace AldaVio.ProjectFile.DAL
{
    /// <summary>
    /// The project's cables by drawing: those that run through harness sections and those that run in tube hoses
    /// </summary>
    public class CablesDrawings
    {
        /// <summary>
        /// Each list is created once and has no setter, so callers fill these instances rather than
        /// replacing them.
        /// </summary>
        public List<CablesDrawing> Sections { get; } = new List<CablesDrawing>();

        public List<CablesDrawing> TubeHoses { get; } = new List<CablesDrawing>();
    }

    /// <summary>
    /// A cable on a drawing with the sections and tube hoses it runs through
    /// </summary>
    public class CablesDrawing
    {
        public List<string> Sections { get; } = new List<string>();

        public List<string> TubeHoses { get; } = new List<string>();
    }

    /// <summary>
    /// The cables of the project's drawings as a report takes them: the fields a report can show
    /// </summary>
    public class CablesDrawingsCablesCollection
    {
        private readonly CablesDrawings cablesDrawings;
        private readonly List<string> fields = new List<string>();

        public CablesDrawingsCablesCollection(CablesDrawings cablesDrawings)
        {
            this.cablesDrawings = cablesDrawings;
        }

        /// <summary>
        /// The cable fields, in the order of the cable table
        /// </summary>
        public List<string> Fields
        {
            get { return fields; }
        }

        /// <summary>
        /// Loads the names of all the cable table's fields
        /// </summary>
        public void LoadAllFields()
        {
            // Clearing first makes a repeat call replace the list instead of appending a second
            // copy of every name.
            fields.Clear();
            foreach (EntitySpaces.Interfaces.esColumnMetadata column in CablesMetadata.Meta().Columns)
            {
                // Takes the property name rather than the column name, in the order CablesMetadata
                // lists its columns.
                fields.Add(column.PropertyName);
            }
        }
    }
}
