// Form persistence: a tracker that keeps one form's size, position and window state as a row of a tracking
// table in the settings file, with default settings for a form that has no row yet.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// Keeps one form's size, position and window state in its row of the tracking table: puts them back when
    /// the form loads (ApplyOnFormLoad) and saves them when the form asks (Save)
    /// </summary>
    public class FormPersistenceTracker : Component
    {
        private Form form;

        public FormPersistenceTracker(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// The settings file of the tracking table
        /// </summary>
        public SettingsProvider Configuration { get; set; }

        /// <summary>
        /// Whether the form gets its kept state (or the defaults) when it loads
        /// </summary>
        public bool ApplyOnFormLoad { get; set; }

        /// <summary>
        /// The state of a form that has no row yet
        /// </summary>
        public TrackingDefaults DefaultSettings { get; } = new TrackingDefaults();

        /// <summary>
        /// The table the form's row is kept in
        /// </summary>
        public TrackingTable TrackingTable { get; set; }

        /// <summary>
        /// Told apart from the form's name, the key of the form's row; empty for one row a form
        /// </summary>
        public string UniqueKeyFieldValue { get; set; }

        /// <summary>
        /// Set to keep the saved size and position at the next save (only the window state is saved)
        /// </summary>
        public bool IgnoreResizeStartameters { get; set; }

        /// <summary>
        /// The form whose state is kept
        /// </summary>
        public Form Form
        {
            get { return this.form; }
            set
            {
                this.form = value;
                this.form.Load += delegate
                {
                    if (this.ApplyOnFormLoad && this.TrackingTable != null)
                    {
                        this.Apply();
                    }
                };
            }
        }

        /// <summary>
        /// Saves the form's state into its row; a row changed by another form meanwhile is only overwritten
        /// when the table's Conflict says so
        /// </summary>
        public void Save()
        {
            Dictionary<string, string> row = this.LoadRow() ?? new Dictionary<string, string>();
            Dictionary<string, string> state = new Dictionary<string, string>(row);
            Rectangle bounds = this.form.WindowState == FormWindowState.Normal ? this.form.Bounds : this.form.RestoreBounds;
            if (!this.IgnoreResizeStartameters || !row.ContainsKey("Location"))
            {
                state["Location"] = ToText(bounds.Location);
                state["Size"] = ToText(bounds.Size);
            }
            state["WindowState"] = ToText(this.form.WindowState);
            this.IgnoreResizeStartameters = false;
            this.TrackingTable.Write(state);
        }

        /// <summary>
        /// Gives the form its kept state, or the default settings; bounds off every screen are passed over
        /// </summary>
        private void Apply()
        {
            Dictionary<string, string> row = this.LoadRow();
            Point location = row == null ? this.DefaultSettings.Location.Value : (Point)FromText(typeof(Point), row["Location"]);
            Size size = row == null ? this.DefaultSettings.Size.Value : (Size)FromText(typeof(Size), row["Size"]);
            FormWindowState state = row == null ? this.DefaultSettings.WindowState.Value : (FormWindowState)FromText(typeof(FormWindowState), row["WindowState"]);
            Rectangle bounds = new Rectangle(location, size);
            if (Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
            {
                this.form.StartPosition = FormStartPosition.Manual;
                this.form.Bounds = bounds;
            }
            this.form.WindowState = state;
        }

        private Dictionary<string, string> LoadRow()
        {
            string name = string.IsNullOrEmpty(this.form.Name) ? this.form.GetType().Name : this.form.Name;
            this.TrackingTable.Where.FormName.Value = string.IsNullOrEmpty(this.UniqueKeyFieldValue) ? name : name + "." + this.UniqueKeyFieldValue;
            this.TrackingTable.Query.Load();
            return this.TrackingTable.Row;
        }

        private static string ToText(object value)
        {
            return TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
        }

        private static object FromText(System.Type type, string text)
        {
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }
    }

    /// <summary>
    /// The size, position and window state of a form that has no kept state
    /// </summary>
    public class TrackingDefaults
    {
        public TrackingSetting<Point> Location { get; set; } = new TrackingSetting<Point>(Point.Empty);
        public TrackingSetting<Size> Size { get; set; } = new TrackingSetting<Size>(new Size(400, 300));
        public TrackingSetting<FormWindowState> WindowState { get; set; } = new TrackingSetting<FormWindowState>(FormWindowState.Normal);
    }

    /// <summary>
    /// The kept states of forms in a settings file: Query.Load reads the row of the form that Where.FormName
    /// names; Write replaces it unless (Conflict other than OverwriteChanges) it was changed since the load
    /// </summary>
    public class TrackingTable
    {
        private readonly SettingsProvider file;
        private string loadedKey;

        public TrackingTable(SettingsProvider file)
        {
            this.file = file;
            this.Conflict = ConflictOption.CompareAllSearchableValues;
            this.Where = new TrackingTableWhere();
            this.Query = new TrackingTableQuery(this);
        }

        public ConflictOption Conflict { get; set; }

        public TrackingTableWhere Where { get; private set; }

        public TrackingTableQuery Query { get; private set; }

        /// <summary>
        /// The loaded row, or null when the form has none
        /// </summary>
        internal Dictionary<string, string> Row { get; private set; }

        internal void Load()
        {
            this.loadedKey = this.Where.FormName.Value;
            this.Row = this.file.Read(this.loadedKey);
        }

        internal void Write(Dictionary<string, string> row)
        {
            Dictionary<string, string> stored = this.file.Read(this.loadedKey);
            bool unchanged = stored == null ? this.Row == null : this.Row != null && stored.Count == this.Row.Count && !stored.Except(this.Row).Any();
            if (this.Conflict == ConflictOption.OverwriteChanges || unchanged)
            {
                this.file.Write(this.loadedKey, row);
                this.Row = row;
            }
        }
    }

    /// <summary>
    /// The filter of a tracking table's query
    /// </summary>
    public class TrackingTableWhere
    {
        public TrackingTableWhere()
        {
            this.FormName = new TrackingTableWhereParameter();
        }

        /// <summary>
        /// The name of the form whose row is read
        /// </summary>
        public TrackingTableWhereParameter FormName { get; private set; }
    }

    /// <summary>
    /// The value that a tracking table's query filters a column by
    /// </summary>
    public class TrackingTableWhereParameter
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Reads a tracking table's row
    /// </summary>
    public class TrackingTableQuery
    {
        private readonly TrackingTable table;

        internal TrackingTableQuery(TrackingTable table)
        {
            this.table = table;
        }

        /// <summary>
        /// Reads the row of the filtered form; true when it has one
        /// </summary>
        public bool Load()
        {
            this.table.Load();
            return this.table.Row != null;
        }
    }
}
