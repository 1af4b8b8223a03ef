using System.Collections.Generic;

namespace AldaVio
{
    /// <summary>
    /// A command that a menu or toolbar item runs, with its code or name.
    /// </summary>
    public class ToolMenuItem
    {
        public ToolMenuItem(string commandCodeOrName, string caption)
        {
            CommandCodeOrName = commandCodeOrName;
            Caption = caption;
        }

        public string CommandCodeOrName { get; }

        public string Caption { get; set; }

        /// <summary>True when the command also shows on the ribbon's toolbar menu.</summary>
        public bool IsToolBarMenu { get; set; }

        /// <summary>The ribbon item that runs the command, once the main window has one for it.</summary>
        public DevExpress.XtraBars.BarItem BarItem { get; set; }
    }

    /// <summary>
    /// A named group of commands, which may hold further groups.
    /// </summary>
    public class ToolGroup
    {
        public ToolGroup(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<ToolGroup> Groups { get; } = new List<ToolGroup>();

        public List<ToolMenuItem> Items { get; } = new List<ToolMenuItem>();

        public ToolGroup AddGroup(string name)
        {
            ToolGroup group = new ToolGroup(name);
            Groups.Add(group);
            return group;
        }

        public ToolMenuItem AddMenuItem(string commandCodeOrName, string caption)
        {
            ToolMenuItem item = new ToolMenuItem(commandCodeOrName, caption);
            Items.Add(item);
            return item;
        }

        /// <summary>The command of this group with the given code or name, or null.</summary>
        public ToolMenuItem FindMenuItem(string commandCodeOrName)
        {
            foreach (ToolMenuItem item in Items)
            {
                if (string.Equals(item.CommandCodeOrName, commandCodeOrName, System.StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// All command groups of the program, filled with the stock commands of the CAD toolbar and the main window's panels.
    /// </summary>
    public class ToolsRepository : ToolGroup
    {
        public ToolsRepository()
            : base("ROOT")
        {
        }

        /// <summary>The group with the given name in parent or below it, or null.</summary>
        public ToolGroup FindToolGroup(ToolGroup parent, string name)
        {
            foreach (ToolGroup group in parent.Groups)
            {
                if (string.Equals(group.Name, name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return group;
                }
                ToolGroup found = FindToolGroup(group, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The first command with the given code or name in any group, or null.</summary>
        public ToolMenuItem FindMenuItemInAllGroups(string commandCodeOrName)
        {
            return FindIn(this, commandCodeOrName);
        }

        private static ToolMenuItem FindIn(ToolGroup group, string commandCodeOrName)
        {
            ToolMenuItem item = group.FindMenuItem(commandCodeOrName);
            if (item != null)
            {
                return item;
            }
            foreach (ToolGroup child in group.Groups)
            {
                item = FindIn(child, commandCodeOrName);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        public static ToolsRepository CreateStock(Toolbar ribbonToolbar)
        {
            ToolsRepository repository = new ToolsRepository();
            ToolGroup file = repository.AddGroup("ALDAVIO_FILE");
            Add(file, ribbonToolbar.OpenButton);
            Add(file, ribbonToolbar.SaveButton);
            Add(file, ribbonToolbar.SaveAsButton);
            Add(file, ribbonToolbar.ImportButton);
            Add(file, ribbonToolbar.ExportButton);
            Add(file, ribbonToolbar.BackupButton);
            Add(file, ribbonToolbar.ExitButton);
            Add(repository.AddGroup("ERASE"), ribbonToolbar.EraseButton);
            Add(repository.AddGroup("MOVE"), ribbonToolbar.MoveButton);
            ToolGroup view = repository.AddGroup("ALDAVIO_VIEW");
            Add(view, ribbonToolbar.ZoomInButton);
            Add(view, ribbonToolbar.ZoomOutButton);
            Add(view, ribbonToolbar.MoveCanvasDrawingArea);
            Add(view, ribbonToolbar.ZoomExtendToAllButton);
            Add(view, ribbonToolbar.RedrawButton);
            ToolGroup panels = repository.AddGroup("RIBBON_HOME_PAGE_VIEWBOX_GROUP");
            panels.AddMenuItem("WC_SHOW_DRAW_CABLES_PANEL", "Kabel zeichnen");
            panels.AddMenuItem("WC_SHOW_EXPLORER_PANEL", "Projekt-Explorer");
            panels.AddMenuItem("WC_SHOW_FRONT_VIEW_PANEL", "Vorderansicht");
            panels.AddMenuItem("WC_SHOW_LAYER_PANEL", "Layer");
            panels.AddMenuItem("WC_SHOW_PLAN_VIEW_PANEL", "Planansicht-Bibliothek");
            panels.AddMenuItem("WC_SHOW_PROPERTY_GRID_PANEL", "Eigenschaften");
            panels.AddMenuItem("WC_SHOW_SIDE_VIEW_PANEL", "Seitenansicht");
            ToolGroup compare = repository.AddGroup("RIBBON_HX_COMPARE_VIEW_GROUP");
            compare.AddMenuItem("HxFrontView", "Vorderansicht");
            compare.AddMenuItem("HxPlanView", "Draufsicht");
            compare.AddMenuItem("HxSideView", "Seitenansicht");
            compare.AddMenuItem("HxFWPVIew", "Vorder-, Seiten- und Draufsicht");
            return repository;
        }

        private static void Add(ToolGroup group, ToolbarButton button)
        {
            group.AddMenuItem(button.CommandCodeOrName, button.Caption);
        }
    }
}
