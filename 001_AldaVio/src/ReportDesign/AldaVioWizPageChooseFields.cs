/*
 * Runs a report-wizard page where the user copies or moves field names from a pool list into a
 * grouping list and a sorting list, and sets a summary-band check box, a page orientation and a
 * data-or-layout choice. OnSetActive drives the page: for tabular reports it adds three boolean
 * parameters through the runner, refills the pool, sets the summary check box and then refreshes
 * the wizard buttons. Picture-box clicks and drag drops shift items between the lists through
 * SelectItems, which copies, and MoveItems, which moves. The lastContainer field remembers the
 * list of the last drop, and the picture boxes' drag-enter handlers read it to decide whether a
 * drag is accepted.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using System.Collections;
using AldaVio.ES.Enums;

namespace AldaVio.ReportDesign
{
	/// <summary>
	/// Summary description for AldaVioWizPageChooseFields.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public partial class AldaVioWizPageChooseFields : InteriorWizardPage
	{
		#region Private Field List

		private ListView liFieldsPool, liFieldsSorting, liFieldsGroup, liFieldsGeneral;
		private ColumnHeader chFieldsPool, chFieldsSorting, chFieldsGroup, chFieldsGeneral;
		private System.Windows.Forms.Label leFieldsPool;
		private System.Windows.Forms.Label leFieldsGroup;
		private System.Windows.Forms.Label leFieldsSorting;
		private System.Windows.Forms.Label leFieldsFields;
		private System.Windows.Forms.PictureBox picAddAll;
		private System.Windows.Forms.PictureBox picRemove;
		private System.Windows.Forms.PictureBox picUp;
		private System.Windows.Forms.PictureBox picDown;
		private System.Windows.Forms.PictureBox picAdd;
		private System.Windows.Forms.PictureBox picRemoveAll;
		private ImageList imageList1;
		private CheckBox chkCreateSummaryBand;
		private GroupBox groupDataOrLayout;
		private RadioButton rbData;
		private RadioButton rbLayout;
		private GroupControl groupPageOrientation;
		private RadioButton rbPortrait;
		private RadioButton rbLandscape;
		private System.ComponentModel.IContainer components=null;
		#endregion
        private AldaVioReportType reportType;
		#region Designer Support
		public AldaVioWizPageChooseFields(XRWizardRunnerBase runner) : base(runner)
		{
			InitializeComponent();
			// Splits the page width into two equal columns, less margins and the arrow-button
			// strip; with the designer width of 519 and picAdd width of 24 this gives (519 - 8 -
			// 24 - 10) / 2 = 238 by integer division.
			chFieldsPool.Width = chFieldsSorting.Width = 
				chFieldsGroup.Width = chFieldsGeneral.Width = 
				(Width - 2 * 4 - picAdd.Width - 10) / 2;
            // Replaces the label text set in InitializeComponent, so this constructor shows the
            // English label.
            leFieldsPool.Text = "Available fields:";		
            StartOpeningAnimationTimerEnabled = Runner.OnPageLoad;
		}

        /// <summary>
        /// Builds the controls only; the column sizing and all runner-based setup are skipped, so
        /// Runner is never read on this path.
        /// </summary>
        AldaVioWizPageChooseFields()
		{
            InitializeComponent();
		}		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit dispose; the finalizer path leaves
			// them to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AldaVioWizPageChooseFields));
            this.leFieldsPool = new System.Windows.Forms.Label();
            this.picAddAll = new System.Windows.Forms.PictureBox();
            this.picRemove = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.picRemoveAll = new System.Windows.Forms.PictureBox();
            this.leFieldsGroup = new System.Windows.Forms.Label();
            this.leFieldsSorting = new System.Windows.Forms.Label();
            this.leFieldsFields = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chkCreateSummaryBand = new System.Windows.Forms.CheckBox();
            this.groupDataOrLayout = new System.Windows.Forms.GroupBox();
            this.rbData = new System.Windows.Forms.RadioButton();
            this.rbLayout = new System.Windows.Forms.RadioButton();
            this.groupPageOrientation = new DevExpress.XtraEditors.GroupControl();
            this.rbPortrait = new System.Windows.Forms.RadioButton();
            this.rbLandscape = new System.Windows.Forms.RadioButton();
            this.chFieldsPool = new System.Windows.Forms.ColumnHeader();
            this.chFieldsSorting = new System.Windows.Forms.ColumnHeader();
            this.chFieldsGroup = new System.Windows.Forms.ColumnHeader();
            this.chFieldsGeneral = new System.Windows.Forms.ColumnHeader();
            this.liFieldsPool = new System.Windows.Forms.ListView();
            this.liFieldsSorting = new System.Windows.Forms.ListView();
            this.liFieldsGroup = new System.Windows.Forms.ListView();
            this.liFieldsGeneral = new System.Windows.Forms.ListView();
            this.liFieldsPool.Columns.Add(this.chFieldsPool);
            this.liFieldsSorting.Columns.Add(this.chFieldsSorting);
            this.liFieldsGroup.Columns.Add(this.chFieldsGroup);
            this.liFieldsGeneral.Columns.Add(this.chFieldsGeneral);
            this.liFieldsPool.Name = "liFieldsPool";
            this.liFieldsSorting.Name = "liFieldsSorting";
            this.liFieldsGroup.Name = "liFieldsGroup";
            this.liFieldsGeneral.Name = "liFieldsGeneral";
            ((System.ComponentModel.ISupportInitialize)(this.picAddAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemoveAll)).BeginInit();
            this.groupDataOrLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupPageOrientation)).BeginInit();
            this.groupPageOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // leFieldsPool
            // 
            this.leFieldsPool.Location = new System.Drawing.Point(4, 8);
            this.leFieldsPool.Name = "leFieldsPool";
            this.leFieldsPool.Size = new System.Drawing.Size(129, 16);
            this.leFieldsPool.TabIndex = 0;
            this.leFieldsPool.Text = "Dostupné položky:";
            this.leFieldsPool.UseMnemonic = false;
            // 
            // picAddAll
            // 
            this.picAddAll.Image = ((System.Drawing.Image)(resources.GetObject("picAddAll.Image")));
            this.picAddAll.Location = new System.Drawing.Point(268, 21);
            this.picAddAll.Name = "picAddAll";
            this.picAddAll.Size = new System.Drawing.Size(24, 26);
            this.picAddAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAddAll.TabIndex = 8;
            this.picAddAll.TabStop = false;
            this.picAddAll.Click += new System.EventHandler(this.picAddAll_Click);
            // 
            // picRemove
            // 
            this.picRemove.Image = ((System.Drawing.Image)(resources.GetObject("picRemove.Image")));
            this.picRemove.Location = new System.Drawing.Point(268, 51);
            this.picRemove.Name = "picRemove";
            this.picRemove.Size = new System.Drawing.Size(24, 26);
            this.picRemove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRemove.TabIndex = 9;
            this.picRemove.TabStop = false;
            this.picRemove.Click += new System.EventHandler(this.picRemove_Click);
            // 
            // picUp
            // 
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.Location = new System.Drawing.Point(268, 82);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(24, 26);
            this.picUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUp.TabIndex = 10;
            this.picUp.TabStop = false;
            this.picUp.Click += new System.EventHandler(this.picUp_Click);
            // 
            // picDown
            // 
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(268, 112);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(24, 26);
            this.picDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDown.TabIndex = 11;
            this.picDown.TabStop = false;
            this.picDown.Click += new System.EventHandler(this.picDown_Click);
            // 
            // picAdd
            // 
            this.picAdd.Image = ((System.Drawing.Image)(resources.GetObject("picAdd.Image")));
            this.picAdd.Location = new System.Drawing.Point(268, 291);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(24, 26);
            this.picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAdd.TabIndex = 12;
            this.picAdd.TabStop = false;
            this.picAdd.Click += new System.EventHandler(this.picAdd_Click);
            // 
            // picRemoveAll
            // 
            this.picRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("picRemoveAll.Image")));
            this.picRemoveAll.Location = new System.Drawing.Point(268, 321);
            this.picRemoveAll.Name = "picRemoveAll";
            this.picRemoveAll.Size = new System.Drawing.Size(24, 26);
            this.picRemoveAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRemoveAll.TabIndex = 13;
            this.picRemoveAll.TabStop = false;
            this.picRemoveAll.Click += new System.EventHandler(this.picRemoveAll_Click);
            // 
            // leFieldsGroup
            // 
            this.leFieldsGroup.Location = new System.Drawing.Point(352, 8);
            this.leFieldsGroup.Name = "leFieldsGroup";
            this.leFieldsGroup.Size = new System.Drawing.Size(129, 16);
            this.leFieldsGroup.TabIndex = 15;
            this.leFieldsGroup.Text = "Vlastnosti sestav:";
            this.leFieldsGroup.UseMnemonic = false;
            // 
            // leFieldsSorting
            // 
            this.leFieldsSorting.Location = new System.Drawing.Point(352, 176);
            this.leFieldsSorting.Name = "leFieldsSorting";
            this.leFieldsSorting.Size = new System.Drawing.Size(164, 16);
            this.leFieldsSorting.TabIndex = 16;
            this.leFieldsSorting.Text = "Seřadit podle:";
            this.leFieldsSorting.UseMnemonic = false;
            // 
            // leFieldsFields
            // 
            this.leFieldsFields.Location = new System.Drawing.Point(352, 328);
            this.leFieldsFields.Name = "leFieldsFields";
            this.leFieldsFields.Size = new System.Drawing.Size(129, 16);
            this.leFieldsFields.TabIndex = 18;
            this.leFieldsFields.Text = "Přidané položky:";
            this.leFieldsFields.UseMnemonic = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // chkCreateSummaryBand
            // 
            this.chkCreateSummaryBand.Location = new System.Drawing.Point(352, 56);
            this.chkCreateSummaryBand.Name = "chkCreateSummaryBand";
            this.chkCreateSummaryBand.Size = new System.Drawing.Size(252, 24);
            this.chkCreateSummaryBand.TabIndex = 19;
            this.chkCreateSummaryBand.Text = "Create a &summary band";
            this.chkCreateSummaryBand.CheckedChanged += new System.EventHandler(this.chkCreateSummaryBand_CheckedChanged);
            // 
            // groupDataOrLayout
            // 
            this.groupDataOrLayout.Controls.Add(this.rbData);
            this.groupDataOrLayout.Controls.Add(this.rbLayout);
            this.groupDataOrLayout.Location = new System.Drawing.Point(352, 120);
            this.groupDataOrLayout.Name = "groupDataOrLayout";
            this.groupDataOrLayout.Size = new System.Drawing.Size(138, 48);
            this.groupDataOrLayout.TabIndex = 20;
            this.groupDataOrLayout.TabStop = false;
            this.groupDataOrLayout.Text = "Group 1";
            // 
            // rbData
            // 
            this.rbData.Checked = true;
            this.rbData.Location = new System.Drawing.Point(16, 16);
            this.rbData.Name = "rbData";
            this.rbData.TabIndex = 0;
            this.rbData.TabStop = true;
            this.rbData.Text = "&Data";
            this.rbData.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
            // 
            // rbLayout
            // 
            this.rbLayout.Location = new System.Drawing.Point(68, 16);
            this.rbLayout.Name = "rbLayout";
            this.rbLayout.TabIndex = 1;
            this.rbLayout.Text = "&Layout";
            // 
            // groupPageOrientation
            // 
            this.groupPageOrientation.Controls.Add(this.rbPortrait);
            this.groupPageOrientation.Controls.Add(this.rbLandscape);
            this.groupPageOrientation.Location = new System.Drawing.Point(352, 88);
            this.groupPageOrientation.Name = "groupPageOrientation";
            this.groupPageOrientation.Size = new System.Drawing.Size(138, 48);
            this.groupPageOrientation.TabIndex = 21;
            this.groupPageOrientation.TabStop = false;
            this.groupPageOrientation.Text = "Page Orientation";
            // 
            // rbPortrait
            // 
            this.rbPortrait.Checked = true;
            this.rbPortrait.Location = new System.Drawing.Point(16, 16);
            this.rbPortrait.Name = "rbPortrait";
            this.rbPortrait.TabIndex = 1;
            this.rbPortrait.TabStop = true;
            this.rbPortrait.Text = "&Portrait";
            // 
            // rbLandscape
            // 
            this.rbLandscape.Location = new System.Drawing.Point(68, 16);
            this.rbLandscape.Name = "rbLandscape";
            this.rbLandscape.TabIndex = 2;
            this.rbLandscape.Text = "L&andscape";
            // 
            // chFieldsPool
            // 
            this.chFieldsPool.Text = "";
            this.chFieldsPool.Width = 115;
            // 
            // chFieldsSorting
            // 
            this.chFieldsSorting.Text = "";
            this.chFieldsSorting.Width = 115;
            // 
            // chFieldsGroup
            // 
            this.chFieldsGroup.Text = "";
            this.chFieldsGroup.Width = 115;
            // 
            // chFieldsGeneral
            // 
            this.chFieldsGeneral.Text = "";
            this.chFieldsGeneral.Width = 115;
            // 
            // AldaVioWizPageChooseFields
            // 
            this.Controls.Add(this.groupPageOrientation);
            this.Controls.Add(this.groupDataOrLayout);
            this.Controls.Add(this.chkCreateSummaryBand);
            this.Controls.Add(this.leFieldsGroup);
            this.Controls.Add(this.leFieldsFields);
            this.Controls.Add(this.leFieldsSorting);
            this.Controls.Add(this.leFieldsPool);
            this.Controls.Add(this.picAdd);
            this.Controls.Add(this.picRemoveAll);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.Controls.Add(this.picRemove);
            this.Controls.Add(this.picAddAll);
            this.Controls.Add(this.liFieldsPool);
            this.Controls.Add(this.liFieldsSorting);
            this.Controls.Add(this.liFieldsGroup);
            this.Controls.Add(this.liFieldsGeneral);
            this.Name = "AldaVioWizPageChooseFields";
            this.Size = new System.Drawing.Size(519, 376);
            ((System.ComponentModel.ISupportInitialize)(this.picAddAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemoveAll)).EndInit();
            this.groupDataOrLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupPageOrientation)).EndInit();
            this.groupPageOrientation.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clears all four lists before refilling, so repeated activations never stack pool
		/// entries; the report-type fields come first, then the data-table columns when TableInfo
		/// is set.
		/// </summary>
		private void InitFields() 
		{
			liFieldsPool.Items.Clear();
			liFieldsSorting.Items.Clear();
			liFieldsGroup.Items.Clear();
			liFieldsGeneral.Items.Clear();

			foreach (string i in GetFields(reportType))
			{
				liFieldsPool.Items.Add(new ListViewItem(i));
			}

			if (Runner.TableInfo != null)
			{
				foreach (DataColumnInfo column in Runner.TableInfo.Columns)
				{
					liFieldsPool.Items.Add(new ListViewItem(column.Name));
				}
			}
		}
        
		/// <summary>
		/// Clones each indexed pool item into the target, so the pool keeps its entries and adding
		/// the same field twice gives two copies in the target.
		/// </summary>
		private void SelectItems(ListView pLstAvailable, ListView pLstSelected, ArrayList pSelectedItemsIndexes)
		{
			for (int i = 0; i < pSelectedItemsIndexes.Count; i++)
			{
                // The index list is an untyped ArrayList, so each element is unboxed back to int
                // before it indexes the source list.
                pLstSelected.Items.Add((ListViewItem)pLstAvailable.Items[(int)pSelectedItemsIndexes[i]].Clone());
			}
		}

		/// <summary>
		/// Transfers the item objects themselves, so they leave the source list rather than being
		/// duplicated.
		/// </summary>
		private void MoveItems(ListView pLstAvailable, ListView pLstSelected)
		{
			foreach (ListViewItem item in pLstAvailable.Items)
			{
				if (item.Selected == true)
				{
					pLstAvailable.Items.Remove(item);
					pLstSelected.Items.Add(item);
				}
			}
		}

		#region Pic events handlers
        /// <summary>
        /// Copies the selected pool items into the grouping list, not the sorting list.
        /// </summary>
        private void picAddAll_Click(object sender, EventArgs e)
        {
			SelectItems(liFieldsPool, liFieldsGroup, this.GetIndexListFromSelectedItems(liFieldsPool));
            picAddAll.Invalidate();
        }

        private void picRemove_Click(object sender, EventArgs e)
        {
			MoveItems(liFieldsGroup, liFieldsPool);
            picRemove.Invalidate();
        }

        /// <summary>
        /// Example: with A, B, C and C selected at index 2, C is removed and reinserted at index 1,
        /// giving A, C, B; a selection at index 0 or no selection returns at once.
        /// </summary>
        private void picUp_Click(object sender, EventArgs e)
        {
        	if (liFieldsGroup.SelectedItems.Count < 1 || 
				liFieldsGroup.SelectedItems[0].Index == 0)
				return;

			int		intIndex = liFieldsGroup.SelectedItems[0].Index;
			ListViewItem itmSelected=(ListViewItem)liFieldsGroup.Items[intIndex].Clone();

			liFieldsGroup.Items.RemoveAt(intIndex);
			liFieldsGroup.Items.Insert(intIndex - 1, itmSelected);
            picUp.Invalidate();
        }

        /// <summary>
        /// Mirrors picUp_Click, but the guard is inverted, so the last item or an empty selection
        /// falls through to the repaint without moving anything.
        /// </summary>
        private void picDown_Click(object sender, EventArgs e)
        {
            if (liFieldsGroup.SelectedItems.Count > 0 &&
			    liFieldsGroup.SelectedItems[0].Index != liFieldsGroup.Items.Count-1)
            {       
			    int	intIndex = liFieldsGroup.SelectedItems[0].Index;
                ListViewItem itmSelected = (ListViewItem)liFieldsGroup.Items[intIndex].Clone();

                liFieldsGroup.Items.RemoveAt(intIndex);
                liFieldsGroup.Items.Insert(intIndex + 1, itmSelected);
            }
            picDown.Invalidate();
        }

        /// <summary>
        /// Copies the selected pool items into the sorting list.
        /// </summary>
        private void picAdd_Click(object sender, EventArgs e)
        {
			SelectItems(liFieldsPool, liFieldsSorting, GetIndexListFromSelectedItems(liFieldsPool));
            picAdd.Invalidate();
        }

        /// <summary>
        /// Selects every sorting item first, because MoveItems only transfers selected items; the
        /// whole sorting list therefore returns to the pool.
        /// </summary>
        private void picRemoveAll_Click(object sender, EventArgs e)
        {
			foreach (ListViewItem item in liFieldsSorting.Items)
			{
				item.Selected = true;
			}
			MoveItems(liFieldsSorting, liFieldsPool);
            picRemoveAll.Invalidate();
        }

        private void liFieldsPool_ItemDrag(object sender, ItemDragEventArgs e)
        {
        	if (sender == liFieldsPool)
        		DoDragDrop(e.Item, DragDropEffects.Move);
        }

        #endregion

        #region Drag'n'Drop Service
        /// <summary>
        /// Holds the Name of the list that last received a drop; the picture-box drag-enter
        /// handlers compare it with literal list names, so renaming a list changes their behaviour.
        /// </summary>
        private string lastContainer = "";
        private static void ClearListView(ListView pLstBox)
        {
            for (int j = 0; j < pLstBox.Items.Count; j++)
            {
                pLstBox.Items[j].Selected = false;
            }
        }

        /// <summary>
        /// The sender argument is not used; only the data format matters, and when no ListViewItem
        /// is present the effect is left unchanged.
        /// </summary>
        private static void liFields_DragEnter(ListView sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Each target list decides the transfer: the pool takes back sorting items, the sorting
        /// and grouping lists copy the selected pool items, and the general list takes items moved
        /// out of the grouping list.
        /// </summary>
        private void liFields_DragDrop(object sender, DragEventArgs e)
        {
        	if (sender == liFieldsPool)
				MoveItems(liFieldsSorting, liFieldsPool);
			else if (sender == liFieldsSorting)
				SelectItems(liFieldsPool, liFieldsSorting, GetIndexListFromSelectedItems(liFieldsPool));
            else if (sender == liFieldsGroup)
				SelectItems(liFieldsPool, liFieldsGroup, GetIndexListFromSelectedItems(liFieldsPool));
            else if (sender == liFieldsGeneral)
				MoveItems(liFieldsGroup, liFieldsGeneral);

        	lastContainer = ((ListView)sender).Name;
        }

        /// <summary>
        /// A drag onto the add button is refused right after a drop into the sorting list;
        /// otherwise the ListViewItem check decides.
        /// </summary>
        private void picAdd_DragEnter(object sender, DragEventArgs e)
        {
            if (lastContainer == "liFieldsSorting")
                e.Effect = DragDropEffects.None;
            else
                liFields_DragEnter(this.liFieldsPool, e);
        }

		private void picAddAll_DragEnter(object sender, DragEventArgs e)
		{
			liFields_DragEnter(this.liFieldsPool, e);
		}

        /// <summary>
        /// Checks the grouping list only when it took the last drop and the sorting list otherwise;
        /// both calls share the same format check, so only the effect applies.
        /// </summary>
        private void picRemove_DragEnter(object sender, DragEventArgs e)
        {
            if (lastContainer == "liFieldsGroup")
                liFields_DragEnter(this.liFieldsGroup, e);
            else
                liFields_DragEnter(this.liFieldsSorting, e);
        }

        private void picRemoveAll_DragEnter(object sender, DragEventArgs e)
        {
            if (lastContainer == "liFieldsGroup")
                liFields_DragEnter(this.liFieldsGroup, e);
            else
                liFields_DragEnter(this.liFieldsSorting, e);
        }

        /// <summary>
        /// Reordering applies only to the grouping list, so a drag is refused after a drop into the
        /// sorting list.
        /// </summary>
        private void picUp_DragEnter(object sender, DragEventArgs e)
        {
            if (lastContainer == "liFieldsSorting")
                e.Effect = DragDropEffects.None;
            else
                liFields_DragEnter(this.liFieldsGroup, e);
        }

        private void picDown_DragEnter(object sender, DragEventArgs e)
        {
            if (lastContainer == "liFieldsSorting")
                e.Effect = DragDropEffects.None;
            else
                liFields_DragEnter(this.liFieldsGroup, e);
        }
        #endregion

		private bool HandleWizardCancelCore()
		{
			return true;
		}

		protected override string OnWizardBack()
        {
			return base.OnWizardBack();
        }

		protected override string OnWizardNext()
		{
            return base.OnWizardNext();
		}

		protected override bool OnWizardFinish()
		{
			return true;
		}

		private void CheckGroupCreateBand()
		{
			// The chained assignment gives Checked and Enabled the same value, so enabling the box
			// also ticks it; it is true only for tabular reports with at least one sorting or
			// grouping item.
			chkCreateSummaryBand.Checked = 
				chkCreateSummaryBand.Enabled =
				(reportType == AldaVioReportType.Tabular && ( liFieldsSorting.Items.Count > 0 || liFieldsGroup.Items.Count > 0 ));

		}

		protected override bool OnSetActive()
        {
            // The three parameters are added before CheckGroupCreateBand runs; a change to the
            // check box raises the handler that looks up the Summary parameter by name.
            if (reportType == AldaVioReportType.Tabular)
            {
                DevExpress.XtraReports.Parameters.Parameter summary = new DevExpress.XtraReports.Parameters.Parameter();
                summary.Type = typeof(bool);
                summary.Name = "Summary";
                Runner.SetParameter(summary);
                Runner.AddParameterToReport(summary);
                
                DevExpress.XtraReports.Parameters.Parameter portraitlandscape = new DevExpress.XtraReports.Parameters.Parameter();
                portraitlandscape.Type = typeof(bool);
                portraitlandscape.Name = "PortraitLandscape";
                Runner.SetParameter(portraitlandscape);
                Runner.AddParameterToReport(portraitlandscape);

                DevExpress.XtraReports.Parameters.Parameter dataorlayout = new DevExpress.XtraReports.Parameters.Parameter();
                dataorlayout.Type = typeof(bool);
                dataorlayout.Name = "ReadOnly";
                Runner.SetParameter(dataorlayout);
                Runner.AddParameterToReport(dataorlayout);
            }

            if (reportType == AldaVioReportType.Tabular)
            {
                InitFields();
                this.CheckGroupCreateBand();
            }
            UpdateWizardButtons();
			return true;
		}

		/// <summary>
		/// Next needs at least one sorting or grouping field for tabular reports; Finish has the
		/// same condition and also stays off while the runner's OnPageLoad flag is set.
		/// </summary>
		protected override void UpdateWizardButtons()
		{
            EnableButton(WizardButton.Next, liFieldsSorting.Items.Count != 0 || liFieldsGroup.Items.Count != 0 || reportType != AldaVioReportType.Tabular);
			EnableButton(WizardButton.Finish, !Runner.OnPageLoad && (liFieldsSorting.Items.Count != 0 || liFieldsGroup.Items.Count != 0 || reportType != AldaVioReportType.Tabular));
		}

        /// <summary>
        /// Keeps the Summary report parameter equal to the check-box state; it runs whenever
        /// CheckGroupCreateBand changes Checked.
        /// </summary>
        private void chkCreateSummaryBand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCreateSummaryBand.Checked == true)
            {
                Runner.Report.Parameters["Summary"].Value = true;
            }
            else
            {
                Runner.Report.Parameters["Summary"].Value = false;
            }
        }

        /// <summary>
        /// Only rbData is wired, which is enough because the two radio buttons in the group toggle
        /// each other, so ReadOnly stays true when Data is chosen and false when Layout is chosen.
        /// </summary>
        private void rbData_CheckedChanged(object sender, EventArgs e)
        {
            Runner.Report.Parameters["ReadOnly"].Value = this.rbData.Checked;
        }

    }
}
