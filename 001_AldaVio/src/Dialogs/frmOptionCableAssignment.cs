using ControlUtilities;
using DevExpress.XtraEditors;
using AldaVio.FormPersistence;
using GlobalDAL;
using GlobalDAL.Classes;
using System;
using System.Windows.Forms;
using AldaVio.Enums;
using static AldaVio.Resources;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Dialogs
{
    public class frmOptionCableAssignment : XtraForm
    {
        private Workspace m_ws;
        /// <summary>
        /// Until a handler runs this stays NewNumber, the enum's zero value, so a caller reading it
        /// after any other close sees NewNumber.
        /// </summary>
        public frmOptionCableAssignment.CableOptions ReturnValue;
        public int SelectedIndex;
        private CableErrors m_errorMode;

        public void InitList(System.Collections.Generic.List<CableNoInfo> list)
        {
            // Ends bound to the caller's list itself. When a list is already bound, Clear empties
            // that earlier list before the swap.
            if (this.cableNoInfoBindingSource.DataSource == null)
            {
                System.Collections.Generic.List<CableNoInfo> dataSource = new System.Collections.Generic.List<CableNoInfo>();
                this.cableNoInfoBindingSource.DataSource = dataSource;
            }
            else
            {
                this.cableNoInfoBindingSource.Clear();
            }

            this.cableNoInfoBindingSource.DataSource = list;
        }

        public CableErrors ErrorMode
        {
            get
            {
                return this.m_errorMode;
            }
            set
            {
                this.m_errorMode = value;
                // Checking chkDoNotShowAgain here also covers the initial value, so callers set
                // ErrorMode after construction rather than touching the checkbox.
                if (this.m_errorMode == CableErrors.DefaultResolution)
                {
                    this.chkDoNotShowAgain.Checked = true;
                }
                else
                {
                    this.chkDoNotShowAgain.Checked = false;
                }
            }
        }

        public frmOptionCableAssignment(Workspace ws)
        {
            this.InitializeComponent();
            this.m_ws = ws;
        }
        
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            base.OnHelpButtonClicked(e);
            // Opens the help file's keyword index at this form's caption; renaming Text changes
            // the topic it lands on.
            Help.ShowHelp(this, StringConstants.HELP_FILE_PATH, HelpNavigator.KeywordIndex, this.Text);
            // Cancelling stops the default help-cursor mode after the file opens.
            e.Cancel = true;
        }
        
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            base.OnHelpRequested(hevent);
            Help.ShowHelp(this, StringConstants.HELP_FILE_PATH, HelpNavigator.KeywordIndex, this.Text);
            // Marked handled so the request does not also bubble up to the parent form.
            hevent.Handled = true;
        }
        
        protected override void OnLoad(System.EventArgs e)
        {
            // Runs before base.OnLoad, so it happens before any Load subscriber runs.
            FormStateManager.LoadFormState(this);
            base.OnLoad(e);
        }
        
        /// <summary>
        /// chkNewNumber's CheckedChanged runs this, so any toggle of that box closes the dialog.
        /// </summary>
        private void NewNumber_Click(object sender, System.EventArgs e)
        {
            this.ReturnValue = AldaVio.Dialogs.frmOptionCableAssignment.CableOptions.NewNumber;
            base.Close();
        }
        
        private void AllowDuplicates_Click(object sender, System.EventArgs e)
        {
            base.Close();
            this.ReturnValue = AldaVio.Dialogs.frmOptionCableAssignment.CableOptions.AllowDuplicates;
        }
        
        private void ShowInDatabase_Click(object sender, System.EventArgs e)
        {
            this.ReturnValue = AldaVio.Dialogs.frmOptionCableAssignment.CableOptions.ShowInDatabase;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowInDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.chkNewNumber = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoNotShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.gridDuplicates = new DevExpress.XtraGrid.GridControl();
            this.cableNoInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUniqueItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDoNotShowAgain = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNewNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowInDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotShowAgain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDuplicates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableNoInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDoNotShowAgain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowInDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnHelp);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.chkShowInDatabase);
            this.layoutControl1.Controls.Add(this.chkNewNumber);
            this.layoutControl1.Controls.Add(this.chkDoNotShowAgain);
            this.layoutControl1.Controls.Add(this.lblMessage);
            this.layoutControl1.Controls.Add(this.gridDuplicates);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(557, 270);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::AldaVio.Properties.Resources.CA_help_small;
            this.btnHelp.ImageOptions.ImageLocation = DevExpress.Utils.Locations.Left;
            this.btnHelp.Location = new System.Drawing.Point(455, 232);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 26);
            this.btnHelp.StyleController = this.layoutControl1;
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Click += new System.EventHandler(this.ShowInDatabase_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(12, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "C&ancel";
            // 
            // chkShowInDatabase
            // 
            this.chkShowInDatabase.Location = new System.Drawing.Point(12, 209);
            this.chkShowInDatabase.Name = "chkShowInDatabase";
            this.chkShowInDatabase.Properties.Caption = "Show Duplicates In &Database";
            this.chkShowInDatabase.Size = new System.Drawing.Size(533, 19);
            this.chkShowInDatabase.StyleController = this.layoutControl1;
            this.chkShowInDatabase.TabIndex = 3;
            this.chkShowInDatabase.CheckedChanged += new System.EventHandler(this.AllowDuplicates_Click);
            // 
            // chkNewNumber
            // 
            this.chkNewNumber.Location = new System.Drawing.Point(12, 186);
            this.chkNewNumber.Name = "chkNewNumber";
            this.chkNewNumber.Properties.Caption = "&Assign Duplicates With New Number";
            this.chkNewNumber.Size = new System.Drawing.Size(533, 19);
            this.chkNewNumber.StyleController = this.layoutControl1;
            this.chkNewNumber.TabIndex = 2;
            this.chkNewNumber.CheckedChanged += new System.EventHandler(this.NewNumber_Click);
            // 
            // chkDoNotShowAgain
            // 
            this.chkDoNotShowAgain.Location = new System.Drawing.Point(12, 163);
            this.chkDoNotShowAgain.Name = "chkDoNotShowAgain";
            this.chkDoNotShowAgain.Properties.Caption = "Do &not show this message again";
            this.chkDoNotShowAgain.Size = new System.Drawing.Size(533, 19);
            this.chkDoNotShowAgain.StyleController = this.layoutControl1;
            this.chkDoNotShowAgain.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(12, 116);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(533, 13);
            this.lblMessage.StyleController = this.layoutControl1;
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "Influx Wire Numbers already exist in database with different Installation specific" +
    "ations:";
            // 
            // gridDuplicates
            // 
            this.gridDuplicates.DataSource = this.cableNoInfoBindingSource;
            this.gridDuplicates.Location = new System.Drawing.Point(12, 143);
            this.gridDuplicates.MainView = this.gridView1;
            this.gridDuplicates.Name = "gridDuplicates";
            this.gridDuplicates.Size = new System.Drawing.Size(533, 2);
            this.gridDuplicates.TabIndex = 8;
            this.gridDuplicates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.gridDuplicates.Visible = false;
            // 
            // cableNoInfoBindingSource
            // 
            this.cableNoInfoBindingSource.AllowNew = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCableNo,
            this.colDescription,
            this.colIsUniqueItems,
            this.colEffectiveDate});
            this.gridView1.GridControl = this.gridDuplicates;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.ShowColumnSortMenu = false;
            this.gridView1.OptionsMenu.ShowFooterItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortMenu = false;
            this.gridView1.OptionsMenu.ShowSummaryItemMenu = false;
            this.gridView1.OptionsMenu.SummaryItemMenuShowCount = false;
            this.gridView1.OptionsView.AllowHtmlDrawGroups = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colCableNo
            // 
            this.colCableNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCableNo.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colCableNo.Caption = "Cable Number";
            this.colCableNo.FieldName = "CableNo";
            this.colCableNo.Name = "colCableNo";
            this.colCableNo.Visible = true;
            this.colCableNo.VisibleIndex = 0;
            this.colCableNo.Width = 110;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 200;
            // 
            // colIsUniqueItems
            // 
            this.colIsUniqueItems.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsUniqueItems.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colIsUniqueItems.Caption = "Unique Item";
            this.colIsUniqueItems.FieldName = "IsUniqueItems";
            this.colIsUniqueItems.Name = "colIsUniqueItems";
            this.colIsUniqueItems.Visible = true;
            this.colIsUniqueItems.VisibleIndex = 2;
            this.colIsUniqueItems.Width = 70;
            // 
            // colEffectiveDate
            // 
            this.colEffectiveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEffectiveDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colEffectiveDate.Caption = "Effective Date";
            this.colEffectiveDate.FieldName = "EffectiveDate";
            this.colEffectiveDate.Name = "colEffectiveDate";
            this.colEffectiveDate.Visible = true;
            this.colEffectiveDate.VisibleIndex = 3;
            this.colEffectiveDate.Width = 110;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colValue1,
            this.colValue2});
            this.gridView2.GridControl = this.gridDuplicates;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colValue1
            // 
            this.colValue1.AppearanceCell.Options.UseTextOptions = true;
            this.colValue1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colValue1.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colValue1.FieldName = "value1";
            this.colValue1.Name = "colValue1";
            this.colValue1.Visible = true;
            this.colValue1.VisibleIndex = 0;
            this.colValue1.Width = 80;
            // 
            // colValue2
            // 
            this.colValue2.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue2.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colValue2.FieldName = "value2";
            this.colValue2.Name = "colValue2";
            this.colValue2.Visible = true;
            this.colValue2.VisibleIndex = 1;
            this.colValue2.Width = 423;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDoNotShowAgain,
            this.layoutItemNewNumber,
            this.layoutItemShowInDatabase,
            this.layoutItemCancel,
            this.layoutItemHelp,
            this.emptySpaceItem1,
            this.layoutItemMessage,
            this.layoutItemGrid});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(557, 270);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemDoNotShowAgain
            // 
            this.layoutItemDoNotShowAgain.Control = this.chkDoNotShowAgain;
            this.layoutItemDoNotShowAgain.Location = new System.Drawing.Point(0, 151);
            this.layoutItemDoNotShowAgain.Name = "layoutItemDoNotShowAgain";
            this.layoutItemDoNotShowAgain.Size = new System.Drawing.Size(537, 23);
            this.layoutItemDoNotShowAgain.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDoNotShowAgain.TextVisible = false;
            // 
            // layoutItemNewNumber
            // 
            this.layoutItemNewNumber.Control = this.chkNewNumber;
            this.layoutItemNewNumber.Location = new System.Drawing.Point(0, 174);
            this.layoutItemNewNumber.Name = "layoutItemNewNumber";
            this.layoutItemNewNumber.Size = new System.Drawing.Size(537, 23);
            this.layoutItemNewNumber.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemNewNumber.TextVisible = false;
            // 
            // layoutItemShowInDatabase
            // 
            this.layoutItemShowInDatabase.Control = this.chkShowInDatabase;
            this.layoutItemShowInDatabase.Location = new System.Drawing.Point(0, 197);
            this.layoutItemShowInDatabase.Name = "layoutItemShowInDatabase";
            this.layoutItemShowInDatabase.Size = new System.Drawing.Size(537, 23);
            this.layoutItemShowInDatabase.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemShowInDatabase.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(0, 220);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(94, 30);
            this.layoutItemCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCancel.TextVisible = false;
            // 
            // layoutItemHelp
            // 
            this.layoutItemHelp.Control = this.btnHelp;
            this.layoutItemHelp.Location = new System.Drawing.Point(443, 220);
            this.layoutItemHelp.Name = "layoutItemHelp";
            this.layoutItemHelp.Size = new System.Drawing.Size(94, 30);
            this.layoutItemHelp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemHelp.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(94, 220);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(349, 30);
            // 
            // layoutItemMessage
            // 
            this.layoutItemMessage.Control = this.lblMessage;
            this.layoutItemMessage.Location = new System.Drawing.Point(0, 104);
            this.layoutItemMessage.Name = "layoutItemMessage";
            this.layoutItemMessage.Size = new System.Drawing.Size(537, 17);
            this.layoutItemMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemMessage.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridDuplicates;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 121);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(537, 30);
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextVisible = false;
            // 
            // frmOptionCableAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(557, 270);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionCableAssignment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotShowAgain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDuplicates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cableNoInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDoNotShowAgain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowInDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chkShowInDatabase;
        private DevExpress.XtraEditors.CheckEdit chkNewNumber;
        private DevExpress.XtraEditors.CheckEdit chkDoNotShowAgain;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDoNotShowAgain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNewNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShowInDatabase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMessage;
        private System.Windows.Forms.BindingSource cableNoInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCableNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUniqueItems;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colValue2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        internal DevExpress.XtraGrid.GridControl gridDuplicates;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;

        /// <summary>
        /// NewNumber must stay the first member, since an unset ReturnValue defaults to it.
        /// </summary>
        public enum CableOptions
        {
            NewNumber,
            AllowDuplicates,
            ShowInDatabase,
            Cancel
        }
    }
}
