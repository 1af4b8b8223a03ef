using System;

namespace AldaVio.Find
{
    public partial class drawingItemHandle
    {
        /// <summary>
        /// The find panel passes null here for the texts it finds.
        /// </summary>
        private AldaVio.ProjectFile.DAL.Drawings fDrawing;
        private String fTextString;
        /// <summary>
        /// For items from the find panel, this is the handle of the vdText found.
        /// </summary>
        private String fItemHandle;
        /// <summary>
        /// The document that was searched: either an open window's document or one read from its
        /// file.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument fDoc;
        private bool fShowType;
        private bool fShowDrawing;
        /// <summary>
        /// This is null while the drawing has no open window. Open sets it once the window exists.
        /// </summary>
        private AldaVio.DrawingForm.frmDraw fDrawingForm;
        /// <summary>
        /// For items from the find panel, this is the figure's class name.
        /// </summary>
        private String fItemType;

        public drawingItemHandle(AldaVio.ProjectFile.DAL.Drawings d, String itemHandle, String textString, VectorDraw.Professional.vdObjects.vdDocument doc,
            bool showType, bool showdrawing, AldaVio.DrawingForm.frmDraw f, String itemType)
        {
            fDrawing = d;
            fTextString = textString;
            fItemHandle = itemHandle;
            fDoc = doc;
            fShowType = showType;
            fShowDrawing = showdrawing;
            fDrawingForm = f;
            fItemType = itemType;

        }

        public AldaVio.ProjectFile.DAL.Drawings DrawingItem
        {
            get { return fDrawing; }
            set { fDrawing = value; }
        }

        public string ItemHandle
        {
            get { return fItemHandle; }
            set { fItemHandle = value; }
        }

        public string TextString
        {
            get { return fTextString; }
            set { fTextString = value; }
        }
        public VectorDraw.Professional.vdObjects.vdDocument Doc
        {
            get { return fDoc; }
            set { fDoc = value; }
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
        public AldaVio.DrawingForm.frmDraw DrawingForm
        {
            get { return fDrawingForm; }
            set { fDrawingForm = value; }
        }

        public string ItemType
        {
            get { return fItemType; }
            set { fItemType = value; }
        }

        /// <summary>
        /// The results ListBox shows this, which for find results is the text found.
        /// </summary>
        public override string ToString()
        {
            return fTextString;
        }
    }
}
