using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace AldaVio.TALDAREN.Forms
{
	public partial class frmNewBackBone
	{
		private DevExpress.XtraGrid.Views.Grid.GridView gvCableType;
		private System.Windows.Forms.RichTextBox rtbFrmComment;
		private DevExpress.XtraBars.BarButtonItem btnOldBackboneCompEdit;
		private DevExpress.XtraEditors.TextEdit NewCableID;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lcNewBackBone = new LayoutControl();
			this.LayoutControlGroup1 = new LayoutControlGroup();
			this.lueFromSys = new LookUpEdit();
			this.lueToSys = new LookUpEdit();
			this.leSelPrintSystem = new LookUpEdit();
			this.lueNewBackBoneType = new LookUpEdit();
			this.speNewBackboneSize = new SpinEdit();
			this.beManufacturer = new ButtonEdit();
			this.beDescription = new ButtonEdit();
			this.NewCableID = new TextEdit();
			this.cbeFromOutputMediaType = new ComboBoxEdit();
			this.cbeToInputMediaType = new ComboBoxEdit();
			this.cbEditVertical = new CheckEdit();
			this.cbEditHorizontal = new CheckEdit();
			this.sbtnCreate = new SimpleButton();
			this.sbtnUpdateInoutCount = new SimpleButton();
			this.grdAvailableCables = new DevExpress.XtraGrid.GridControl();
			this.gvAvailableCables = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOLD_ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOLD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOLD_DESCRIPTION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdLockCables = new DevExpress.XtraGrid.GridControl();
			this.gvLockCables = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvCableType = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.rtbFrmComment = new System.Windows.Forms.RichTextBox();
			this.BindingSourceAvailableCables = new BindingSource(this.components);
			this.BindingSourceLockCables = new BindingSource(this.components);
			this.BindingSourceSystems = new BindingSource(this.components);
			this.BindingSourceCables = new BindingSource(this.components);
			this.BarManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.Bar1 = new DevExpress.XtraBars.Bar();
			this.bsiMsg = new DevExpress.XtraBars.BarStaticItem();
			this.btnOldBackboneCompEdit = new DevExpress.XtraBars.BarButtonItem();
			this.ColorOverlay = new AldaVio.Graphical.GraphicalOverlay(this.components);
			this.tmrRefreshSourceLoc = new Timer(this.components);
			this.refreshDestLocTimer = new Timer(this.components);
			this.clearMessageTimer = new Timer(this.components);
			this.lgFree = new LayoutControlGroup();
			this.lciSizeBox = new LayoutControlItem();
			this.SuspendLayout();
			//
			// the system, type and size editors
			//
			this.lueFromSys.Name = "lueFromSys";
			this.lueFromSys.Properties.DisplayMember = "SysName";
			this.lueFromSys.Properties.ValueMember = "GUID";
			this.lueFromSys.EditValueChanged += new System.EventHandler(this.lueFromSys_EditValueChanged);
			this.lueToSys.Name = "lueToSys";
			this.lueToSys.Properties.DisplayMember = "SysName";
			this.lueToSys.Properties.ValueMember = "GUID";
			this.lueToSys.EditValueChanged += new System.EventHandler(this.lueToSys_EditValueChanged);
			this.leSelPrintSystem.Name = "leSelPrintSystem";
			this.leSelPrintSystem.Properties.DisplayMember = "SysName";
			this.leSelPrintSystem.Properties.ValueMember = "ID";
			this.lueNewBackBoneType.Name = "lueNewBackBoneType";
			this.lueNewBackBoneType.Properties.DisplayMember = "CableType";
			this.lueNewBackBoneType.Properties.ValueMember = "CableTypeID";
			this.lueNewBackBoneType.EditValueChanged += new System.EventHandler(this.lueNewBackBoneType_EditValueChanged);
			this.speNewBackboneSize.Name = "speNewBackboneSize";
			this.speNewBackboneSize.EditValue = 12;
			this.speNewBackboneSize.EditValueChanged += new System.EventHandler(this.speNewBackboneSize_EditValueChanged);
			this.beManufacturer.Name = "beManufacturer";
			this.beManufacturer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sbtnGoToExisted_Click_1);
			this.beDescription.Name = "beDescription";
			this.beDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sbtnGoToExisted_Click_2);
			this.NewCableID.Name = "NewCableID";
			this.cbeFromOutputMediaType.Name = "cbeFromOutputMediaType";
			this.cbeToInputMediaType.Name = "cbeToInputMediaType";
			this.cbEditVertical.Name = "cbEditVertical";
			this.cbEditVertical.Text = "Vertikal bearbeiten";
			this.cbEditVertical.CheckedChanged += new System.EventHandler(this.cbEditVertical_CheckedChanged);
			this.cbEditHorizontal.Name = "cbEditHorizontal";
			this.cbEditHorizontal.Text = "Horizontal bearbeiten";
			this.cbEditHorizontal.CheckedChanged += new System.EventHandler(this.cbEditHorizontal_CheckedChanged);
			this.sbtnCreate.Name = "sbtnCreate";
			this.sbtnCreate.Text = "Backbone anlegen";
			this.sbtnCreate.Click += new System.EventHandler(this.sbtnCreate_Click);
			this.sbtnUpdateInoutCount.Name = "sbtnUpdateInoutCount";
			this.sbtnUpdateInoutCount.Text = "Ein-/Ausgänge zählen";
			this.sbtnUpdateInoutCount.Click += new System.EventHandler(this.sbtnUpdateInoutCount_Click);
			//
			// the available and locked cables, the cable types, the comment
			//
			this.colOLD_ID.FieldName = "ID";
			this.colOLD_ID.Caption = "ID";
			this.colOLD_ID.Visible = true;
			this.colOLD_NO.FieldName = "Number";
			this.colOLD_NO.Caption = "Nummer";
			this.colOLD_NO.Visible = true;
			this.colOLD_DESCRIPTION.FieldName = "Description";
			this.colOLD_DESCRIPTION.Caption = "Beschreibung";
			this.colOLD_DESCRIPTION.Visible = true;
			this.gvAvailableCables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOLD_ID, this.colOLD_NO, this.colOLD_DESCRIPTION });
			this.gvAvailableCables.GridControl = this.grdAvailableCables;
			this.gvAvailableCables.FormatConditions.AddRange(new[] { new DevExpress.XtraGrid.StyleFormatCondition(), new DevExpress.XtraGrid.StyleFormatCondition() });
			this.gvAvailableCables.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvAvailableCables_CustomColumnSort);
			this.gvAvailableCables.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.AvailableCablesGrid_FocusedRowChanged);
			this.grdAvailableCables.MainView = this.gvAvailableCables;
			this.grdAvailableCables.Name = "grdAvailableCables";
			this.grdAvailableCables.Size = new Size(480, 110);
			this.grdAvailableCables.DataSource = this.BindingSourceAvailableCables;
			this.colID.FieldName = "ID";
			this.colID.Caption = "ID";
			this.colID.Visible = true;
			this.gvLockCables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colID });
			this.gvLockCables.GridControl = this.grdLockCables;
			this.gvLockCables.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvLockCables_SelectionChanged);
			this.grdLockCables.MainView = this.gvLockCables;
			this.grdLockCables.Name = "grdLockCables";
			this.grdLockCables.Size = new Size(480, 80);
			this.grdLockCables.DataSource = this.BindingSourceLockCables;
			this.rtbFrmComment.Name = "rtbFrmComment";
			this.rtbFrmComment.Size = new Size(480, 50);
			this.BindingSourceCables.PositionChanged += new System.EventHandler(this.BindingSourceCables_PositionChangedAndListChanged);
			this.BindingSourceCables.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BindingSourceCables_PositionChangedAndListChanged);
			//
			// the layout: editors with their captions, the grids and the comment below
			//
			this.lcNewBackBone.Dock = DockStyle.Fill;
			this.lcNewBackBone.Name = "lcNewBackBone";
			this.lcNewBackBone.Root = this.LayoutControlGroup1;
			this.LayoutControlGroup1.Name = "LayoutControlGroup1";
			this.lciSizeBox.Name = "lciSizeBox";
			this.lgFree.Name = "lgFree";
			foreach (var pair in new (Control, string)[] {
				(this.lueFromSys, "Von System"), (this.lueToSys, "Nach System"), (this.leSelPrintSystem, "Drucksystem"),
				(this.lueNewBackBoneType, "Kabeltyp"), (this.speNewBackboneSize, "Anzahl Ports"), (this.beManufacturer, "Hersteller"),
				(this.beDescription, "Beschreibung"), (this.NewCableID, "Kabel-ID"), (this.cbeFromOutputMediaType, "Ausgangsmedium"),
				(this.cbeToInputMediaType, "Eingangsmedium"), (this.cbEditVertical, ""), (this.cbEditHorizontal, ""),
				(this.grdAvailableCables, "Freie Backbones"), (this.grdLockCables, "Belegte Kabel"), (this.rtbFrmComment, "Kommentar"),
				(this.sbtnUpdateInoutCount, ""), (this.sbtnCreate, "") })
			{
				LayoutControlItem item = pair.Item1 == this.speNewBackboneSize ? this.lciSizeBox : new LayoutControlItem();
				this.lcNewBackBone.Controls.Add(pair.Item1);
				item.Control = pair.Item1;
				item.Text = pair.Item2;
				item.TextVisible = pair.Item2 != "";
				this.LayoutControlGroup1.Items.Add(item);
			}
			//
			// the status bar and the timers
			//
			this.BarManager1.Form = this;
			this.BarManager1.StatusBar = this.Bar1;
			this.Bar1.BarName = "Status";
			this.Bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.Bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.bsiMsg), new DevExpress.XtraBars.LinkPersistInfo(this.btnOldBackboneCompEdit) });
			this.BarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.Bar1 });
			this.BarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.bsiMsg, this.btnOldBackboneCompEdit });
			this.bsiMsg.Name = "bsiMsg";
			this.btnOldBackboneCompEdit.Caption = "Backbone bearbeiten";
			this.btnOldBackboneCompEdit.Name = "btnOldBackboneCompEdit";
			this.btnOldBackboneCompEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.ColorOverlay.Owner = this;
			this.tmrRefreshSourceLoc.Interval = 100;
			this.tmrRefreshSourceLoc.Tick += new System.EventHandler(this.tmrRefreshSourceLoc_Tick);
			this.refreshDestLocTimer.Interval = 100;
			this.refreshDestLocTimer.Tick += new System.EventHandler(this.RefreshDestLocTimer_Tick);
			this.clearMessageTimer.Interval = 5000;
			this.clearMessageTimer.Tick += new System.EventHandler(this.ClearMessageTimer_Tick);
			//
			// frmNewBackBone
			//
			this.ClientSize = new Size(640, 680);
			this.Controls.Add(this.lcNewBackBone);
			this.Name = "frmNewBackBone";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Neuer Backbone";
			this.FormClosing += new FormClosingEventHandler(this.frmNewBackBone_Closing);
			this.FormClosed += new FormClosedEventHandler(this.frmNewBackBone_Closing);
			this.ResumeLayout(false);
		}
	}
}
