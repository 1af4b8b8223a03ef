using System;
using System.IO;
using System.Windows.Forms;
using AldaVio.Delegates;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.DrawingForm
{
    /// <summary>
    /// The drawing window: shows one drawing file of the project as an MDI child of the main window, opens and saves its
    /// document, tells the workspace when it becomes the active drawing and asks to save unsaved changes when it closes.
    /// </summary>
    public partial class frmDraw
    {
        /// <summary>
        /// When true, closing never asks about unsaved changes. CloseWithoutSave sets it.
        /// </summary>
        private bool _BypassSave;
        /// <summary>
        /// The result of the last SaveDrawing. Callers read it right after the call to decide
        /// whether to go on closing.
        /// </summary>
        private bool _LastSaveSucceeded;

        public frmDraw(Workspace ws, string fileName)
        {
            application = ws;
            _Form = ws.MainForm;
            _FileName = fileName;
            InitializeComponent();
            _Document = vdScrollableControl1.BaseControl.ActiveDocument;
            // The helper reads Document in its constructor, so _Document must be set first.
            dynamicDrawHelper = new DynamicDrawHelper(this);
            _Document.OnMouseDown += Document_OnMouseDown;
        }

        /// <summary>The drawing that the window edits.</summary>
        public vdDocument Document
        {
            get { return _Document; }
        }

        /// <summary>The drawing file.</summary>
        public string FileName
        {
            get { return _FileName; }
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl
        {
            get { return ribbonControl1; }
        }

        public string FormName
        {
            get { return "DRAWING FORM"; }
        }

        public string DirtyObjectDisplayName
        {
            get { return Path.GetFileName(_FileName); }
        }

        public bool IsDirty
        {
            get { return _Document.IsModified; }
        }

        public bool BypassSave
        {
            get { return _BypassSave; }
            set { _BypassSave = value; }
        }

        /// <summary>Writes the drawing to its file and tells the workspace that it was saved.</summary>
        public void SaveDrawing()
        {
            // Cleared in finally, so the flag drops even when SaveAs throws.
            _IsSaving = true;
            try
            {
                _LastSaveSucceeded = _Document.SaveAs(_FileName);
            }
            finally
            {
                _IsSaving = false;
            }
            // A failed save shows the error and raises no AfterDrawingSave.
            if (!_LastSaveSucceeded)
            {
                MessageBox.Show("Die Zeichnung „" + _FileName + "“ kann nicht gespeichert werden.", "AldaVio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            application.OnAfterDrawingSave(new WCGenericEventArgs("FileName", _FileName));
        }

        public void SaveAndClose()
        {
            // Set before saving, so FormClosing skips its question when Close runs. If the save
            // fails, it is reset so a later close asks again.
            _IsSaveAndClose = true;
            _SaveAndCloseResult = DialogResult.Yes;
            SaveDrawing();
            if (!_LastSaveSucceeded)
            {
                _IsSaveAndClose = false;
                return;
            }
            Close();
        }

        public void CloseWithoutSave()
        {
            _BypassSave = true;
            Close();
        }

        private void frmDraw_Load(object sender, EventArgs e)
        {
            application.OnFormLoading(this);
            // If the file can't be opened, the window closes. _IsLoaded stays false, so
            // FormClosing asks nothing and Activated registers nothing.
            _IsDwgFileLoaded = _Document.Open(_FileName);
            if (!_IsDwgFileLoaded)
            {
                MessageBox.Show("Die Zeichnung „" + _FileName + "“ kann nicht geöffnet werden.", "AldaVio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            Text = Path.GetFileNameWithoutExtension(_FileName);
            _IsLoaded = true;
            application.OnAfterDrawingOpen(new WCGenericEventArgs("FileName", _FileName));
            // An Activated event raised while loading was ignored because _IsLoaded was false, so
            // the drawing is made active here.
            frmDraw_Activated(this, EventArgs.Empty);
        }

        private void frmDraw_Activated(object sender, EventArgs e)
        {
            // Skipped when the drawing is already active, so OnActiveDrawingChanged fires once per
            // real change.
            if (!_IsLoaded || application.ActiveDrawing == _Document)
            {
                return;
            }
            application.ActiveDrawing = _Document;
            application.OnActiveDrawingChanged(Text, _Document);
        }

        private void frmDraw_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only for a loaded, modified drawing that isn't being closed by SaveAndClose or
            // CloseWithoutSave.
            if (_IsLoaded && !_IsSaveAndClose && !_BypassSave && IsDirty)
            {
                switch (MessageBox.Show("Die Zeichnung „" + DirtyObjectDisplayName + "“ wurde geändert. Änderungen speichern?", "AldaVio",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SaveDrawing();
                        if (!_LastSaveSucceeded)
                        {
                            // A failed save keeps the window open, so the changes are not lost.
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
            // A No answer reaches here too and closes without saving.
            _IsClosing = true;
        }

        private void frmDraw_FormClosed(object sender, FormClosedEventArgs e)
        {
            _IsClosed = true;
            _Document.Close();
            // The workspace's active drawing is cleared only if it is this one; another window's
            // drawing stays active.
            if (application.ActiveDrawing == _Document)
            {
                application.ActiveDrawing = null;
                application.OnActiveDrawingChanged(null, null);
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDrawing();
        }
    }
}
