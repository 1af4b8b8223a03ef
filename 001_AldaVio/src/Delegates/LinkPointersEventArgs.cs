using System;
using VectorDraw.Professional.vdFigures;

namespace AldaVio.Delegates
{
    /// <summary>
    /// Represents a Link Pointers Event Args, that will be used in LinkPointers event
    /// </summary>
    public class LinkPointersEventArgs : EventArgs
    {

        /// <summary>
        /// Starts false. A handler sets it to true so the raiser can tell the link was dealt with.
        /// </summary>
        private bool _Handled = false;

        /// <summary>
        /// Handled event flag
        /// </summary>
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }
        /// <summary>
        /// Null until set, as are the pointer and document fields below.
        /// </summary>
        private AldaVio.ProjectFile.DAL.Cables _TheCable;

        /// <summary>
        /// Get or Set The Link cable
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables  TheCable
        {
            get { return _TheCable; }
            set { _TheCable = value; }
        }
        /// <summary>
        /// SrcPointer pairs with SrcDocument, and DestPointer pairs with DestDocument. Nothing here
        /// checks that a pointer belongs to its document, so whoever sets them must keep each pair
        /// matched.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdInsert _SrcPointer;

        /// <summary>
        /// Get or Set the Source Pointer
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdInsert SrcPointer
        {
            get { return _SrcPointer; }
            set { _SrcPointer = value; }
        }
        private VectorDraw.Professional.vdFigures.vdInsert _DestPointer;

        /// <summary>
        /// Get or Set the destination Pointer
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdInsert DestPointer
        {
            get { return _DestPointer; }
            set { _DestPointer = value; }
        }
        /// <summary>
        /// Source and destination are held as separate documents, so the two pointers may sit in
        /// different drawings.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument _SrcDocument;

        /// <summary>
        /// Get or Set the Source Document
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument SrcDocument 
        {
            get { return _SrcDocument; }
            set { _SrcDocument = value; }
        }
        private VectorDraw.Professional.vdObjects.vdDocument _DestDocument;

        /// <summary>
        /// Get or Set the Destination Document
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument DestDocument
        {
            get { return _DestDocument; }
            set { _DestDocument = value; }
        }

        /// <summary>
        /// Construct a new LinkPointersEventArgs
        /// </summary>
        public LinkPointersEventArgs()
        {
        }

        /// <summary>
        /// Construct a new LinkPointersEventArgs
        /// </summary>
        /// <param name="c">cable entity</param>
        /// <param name="p1">source pointer</param>
        /// <param name="p2">destination pointer</param>
        /// <param name="doc1">source document</param>
        /// <param name="doc2">destination document</param>
        public LinkPointersEventArgs(AldaVio.ProjectFile.DAL.Cables  c, vdInsert p1,vdInsert p2, VectorDraw.Professional.vdObjects.vdDocument doc1, VectorDraw.Professional.vdObjects.vdDocument doc2)
        {
        }
    }
}
