using System;
using EntitySpaces.Interfaces;

namespace AldaVio.Find
{
    public partial class CableItem
    {
        private AldaVio.ProjectFile.DAL.Cables fCable;
        private bool fShowType;
        private bool fShowDrawing;
        private String fTextString;
        private String fItemHandle;
        private String fItemType;

        /// <summary>
        /// showFile ends up in ShowType and showHandle in ShowDrawing. context becomes the visible
        /// text, and m is not kept.
        /// </summary>
        public CableItem(AldaVio.ProjectFile.DAL.Cables c, esColumnMetadata m,
            bool showFile, bool showHandle, String context, String itemHandle, String itemType)
        {
            fCable = c;
            fShowType = showFile;
            fShowDrawing = showHandle;
            fTextString = context;
            // This is the cable's key, which identifier returns and the undo, redo and update
            // commands carry.
            fItemHandle = itemHandle;
            fItemType = itemType;
        }

        /// <summary>
        /// This returns the same row as CablesItem.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables Cable
        {
            get { return fCable; }
            set { fCable = value; }
        }
       
        public EntitySpaces.Interfaces.esColumnMetadata ColumnMetaData
        {
            get
            {
                return null;
            }
            set { }
        }
        
        public bool ShowType
        {
            get { return fShowType; }
            set { fShowType = value; }
        }
        public bool ShowDrawing
        {
            get { return fShowDrawing; }
            set { fShowDrawing = value; }
        }
        
        public string TextString
        {
            get { return fTextString; }
            set { fTextString = value; }
        }
        
        
        public string ItemHandle
        {
            get { return fItemHandle; }
            set { fItemHandle = value; }
        }
        public string ItemType
        {
            get { return fItemType; }
            set { fItemType = value; }
        }
        /// <summary>
        /// The results ListBox shows this string. Replace re-inserts the item so that the updated
        /// text is redrawn.
        /// </summary>
        public override string ToString()
        {
            return fTextString;
        }
    }
}
