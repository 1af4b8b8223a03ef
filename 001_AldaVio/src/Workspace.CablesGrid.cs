using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // What the project cables grid (frmProjectCablesGrid) asks of the workspace: the connection elements picked in the
    // locator, the current document with its transactions, and the refresh of the project's windows.
    public partial class Workspace
    {
        private readonly List<ConnectionElement> currentConnectionElements = new List<ConnectionElement>();
        private CurrentDocument currentDocument;

        /// <summary>The connection element picked in the locator, or null</summary>
        public ConnectionElement Current_Connection_Element { get; set; }

        /// <summary>The connection elements picked in the locator</summary>
        public List<ConnectionElement> Current_Connection_Elements
        {
            get { return currentConnectionElements; }
        }

        /// <summary>What is picked in the locator: the connection elements picked</summary>
        public object[] Current_Locator_Selections
        {
            get
            {
                // Returns a new array on each read, so changes to it leave the list unchanged.
                List<object> picked = currentConnectionElements.Cast<object>().ToList();
                // The single picked element goes first and never appears twice.
                if (Current_Connection_Element != null && !picked.Contains(Current_Connection_Element))
                {
                    picked.Insert(0, Current_Connection_Element);
                }
                return picked.ToArray();
            }
        }

        /// <summary>The document being worked on: the active drawing, its focused object and its transactions</summary>
        public CurrentDocument currDoc
        {
            // Created on first use, so the workspace keeps one CurrentDocument and one transaction
            // manager.
            get { return currentDocument ?? (currentDocument = new CurrentDocument(this)); }
        }

        /// <summary>Focuses the figure of the active drawing that lies at the point</summary>
        public void FocusObject(gPoint point)
        {
            // With no active drawing, the focused object stays as it was.
            vdDocument document = ActiveDocument;
            if (document == null)
            {
                return;
            }
            // When boxes overlap, the last entity in the list wins. When none contains the point,
            // the focus becomes null.
            currDoc.FocusedObject = document.Model.Entities.Cast<vdFigure>().LastOrDefault(f => f.BoundingBox.PointInBox(point));
        }

        /// <summary>Raised when the project's windows are to show its data again</summary>
        public event DocumentsNeedRefreshHandler DocumentsNeedRefresh;

        /// <summary>Has the project's windows show its data again</summary>
        public void OnDocumentsNeedRefresh()
        {
            // Does nothing when no handler is attached.
            if (DocumentsNeedRefresh != null)
                DocumentsNeedRefresh();
        }
    }

    /// <summary>Handles a request to show the project's data again</summary>
    public delegate void DocumentsNeedRefreshHandler();

    /// <summary>
    /// The document being worked on: the active drawing, the object focused in it and where the mouse is
    /// </summary>
    public class CurrentDocument
    {
        private readonly Workspace ws;

        public CurrentDocument(Workspace ws)
        {
            this.ws = ws;
        }

        /// <summary>The active drawing, or null</summary>
        public vdDocument Document
        {
            get { return ws.ActiveDocument; }
        }

        /// <summary>Groups the changes made to the document</summary>
        public DocumentTransactionManager TransactionManager { get; } = new DocumentTransactionManager();

        /// <summary>The object focused in the document</summary>
        public object FocusedObject { get; set; }

        /// <summary>Where the mouse last went down on the document</summary>
        public gPoint MouseLocation
        {
            // Gives a default gPoint when no drawing is active.
            get { return Document == null ? new gPoint() : Document.CCS_CursorPos(); }
        }
    }

    /// <summary>
    /// Groups the changes made to a document between the start and end of a transaction into one undo record
    /// </summary>
    public class DocumentTransactionManager
    {
        /// <summary>
        /// Holds the document the transaction opened on, so EndTransaction closes the record there
        /// even if the active drawing has changed since.
        /// </summary>
        private vdDocument document;

        /// <summary>The name of the open transaction, or null</summary>
        public string TransactionName { get; private set; }

        /// <summary>Opens a transaction on the document (one undo record for the drawing, if one is active)</summary>
        public void StartTransaction(CurrentDocument doc, string name)
        {
            // The name is kept even without a drawing, where no undo record is opened.
            TransactionName = name;
            document = doc.Document;
            if (document != null)
            {
                document.UndoRedo.StartUndoRecord();
            }
        }

        /// <summary>Closes the open transaction</summary>
        public void EndTransaction(bool cancel)
        {
            if (document != null)
            {
                // Ending without a start only clears the fields.
                document.UndoRedo.EndUndoRecord();
            }
            document = null;
            TransactionName = null;
        }
    }
}
