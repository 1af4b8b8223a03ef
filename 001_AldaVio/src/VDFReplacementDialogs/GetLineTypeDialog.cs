using System;
using System.Drawing;
using DevExpress.XtraEditors;
using AldaVio.FormPersistence.Configuration;
using HelpHandler = AldaVio.Equipment_Library.HelpServices;

namespace AldaVio.VDFReplacementDialogs {
    /// <summary>
    /// Summary description for GetLinetypeDialog.
    /// </summary>
    public partial class GetLineTypeDialog : DevExpress.XtraEditors.XtraForm {
        public GetLineTypeDialog() {
            InitializeComponent();
        }

        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e) {
            base.OnHelpButtonClicked(e);
            HelpHandler.ShowTopic(this.Text);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }

        #region Fields Declaration

        private VectorDraw.Professional.vdObjects.vdDocument document;
        private string selectedName;
        private bool showByLayer = false;
        private bool isUpdating = false;
        private VectorDraw.Professional.vdPrimaries.vdTextstyle textStyle;
        private Workspace workspace;
        public string finalSelected = "";
        DevExpress.Skins.Skin skin;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Setting DialogResult closes the modal dialog after this handler; finalSelected stays
        /// empty unless the focused node holds a line type.
        /// </summary>
        private void okClick(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (this.treeList1.FocusedNode != null) {
                VectorDraw.Professional.vdPrimaries.vdLineType lineType = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as VectorDraw.Professional.vdPrimaries.vdLineType;
                if (lineType != null)
                    this.finalSelected = lineType.Name;
            }
        }

        /// <summary>
        /// Closing a modal dialog leaves DialogResult as Cancel, so Show returns null.
        /// </summary>
        private void cancelClick(object sender, System.EventArgs e) {
            this.Close();
        }


        /// <summary>
        /// Pixels per pattern unit so the pattern fits repeats times into width: dashes 0.5, -0.25,
        /// 0 give length 0.75, so width 150 with 3 repeats gives 150 / 2.25 ≈ 66.7. An empty or
        /// all-zero pattern gives 0.
        /// </summary>
        private double GetPreviewScale(VectorDraw.Professional.vdPrimaries.vdLineType lineType, double width, double repeats) {
            double length = GetPatternLength(lineType, 1.0);
            if (length <= 0 || repeats <= 0)
                return 0;
            return width / (length * repeats);
        }


        private double GetPatternLength(VectorDraw.Professional.vdPrimaries.vdLineType lineType, double scale) {
            double length = 0;
            // Gaps are negative, so absolute values are summed; dots of length 0 add nothing.
            for (int i = 0; i < lineType.Segments.Count; i++) {
                length = length + Math.Abs(lineType.Segments[i].DashLen) * scale;
            }
            return length;
        }

        private void GetLineTypeDialog_Load(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// ByLayer goes first so RemoveByLayerNode finds it at visible index 0; AddChildNodes must
        /// follow each append because it works on the last visible node.
        /// </summary>
        private void FillLineTypes() {

            this.treeList1.Nodes.Clear();
            VectorDraw.Professional.vdPrimaries.vdLineType a = new VectorDraw.Professional.vdPrimaries.vdLineType();
            a.Name = "ByLayer";
            DevExpress.XtraTreeList.Nodes.TreeListNode root = this.treeList1.AppendNode(a, null);
            this.AddChildNodes();

            a = new VectorDraw.Professional.vdPrimaries.vdLineType();
            a.Name = "ByBlock";
            DevExpress.XtraTreeList.Nodes.TreeListNode childroot = this.treeList1.AppendNode(a, null);
            this.AddChildNodes();

            foreach (VectorDraw.Professional.vdPrimaries.vdLineType lineType in document.LineTypes) {
                childroot = this.treeList1.AppendNode(lineType, null);
                this.AddChildNodes();
            }

            this.FocusSelectedNode();
            this.RemoveByLayerNode();
        }

        private void FocusSelectedNode() {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList1.GetNodeList()) {
                VectorDraw.Professional.vdPrimaries.vdLineType lineType = this.treeList1.GetDataRecordByNode(node) as VectorDraw.Professional.vdPrimaries.vdLineType;
                // Names are compared trimmed and case-sensitively; the first match wins, and a
                // null selectedName throws.
                if (lineType != null && lineType.Name.Trim() == selectedName.Trim()) {
                    this.treeList1.SetFocusedNode(node);
                    this.treeList1.FocusedNode.Selected = true;
                    this.treeList1.FocusedNode.Focused = true;
                    break;
                }
            }
        }
        #endregion
        #region helpers


        public static GetLineTypeDialog Show(VectorDraw.Professional.vdObjects.vdDocument Document, Workspace ws, string Selected, bool showBylayer) {
            GetLineTypeDialog ctrl = new GetLineTypeDialog();
            ctrl.workspace = ws;
            ctrl.Initialize(Document, Selected, showBylayer);
            // Set only after Initialize, so focus changes made while filling the tree are ignored
            // by treeList1_FocusedNodeChanged.
            ctrl.textStyle = ctrl.document.TextStyles.FindName("Standard");
            ctrl.skin = DevExpress.Skins.CommonSkins.GetSkin(ws.LookAndFeel);

            System.Windows.Forms.DialogResult result = ctrl.ShowDialog();

            return result == System.Windows.Forms.DialogResult.OK ?
                                        ctrl : null;
        }

