using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.UI;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Design;
using DevExpress.XtraRichEdit.UserControls;
using System.Drawing.Drawing2D;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;
using System.Linq.Expressions;
using AldaVio.FormPersistence;
using AldaVio.FormPersistence.Configuration;
using DevExpress.XtraEditors;
using HelpProvider = AldaVio.Dialogs.HelpHelper;
using vdTextStyle = VectorDraw.Professional.vdPrimaries.vdTextstyle;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Ribbon dialog for one vdText entity. Only the text string typed in txtText is written back
    /// to the entity; the ribbon items are not copied to it here.
    /// </summary>
    public class frmTextEditEx : RibbonForm
    {
        private Workspace workspace;
        private VectorDraw.Professional.vdFigures.vdText textToEdit;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItemOK;
        private LayoutControlItem layoutControlItemCancel;
        private EmptySpaceItem emptySpaceItem1;
        private BarEditItem barEditItem1;
        private BarEditItem barEditItem2;
        private ChangeFontSizeItem changeFontSizeItem1;
        private BarCheckItem barCheckItem1;
        private BarCheckItem barCheckItem2;
        private BarCheckItem barCheckItem3;
        private BarCheckItem barCheckItem4;
        private BarEditItem barEditItem3;
        private BarEditItem barEditItem4;
        private BarEditItem barEditItem5;
        private DevExpress.XtraEditors.TextEdit txtText;
        private LayoutControlItem layoutControlItemText;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GALVAVIK.Controls.RepositoryItemGALVAVIKColorEdit repositoryItemGALVAVIKColorEdit1;
        private GALVAVIK.Controls.RepositoryItemGALVAVIKRotationEdit repositoryItemGALVAVIKRotationEdit1;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private CommonBar commonBar1;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RepositoryItemFontEdit repositoryItemFontEdit1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemColorEdit repositoryItemColorEdit1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private RibbonPageGroup ribbonPageGroup2;
        private BarCheckItem barCheckItem5;
        private BarCheckItem barCheckItem6;
        private BarCheckItem barCheckItem7;
        private BarCheckItem barCheckItem8;
        private BarCheckItem barCheckItem9;
        private BarCheckItem barCheckItem10;
        private BarCheckItem barCheckItem11;
        private BarCheckItem barCheckItem12;
        private RibbonPageGroup ribbonPageGroup3;
        private EmptySpaceItem emptySpaceItem2;
        private BarEditItem barEditItem6;
        private RepositoryItemSpinEdit repositoryItemSpinEdit4;

        #region "Constructors"

        /// <summary>
        /// Instantiates a new instance of the <see cref="frmTextEditEx"/> class.
        /// </summary>
        public frmTextEditEx()
        {
            InitializeComponent();
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // Help is shown first, then the base behaviour still runs.
            HelpProvider.ShowHelp(this);
            base.OnHelpButtonClicked(e);
        }
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            HelpProvider.ShowHelp(this);
            base.OnHelpRequested(hevent);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set after base.OnLoad so that it overrides anything applied while loading.
            this.TopMost = false;

            this.Icon = Helper.GetIconFromResource("textedit.ico");
        }

        private void TextPreview_Paint(object sender, PaintEventArgs e)
        {
            if (e.Graphics == null)
                return;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmTextEditEx"/> class.
        /// </summary>
        /// <param name="ws"> The configured <see cref="Workspace"/>.</param>
        /// <remarks>Use the TextToEdit property to set the text to edit.</remarks>
        public frmTextEditEx(
            Workspace ws)
        {
            InitializeComponent();
            workspace = ws;
            if (ws != null)
            {
                repositoryItemComboBox1.Items.Clear();
                var doc = ws.ActiveDocument;
                FillTextStyles(doc);
            }

            // Runs once so the height box follows the initial style. If no style is selected yet,
            // the lookup throws and the height stays unchanged.
            OnTextStyleChanged(repositoryItemComboBox1, null);
        }

        /// <summary>
        /// Gets or sets the text entity to edit.
        /// </summary>
        public VectorDraw.Professional.vdFigures.vdText TextToEdit
        {
            get { return textToEdit; }
            set
            {
                // Setting the property fills txtText straight away. Null stores null and leaves
                // the text box as it was.
                textToEdit = value;
                LoadText(value);
            }
        }

        private void FillTextStyles(vdDocument doc)
        {
            if (doc != null)
            {
                foreach (vdTextStyle textStyle in doc.TextStyles)
                {
                    // The combo keeps one entry per name even if several styles share a name.
                    if (!repositoryItemComboBox1.Items.Contains(textStyle.Name))
                    {
                        repositoryItemComboBox1.Items.Add(textStyle.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected style's height into barEditItem3. Any failure, such as a missing
        /// workspace or document or no selection, is caught and leaves the height unchanged.
        /// </summary>
        private void OnTextStyleChanged(object sender, EventArgs e)
        {
            try
            {
                var doc = workspace.ActiveDocument;
                var vdstyles = doc.TextStyles.FindName(this.barEditItem1.EditValue.ToString());

                // FindName gives null for an unknown name, and the height is then left alone.
                if (vdstyles != null)
                {
                    barEditItem3.EditValue = vdstyles.Height;
                }
            }
            catch
            {
            }
        }

        private void LoadText(VectorDraw.Professional.vdFigures.vdText text)
        {
            if (text == null)
                return;
            txtText.Text = text.TextString;
        }

        private VectorDraw.Professional.vdFigures.vdText ApplyText(DevExpress.XtraEditors.TextEdit edit)
        {
            // The count is saved, raised for the update, and then set back to the saved value in
            // finally rather than decremented. For example, 2 becomes 3 during the update and
            // returns to 2 even if UpdateEntity throws.
            int transactionCount = vcs.LibApplication.GetApplication().AsyncTransactionCount;
            try
            {
                vcs.LibApplication.GetApplication().AsyncTransactionCount++;
                // Loading is true only while the entity is written, and finally always resets it.
                this.workspace.Loading = true;
                if (this.textToEdit != null)
                {
                    this.textToEdit.TextString = edit.Text;
                    Helper.UpdateEntity(this.textToEdit, this.workspace.ActiveDocument);
                }
            }
            finally { this.workspace.Loading = false; vcs.LibApplication.GetApplication().AsyncTransactionCount = transactionCount; }
            // This is null when no text was ever assigned.
            return this.textToEdit;
        }

        private void OnApplyItemClick(object sender, ItemClickEventArgs e)
        {
            // Writes the text but leaves the dialog open; OnUpdateItemClick does the same.
            ApplyText(txtText);
        }

        private void OnCancelItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnUpdateItemClick(object sender, ItemClickEventArgs e)
        {
            ApplyText(txtText);
        }

        private void RedrawText(object sender, EventArgs e)
        {
            // Runs on every change to txtText. It only redraws the entity, because the typed text
            // reaches the entity only through ApplyText.
            if (this.textToEdit != null && this.workspace != null)
            {
                this.workspace.AsyncDrawEntity(this.textToEdit, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOK writes the text and then closes with OK through its DialogResult. btnCancel only
        /// closes, so no edit reaches the entity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.txtText = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItemText = new LayoutControlItem();
            this.layoutControlItemOK = new LayoutControlItem();
            this.layoutControlItemCancel = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.ribbonControl1 = new RibbonControl();
            this.barEditItem1 = new BarEditItem();
            this.barEditItem2 = new BarEditItem();
            this.barEditItem3 = new BarEditItem();
            this.barEditItem4 = new BarEditItem();
            this.barEditItem5 = new BarEditItem();
            this.barEditItem6 = new BarEditItem();
            this.changeFontSizeItem1 = new ChangeFontSizeItem();
            this.barCheckItem1 = new BarCheckItem();
            this.barCheckItem2 = new BarCheckItem();
            this.barCheckItem3 = new BarCheckItem();
            this.barCheckItem4 = new BarCheckItem();
            this.barCheckItem5 = new BarCheckItem();
            this.barCheckItem6 = new BarCheckItem();
            this.barCheckItem7 = new BarCheckItem();
            this.barCheckItem8 = new BarCheckItem();
            this.barCheckItem9 = new BarCheckItem();
            this.barCheckItem10 = new BarCheckItem();
            this.barCheckItem11 = new BarCheckItem();
            this.barCheckItem12 = new BarCheckItem();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new RepositoryItemSpinEdit();
            this.repositoryItemGALVAVIKColorEdit1 = new GALVAVIK.Controls.RepositoryItemGALVAVIKColorEdit();
            this.repositoryItemGALVAVIKRotationEdit1 = new GALVAVIK.Controls.RepositoryItemGALVAVIKRotationEdit();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemRichEditFontSizeEdit1 = new RepositoryItemRichEditFontSizeEdit();
            this.repositoryItemFontEdit1 = new RepositoryItemFontEdit();
            this.repositoryItemColorEdit1 = new RepositoryItemColorEdit();
            this.commonBar1 = new CommonBar();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new BarItem[] {
                this.barEditItem1,
                this.barEditItem2,
                this.changeFontSizeItem1,
                this.barCheckItem1,
                this.barCheckItem2,
                this.barCheckItem3,
                this.barCheckItem4,
                this.barCheckItem5,
                this.barCheckItem6,
                this.barCheckItem7,
                this.barCheckItem8,
                this.barCheckItem9,
                this.barCheckItem10,
                this.barCheckItem11,
                this.barCheckItem12,
                this.barEditItem3,
                this.barEditItem4,
                this.barEditItem5,
                this.barEditItem6});
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
                this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemComboBox1,
                this.repositoryItemComboBox2,
                this.repositoryItemComboBox3,
                this.repositoryItemSpinEdit1,
                this.repositoryItemSpinEdit2,
                this.repositoryItemSpinEdit3,
                this.repositoryItemSpinEdit4,
                this.repositoryItemGALVAVIKColorEdit1,
                this.repositoryItemGALVAVIKRotationEdit1,
                this.repositoryItemButtonEdit1,
                this.repositoryItemRichEditFontSizeEdit1,
                this.repositoryItemFontEdit1,
                this.repositoryItemColorEdit1});
            this.ribbonControl1.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.OnTextStyleChanged);
            this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = this.repositoryItemGALVAVIKColorEdit1;
            // 
            // changeFontSizeItem1
            // 
            this.changeFontSizeItem1.Edit = this.repositoryItemRichEditFontSizeEdit1;
            // 
            // barEditItem3
            // 
            this.barEditItem3.Edit = this.repositoryItemSpinEdit1;
            // 
            // barEditItem4
            // 
            this.barEditItem4.Edit = this.repositoryItemGALVAVIKRotationEdit1;
            // 
            // barEditItem5
            // 
            this.barEditItem5.Edit = this.repositoryItemSpinEdit2;
            // 
            // barEditItem6
            // 
            this.barEditItem6.Edit = this.repositoryItemSpinEdit4;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup1,
                this.ribbonPageGroup2,
                this.ribbonPageGroup3});
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.changeFontSizeItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCheckItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCheckItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCheckItem3);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCheckItem4);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem5);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem6);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem7);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem8);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem9);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem10);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem11);
            this.ribbonPageGroup2.ItemLinks.Add(this.barCheckItem12);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem3);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem4);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem5);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem6);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtText);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // txtText
            // 
            this.txtText.EditValueChanged += new System.EventHandler(this.RedrawText);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Click += delegate { this.ApplyText(this.txtText); };
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Text = "Cancel";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemText,
                this.emptySpaceItem2,
                this.emptySpaceItem1,
                this.layoutControlItemOK,
                this.layoutControlItemCancel});
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemText
            // 
            this.layoutControlItemText.Control = this.txtText;
            this.layoutControlItemText.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemText.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItemText.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.Size = new System.Drawing.Size(400, 26);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem1.Size = new System.Drawing.Size(240, 26);
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.btnOK;
            this.layoutControlItemOK.Location = new System.Drawing.Point(240, 50);
            this.layoutControlItemOK.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItemOK.TextVisible = false;
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.btnCancel;
            this.layoutControlItemCancel.Location = new System.Drawing.Point(320, 50);
            this.layoutControlItemCancel.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // frmTextEditEx
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnTrackingOperation(object sender, TrackingOperationEventArgs e)
        {
            e.Options.StopTracking();
        }
        #endregion


    }
}
