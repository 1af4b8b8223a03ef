using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;

namespace AldaVio.VDFReplacementDialogs
{
    public partial class frmXrefManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Doc is set only by Show; while it is null, OnLoad, the help handlers and the refresh do
        /// nothing.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdDocument Doc;
        string InitialState;
        /// <summary>
        /// Tag of the node that has focus after the first fill of the tree; the rename prompt shows
        /// it.
        /// </summary>
        string InitailNodeName = "";

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl;
        private TreeList treeList;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem7;
        private TreeListColumn pathColumn;
        private TreeListColumn typeColumn;
        private SimpleLabelItem simpleLabelItem1;

        // This is Form for Xref or Pdf Underlay Reference Manager
        // Enables the user to find the location of Xrefs and Pdf Underlays.

        public frmXrefManager()
        {
            InitializeComponent();
        }

        // Show the help of form
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // Without a document the base handler is not called. Setting e.Cancel to true before
            // calling base stops the form from switching to the question-mark help cursor.
            if (Doc == null) return;
            Doc.Window.ShowHelp("xrefmanager.html");
            e.Cancel = true; base.OnHelpButtonClicked(e);
        }

        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
            if (Doc == null) return;
            Doc.Window.ShowHelp("xrefmanager.html");
            base.OnHelpRequested(hevent);
        }

        // Draw or refresh the form.
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (Doc == null) return;
            // Reference change events stay off while the dialog is open, and the move handlers
            // turn them on only around each reorder. Show restores the caller's setting once the
            // dialog closes.
            Doc.FireReferenceChangeEvents = false;

            // The undo point and the full document text are taken before anything in the dialog
            // can change the references.
            Doc.SetUnRedoPoint();
            InitialState = Doc.WriteAll();
            // The tree must be filled first, or no node has focus to read the name from.
            RefreshButton_Click(this, EventArgs.Empty);
            if (treeList.FocusedNode != null && treeList.FocusedNode.Tag != null)
                InitailNodeName = treeList.FocusedNode.Tag.ToString();
        }

        private void ReloadButton_Click(object sender, System.EventArgs e)
        {
            if (treeList.FocusedNode == null) return;
            if (treeList.FocusedNode.Tag == null) return;
            // These strings must match the ones RefreshButton_Click writes into the type column.
            // The root row holds "vdDocument", so for it the switch does nothing and only the
            // refresh runs.
            switch (Convert.ToString(treeList.FocusedNode.GetValue(typeColumn)))
            {
                case "Xref":
                    // The tag holds the reference name, which FindIndex uses as the lookup key.
                    vdXref Xref = (vdXref)Doc.vdXrefRefs[Doc.vdXrefRefs.FindIndex(treeList.FocusedNode.Tag.ToString())];
                    Xref.Reload();
                    break;
                case "PdfEntity":
                    AldaVio.ES.Common.Logger.LogInformation("PdfEntity not supported!");
                    break;
            }
            RefreshButton_Click(sender, e);
        }

        private void RefreshButton_Click(object sender, System.EventArgs e)
        {
            if (Doc == null) return;
            treeList.BeginUpdate();
            treeList.Nodes.Clear();

            // The tree has one root for the document and one child per entry of vdXrefRefs, in
            // collection order. The move handlers rely on this, because Nodes[0].Nodes[k] is the
            // k-th reference.
            TreeListNode tmpNode = treeList.AppendNode(null, null);
            tmpNode.Tag = Doc.Name;
            tmpNode.SetValue(pathColumn, Doc.Name);
            tmpNode.SetValue(typeColumn, "vdDocument");
            for (int i = 0; i <= Doc.vdXrefRefs.Count - 1; i++)
            {
                TreeListNode node = treeList.AppendNode(null, tmpNode);
                // Entries flagged PdfXref are cast to vdPdfEntity and show FileName; all others
                // are cast to vdXref and show AbsolutePath.
                node.Tag = Doc.vdXrefRefs[i].Name;
                if (Doc.vdXrefRefs[i].PdfXref)
                {
                    vdPdfEntity tmpPdfEntity = (vdPdfEntity)Doc.vdXrefRefs[i];
                    node.SetValue(typeColumn, "PdfEntity");
                    node.SetValue(pathColumn, tmpPdfEntity.FileName);
                }
                else
                {
                    vdXref tmpXref = (vdXref)Doc.vdXrefRefs[i];
                    node.SetValue(typeColumn, "Xref");
                    node.SetValue(pathColumn, tmpXref.AbsolutePath);
                }
            }
            treeList.EndUpdate();
        }

        private void UnloadButton_Click(object sender, System.EventArgs e)
        {
            if (treeList.FocusedNode == null) return;
            if (treeList.FocusedNode.Tag == null) return;
            switch (Convert.ToString(treeList.FocusedNode.GetValue(typeColumn)))
            {
                case "Xref":
                    vdXref Xref = (vdXref)Doc.vdXrefRefs[Doc.vdXrefRefs.FindIndex(treeList.FocusedNode.Tag.ToString())];
                    Xref.Unload();
                    break;
                case "PdfEntity":
                    AldaVio.ES.Common.Logger.LogInformation("PdfEntity not supported!");
                    break;
            }
            RefreshButton_Click(sender, e);
        }

        private void MoveUpButton_Click(object sender, System.EventArgs e)
        {
            if (treeList.FocusedNode == null || treeList.FocusedNode.Tag == null) return;
            string activeFullPath = treeList.FocusedNode.Tag.ToString();

            // The root's tag is the document name, so the root does not move unless a reference
            // has the same name.
            if (Doc.vdXrefRefs.Contains(activeFullPath))
            {
                vdXrefRefCollection vdXrefRefs = Doc.vdXrefRefs;
                string RefA = vdXrefRefs[activeFullPath].ID;
                string RefB;
                // The first child goes to the start of the collection, and focus is put back on
                // the first child after the rebuild.
                if (treeList.FocusedNode.PrevNode == null)
                {
                    Doc.FireReferenceChangeEvents = true;
                    vdXrefRefs.moveToBeg(RefA);
                    Doc.FireReferenceChangeEvents = false;
                    RefreshButton_Click(sender, e);
                    treeList.SetFocusedNode(treeList.Nodes[0].Nodes[0]);
                }
                else
                {
                    // The focused reference is passed first and its previous sibling second; the
                    // down move passes them the other way round.
                    RefB = vdXrefRefs[treeList.FocusedNode.PrevNode.Tag.ToString()].ID;
                    Doc.FireReferenceChangeEvents = true; vdXrefRefs.moveTo(RefA, RefB);
                    Doc.FireReferenceChangeEvents = false; RefreshButton_Click(sender, e);
                }
            }
        }

        private void MoveDownButton_Click(object sender, System.EventArgs e)
        {
            if (treeList.FocusedNode == null || treeList.FocusedNode.Tag == null) return;
            string activeFullPath = treeList.FocusedNode.Tag.ToString();
            if (Doc.vdXrefRefs.Contains(activeFullPath))
            {
                if (treeList.FocusedNode.NextNode == null)
                {
                    Doc.FireReferenceChangeEvents = true;
                    Doc.vdXrefRefs.moveToEnd(Doc.vdXrefRefs[Doc.vdXrefRefs.FindIndex(activeFullPath)].ID);
                    Doc.FireReferenceChangeEvents = false;
                    RefreshButton_Click(sender, e);
                    // The last child gets focus first and then its parent, so focus ends on the
                    // root row.
                    treeList.SetFocusedNode(treeList.Nodes[0].Nodes[treeList.Nodes[0].Nodes.Count - 1]);
                    TreeListNode NewNode;
                    NewNode = treeList.FocusedNode;
                    treeList.SetFocusedNode(NewNode.ParentNode);
                }
                else
                {
                    string RefA = Doc.vdXrefRefs[activeFullPath].ID;
                    string RefB = Doc.vdXrefRefs[treeList.FocusedNode.NextNode.Tag.ToString()].ID;
                    Doc.FireReferenceChangeEvents = true;
                    if (treeList.FocusedNode.NextNode != null)
                        Doc.vdXrefRefs.moveTo(RefB, RefA);
                    Doc.FireReferenceChangeEvents = false;
                    RefreshButton_Click(sender, e);
                }
            }
        }

        private void ConfirmRename()
        {
            MessageBox.Show("'" + InitailNodeName + "'." + " Path will change to '" + "'.   Are You Sure You Want To Rename the Reference ?", "Applying Rename Reference", MessageBoxButtons.OKCancel);
        }

        private void RenameButton_Click(object sender, System.EventArgs e)
        {
            ConfirmRename();
        }

        // Updates the path values in the tree from the xrefs of the document.
        private void ApplyChanges(VectorDraw.Professional.vdObjects.vdDocument document)
        {
            foreach (vdXrefRef tmpXrefRef in Doc.vdXrefRefs)
            {
                // PDF underlays are skipped; only Xref rows have their path rewritten.
                if (tmpXrefRef.PdfXref != true)
                {
                    vdXref CrXref;
                    CrXref = (vdXref)tmpXrefRef;
                    AldaVio.ES.Common.Logger.LogInformation(CrXref.AbsolutePath);
                    AldaVio.ES.Common.Logger.LogInformation(CrXref.Name);
                    for (int i = 0; i <= treeList.Nodes.Count - 1; ++i)
                    {
                        string tmpS;
                        tmpS = "";
                        for (int j = 0; j <= treeList.Nodes[i].Nodes.Count - 1; ++j)
                        {
                            if (!string.Equals(Convert.ToString(treeList.Nodes[i].Nodes[j].Tag), CrXref.Name)) continue;
                            // "vdXref.Xref" is removed from the shown path before it is compared
                            // with AbsolutePath.
                            tmpS = Convert.ToString(treeList.Nodes[i].Nodes[j].GetValue(pathColumn)).Replace("vdXref.Xref", "");
                            if (tmpS != CrXref.AbsolutePath)
                                treeList.Nodes[i].Nodes[j].SetValue(pathColumn, CrXref.AbsolutePath);
                        }
                    }
                }
            }
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            ApplyChanges(Doc);
            // Show does not read this result; it returns true whatever way the dialog closes.
            this.DialogResult = DialogResult.Abort;
            Close();
        }

        public static bool Show(VectorDraw.Professional.vdObjects.vdDocument Doc, Workspace ws)
        {
            frmXrefManager form = new frmXrefManager();
            form.Doc = Doc;

            // The dialog opens only when the document has at least one reference. In every case
            // the form is disposed and Show returns true.
            if (Doc != null && Doc.vdXrefRefs.Count > 0)
            {
                // OnLoad turns the events off, so the caller's value is saved here and written
                // back afterwards.
                bool fireEvents = Doc.FireReferenceChangeEvents;
                form.ShowDialog();
                Doc.FireReferenceChangeEvents = fireEvents;
            }
            else
                MessageBox.Show("There is no xref that attached to the drawing.", "No Reference");

            form.Dispose();
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
