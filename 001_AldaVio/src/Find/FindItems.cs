using AldaVio.ProjectFile.DAL;
using DevExpress.XtraTreeList.Nodes;

namespace AldaVio.Find
{
    // What the find and replace code (Find, Replace) asks of the result items beyond their own members: the key that an
    // item is listed under in the main window's lists, the row it stands for and the text it shows.

    public partial class CableItem
    {
        /// <summary>The key of the cable in the main window's cable list: the item's handle (the cable's CableId)</summary>
        public string identifier
        {
            // The handle is fixed at construction, so it stays the cable's key even after a
            // replace changes the tag.
            get { return fItemHandle; }
        }

        /// <summary>The cable that the item stands for</summary>
        public Cables CablesItem
        {
            get { return fCable; }
        }

        /// <summary>Shows the cable's present tag as the item's text, with or without its type</summary>
        public void updateItemText(Workspace ws, bool showType, double textSize)
        {
            fShowType = showType;
            // The text follows the cable's Tag as it is now, so the item shows a replaced tag once
            // the list redraws it.
            fTextString = fCable.Tag;
        }

        /// <summary>Selects the item in the main window's find results</summary>
        public void Highlight(Workspace ws)
        {
            // Without a main window there is no find panel, so nothing is selected.
            if (ws.MainForm != null)
            {
                // The panel locates the item by reference, so only an item the last Find listed
                // can be selected.
                ws.MainForm.TheFindPanel.SelectResult(this);
            }
        }
    }

    public partial class SystemItem
    {
        /// <summary>The key of the system in the main window's system list: the item's handle (the system's SystemId)</summary>
        public string identifier
        {
            get { return fItemHandle; }
        }

        /// <summary>The system that the item stands for</summary>
        public Systems SystemsItem
        {
            get { return fSystem; }
        }

        /// <summary>Shows the system's present tag as the item's text, with or without its type and drawing</summary>
        public void updateItemText(Workspace ws, bool showType, bool showDrawing)
        {
            fShowType = showType;
            fShowDrawing = showDrawing;
            // The text follows the system's present Tag.
            fTextString = fSystem.Tag;
        }
    }

    public partial class CircuitItem
    {
        /// <summary>The key of the circuit in the main window's circuit list: the item's handle (the circuit's CircuitId)</summary>
        public string identifier
        {
            get { return fItemHandle; }
        }
    }

    public partial class LocationItem
    {
        /// <summary>The key of the location in the main window's location list: the location's LocationId</summary>
        public string identifier
        {
            // This is read from the field each time, so it follows the location's present id.
            get { return System.Convert.ToString(location.LocationId); }
        }
    }

    public partial class drawingItemHandle
    {
        /// <summary>The index of the drawing's figure that the last replace stopped at (-1: none yet)</summary>
        public int LastCalledIndex { get; set; } = -1;

        /// <summary>The node that shows the handle in a tree list</summary>
        public TreeListNode TheTreeListNode { get; set; }
    }
}
