using System.Collections.Generic;

namespace AldaVio
{
    /// <summary>
    /// A button of a CAD toolbar: the command it runs and its caption.
    /// </summary>
    public class ToolbarButton
    {
        public ToolbarButton(string commandCodeOrName, string caption)
        {
            CommandCodeOrName = commandCodeOrName;
            Caption = caption;
        }

        public string CommandCodeOrName { get; }

        public string Caption { get; }
    }

    /// <summary>
    /// A CAD toolbar with the stock file, edit and view buttons.
    /// </summary>
    public class Toolbar
    {
        public Toolbar(string name, bool ribbonMenu)
        {
            Name = name;
            IsRibbonMenu = ribbonMenu;
        }

        public string Name { get; }

        /// <summary>True for the toolbar that the ribbon shows.</summary>
        public bool IsRibbonMenu { get; }

        public ToolbarButton OpenButton { get; } = new ToolbarButton("OPEN", "Open");
        public ToolbarButton SaveButton { get; } = new ToolbarButton("SAVE", "Save");
        public ToolbarButton SaveAsButton { get; } = new ToolbarButton("SAVEAS", "Save As");
        public ToolbarButton ImportButton { get; } = new ToolbarButton("IMPORT", "Import");
        public ToolbarButton ExportButton { get; } = new ToolbarButton("EXPORT", "Export");
        public ToolbarButton BackupButton { get; } = new ToolbarButton("BACKUP", "Backup");
        public ToolbarButton ExitButton { get; } = new ToolbarButton("EXIT", "Exit");
        public ToolbarButton EraseButton { get; } = new ToolbarButton("ERASE", "Erase");
        public ToolbarButton MoveButton { get; } = new ToolbarButton("MOVE", "Move");
        public ToolbarButton ZoomInButton { get; } = new ToolbarButton("ZOOMIN", "Zoom In");
        public ToolbarButton ZoomOutButton { get; } = new ToolbarButton("ZOOMOUT", "Zoom Out");
        public ToolbarButton MoveCanvasDrawingArea { get; } = new ToolbarButton("PAN", "Pan");
        public ToolbarButton ZoomExtendToAllButton { get; } = new ToolbarButton("ZOOMEXTENTS", "Zoom Extents");
        public ToolbarButton RedrawButton { get; } = new ToolbarButton("REDRAW", "Redraw");
    }

    /// <summary>
    /// The CAD toolbars of the program.
    /// </summary>
    public class Toolbars : List<Toolbar>
    {
        public static Toolbars CreateStock()
        {
            Toolbars toolbars = new Toolbars();
            toolbars.Add(new Toolbar("Ribbon", true));
            toolbars.Add(new Toolbar("CAD", false));
            return toolbars;
        }

        /// <summary>The first toolbar that is, or is not, the ribbon's, or null.</summary>
        public Toolbar Find(bool ribbonMenu)
        {
            foreach (Toolbar toolbar in this)
            {
                if (toolbar.IsRibbonMenu == ribbonMenu)
                {
                    return toolbar;
                }
            }
            return null;
        }
    }
}