        private void Initialize(VectorDraw.Professional.vdObjects.vdDocument document, string selected, bool showByLayer) {
            this.document = document;
            this.selectedName = selected;
            this.showByLayer = showByLayer;
            this.FillLineTypes();
        }

        private void AddChildNodes() {
            // Relies on the root just appended being the last visible node; the direct cast throws
            // if that node holds anything but a vdLineType.
            DevExpress.XtraTreeList.Nodes.TreeListNode Root = treeList1.GetNodeByVisibleIndex(this.treeList1.GetVisibleNodesCount() - 1);


            VectorDraw.Professional.vdPrimaries.vdLineType Typo = (VectorDraw.Professional.vdPrimaries.vdLineType)treeList1.GetDataRecordByNode(Root);

            DevExpress.XtraTreeList.Nodes.TreeListNode child = treeList1.AppendNode(Typo.Name, Root);
            DevExpress.XtraTreeList.Nodes.TreeListNode child2 = treeList1.AppendNode(Typo.Description, Root);

            // Tags tell the name row (1) from the description row (2); both rows hold strings, not
            // line types.
            child.Tag = 1;
            child2.Tag = 2;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList1.GetNodeList()) {
                VectorDraw.Professional.vdPrimaries.vdLineType lineType = this.treeList1.GetDataRecordByNode(node) as VectorDraw.Professional.vdPrimaries.vdLineType;
                if (lineType != null && lineType.Name.Trim() == selectedName.Trim()) {
                    this.treeList1.SetFocusedNode(node);
                    break;
                }
            }
        }

        private void RemoveByLayerNode() {
            // Removes visible index 0, which is ByLayer only because FillLineTypes appends it
            // first.
            if (this.treeList1.GetVisibleNodesCount() > 2) {
                if (showByLayer == false)
                    treeList1.Nodes.Remove(treeList1.GetNodeByVisibleIndex(0));
            }
        }
        #endregion
        #region  ListView Events

        private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {

        }
        private void listView1_DrawSubItem(object sender, System.Windows.Forms.DrawListViewSubItemEventArgs e) {

        }
        #endregion
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e) {
            if (e.Column != treeListColumn3) return;
            VectorDraw.Professional.vdPrimaries.vdLineType lineType = this.treeList1.GetDataRecordByNode(e.Node) as VectorDraw.Professional.vdPrimaries.vdLineType;
            // Child rows hold strings, so they keep default drawing.
            if (lineType == null) return;
            if (IsSpecialNode(e.Node) == true) {
                e.CellText = lineType.Name;
                return;
            }

            e.Handled = true;
            // The pattern is drawn 2 px inside the cell, on its vertical middle, three repeats
            // wide.
            Rectangle rect = e.Bounds;
            e.Graphics.FillRectangle(Brushes.White, rect);
            float y = rect.Top + (rect.Height / 2);
            double x = rect.Left + 2;
            double right = rect.Right - 2;
            double scale = GetPreviewScale(lineType, right - x, 3);
            // An empty or zero-length pattern is drawn as a solid line.
            if (scale <= 0) {
                e.Graphics.DrawLine(Pens.Black, (float)x, y, (float)right, y);
                return;
            }
            // scale > 0 means some segment has nonzero length, so each pass advances x and the
            // loop ends; end is clamped to right.
            while (x < right) {
                for (int i = 0; i < lineType.Segments.Count && x < right; i++) {
                    double dash = lineType.Segments[i].DashLen;
                    double end = Math.Min(x + Math.Abs(dash) * scale, right);
                    // Positive lengths are dashes, zero is a 1 px dot, and negative is a gap left
                    // white.
                    if (dash > 0)
                        e.Graphics.DrawLine(Pens.Black, (float)x, y, (float)end, y);
                    else if (dash == 0)
                        e.Graphics.DrawLine(Pens.Black, (float)x, y, (float)x + 1, y);
                    x = end;
                }
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
            // SetFocusedNode raises this event again; the flag stops the recursion and is cleared
            // even when an exception is swallowed.
            if (isUpdating == true) return;
            if (this.textStyle == null) return;
            try {
                isUpdating = true;
                DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeList1.FocusedNode;
                // Focusing a name or description row moves focus to its line type, so okClick
                // reads a vdLineType.
                if (node != null && node.ParentNode != null) {
                    this.treeList1.SetFocusedNode(node.ParentNode);
                }
            }
            catch (Exception) {
            }
            isUpdating = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void persistence_TrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e) {

        }

        private bool IsSpecialNode(DevExpress.XtraTreeList.Nodes.TreeListNode node) {
            VectorDraw.Professional.vdPrimaries.vdLineType lineType = this.treeList1.GetDataRecordByNode(node) as VectorDraw.Professional.vdPrimaries.vdLineType;
            if (lineType == null)
                return false;
            return string.Equals(lineType.Name, "ByLayer", StringComparison.OrdinalIgnoreCase) ||
                        string.Equals(lineType.Name, "ByBlock", StringComparison.OrdinalIgnoreCase);
        }
    }
}
