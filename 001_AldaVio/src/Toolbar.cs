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

        public ToolbarButton OpenButton { get; } = new ToolbarButton("OPEN", "Öffnen");
        public ToolbarButton SaveButton { get; } = new ToolbarButton("SAVE", "Speichern");
        public ToolbarButton SaveAsButton { get; } = new ToolbarButton("SAVEAS", "Speichern unter");
        public ToolbarButton ImportButton { get; } = new ToolbarButton("IMPORT", "Importieren");
        public ToolbarButton ExportButton { get; } = new ToolbarButton("EXPORT", "Exportieren");
        public ToolbarButton BackupButton { get; } = new ToolbarButton("BACKUP", "Sichern");
        public ToolbarButton ExitButton { get; } = new ToolbarButton("EXIT", "Beenden");
        public ToolbarButton EraseButton { get; } = new ToolbarButton("ERASE", "Löschen");
        public ToolbarButton MoveButton { get; } = new ToolbarButton("MOVE", "Verschieben");
        public ToolbarButton ZoomInButton { get; } = new ToolbarButton("ZOOMIN", "Vergrößern");
        public ToolbarButton ZoomOutButton { get; } = new ToolbarButton("ZOOMOUT", "Verkleinern");
        public ToolbarButton MoveCanvasDrawingArea { get; } = new ToolbarButton("PAN", "Ansicht verschieben");
        public ToolbarButton ZoomExtendToAllButton { get; } = new ToolbarButton("ZOOMEXTENTS", "Alles zeigen");
        public ToolbarButton RedrawButton { get; } = new ToolbarButton("REDRAW", "Neu zeichnen");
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
