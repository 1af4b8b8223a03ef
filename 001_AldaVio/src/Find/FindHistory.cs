using System.Collections.Generic;

namespace AldaVio.Find
{
    /// <summary>
    /// A change that replace made, kept as the command that undoes it
    /// </summary>
    public class UndosItem
    {
        /// <summary>The command line that undoes the change</summary>
        public string CommandString { get; set; }

        /// <summary>What the change was, for the user</summary>
        public string CommandFriendlyName { get; set; }
    }

    /// <summary>
    /// A change that replace made, kept as the command that makes it again
    /// </summary>
    public class RedosItem
    {
        /// <summary>The command line that makes the change again</summary>
        public string CommandString { get; set; }

        /// <summary>What the change was, for the user</summary>
        public string CommandFriendlyName { get; set; }
    }

    /// <summary>
    /// The drawings that replace went through, last one at the end
    /// </summary>
    public class DrawingHandlesList : List<drawingItemHandle>
    {
        /// <summary>A copy of the handle, where it stands in its drawing and its node included</summary>
        public object Copy(drawingItemHandle handle)
        {
            // The copy gets the same eight constructor values. LastCalledIndex and
            // TheTreeListNode, which this constructor call does not take, are set after it.
            drawingItemHandle copy = new drawingItemHandle(handle.DrawingItem, handle.ItemHandle, handle.TextString, handle.Doc,
                handle.ShowType, handle.ShowDrawing, handle.DrawingForm, handle.ItemType);
            copy.LastCalledIndex = handle.LastCalledIndex;
            copy.TheTreeListNode = handle.TheTreeListNode;
            // Returned as object, so a caller must cast it back to drawingItemHandle.
            return copy;
        }
    }
}
