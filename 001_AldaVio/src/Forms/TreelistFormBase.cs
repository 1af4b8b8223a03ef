using System;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using EntitySpaces.Loader;
using EntitySpaces.Core;
using AldaVio.Dialogs;
using System.ComponentModel;
using AldaVio.Delegates;
using AldaVio.Statics;
using DevExpress.XtraTreeList;
using static AldaVio.Statics.Global;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.Interfaces;
using DevExpress.Data.Filtering;


namespace AldaVio.Forms
{
	public partial class TreelistFormBase : DevExpress.XtraBars.Ribbon.RibbonForm, AldaVio.Interfaces.IIsDirtySaveAndClose, IReloadableForm, AldaVio.Interfaces.IRibbonControlForm
	{
    #region Constructors
    public TreelistFormBase()
    {
      this.InitializeComponent();

      // This must follow InitializeComponent, which creates treeList1, lbChanges and both menus;
      // before it they are null.
      this.treeList1.ContextMenuStrip = this.contextMenuTreeList;
      this.lbChanges.ContextMenuStrip = this.contextMenuChanges;
      // The list is created only when still null, so a list made earlier is kept rather than
      // replaced.
      if (ApplicationBypasses == null)
        ApplicationBypasses = new System.Collections.ArrayList();
    }
    #endregion

    #region Fields (shared info)
    /// <summary>
    /// Reported as DirtyObjectDisplayName. It stays "Default Form" unless a derived form changes
    /// it.
    /// </summary>
    private string sUIName = "Default Form";
    /// <summary>
    /// May be null. Save, the save-on-close check and the Delete key all do nothing without it.
    /// </summary>
    private EntitySpaces.Core.esEntityCollectionBase oCollection;
    private WCGenericEventHandler oRefreshed;
    /// <summary>
    /// Set just before a close that should not save. EvaluateSilentSave then returns false, so
    /// FormClosing neither asks nor saves.
    /// </summary>
    private bool bBypassSave = false;
    bool bReadOnly = false;
    private Workspace oApplication = null;
    /// <summary>
    /// When true, a dirty collection is saved on close without asking the user.
    /// </summary>
    bool bSilentSave = false;
    string sExplanationTextHolder = null;
		#endregion

		#region Properties
		/// <summary>Handles the refreshed.</summary>
		/// <value>The refreshed.</value>
		public event Delegates.WCGenericEventHandler Refreshed
		{
			// Handlers are kept in oRefreshed, so code that raises Refreshed must invoke that
			// field.
			add { this.oRefreshed += value; }
			remove { this.oRefreshed -= value; }
    }

    /// <summary>
    /// Read on close by EvaluateSilentSave: true skips the question and saves a dirty collection
    /// directly.
    /// </summary>
    [Category("Misc")]
    [Description("Defines if saves should throw progress & message boxes")]
    public bool SilentSave
    {
      get { return bSilentSave; }
      set { bSilentSave = value; }
    }

    /// <summary>
    /// Write-only: it just shows or hides lbChanges.
    /// </summary>
    [Category("Misc")]
    [Description("Shows a list of changes made each time a collection gets saved. Good for debugging problems in a saving collection.")]
    public bool ShowChangesList
    {
      set { lbChanges.Visible = value; }
    }

    [Category("Misc")]
    [Description("Shows or hides the explanation text boc (red text at top of screen.")]
    public bool ShowExplanationText
    {
      // Reads true only for Always. Never, or any other visibility, reads as false.
      get { return simpleLabelItemExplanation.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
      set { simpleLabelItemExplanation.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
    }

    [Category("Misc")]
    [Description("The text that is shown in red above the treelist on the screen. You can defined it via this property, or with the sExplanationText inherited variable.")]
    public string ExplanationText
    {
      get { return simpleLabelItemExplanation.Text; }
      // Reads and writes the label directly, so text set here is kept while ShowExplanationText
      // hides the label.
      set { simpleLabelItemExplanation.Text = value; }
    }


    /// <summary>Gets or sets the collection.</summary>
    /// <value>The collection.</value>
    public EntitySpaces.Core.esEntityCollectionBase Collection
    {
      get { return oCollection; }
      set { oCollection = value; }
    }

    /// <summary>Gets or sets a value indicating whether this instance can modify.</summary>
    /// <value><c>true</c> if this instance can modify; otherwise, <c>false</c>.</value>
	  public bool ReadOnly
	  {
	    get { return bReadOnly; }
	    set { bReadOnly = value; }
	  }
    public Workspace Application
    {
      get { return oApplication; }
      set { oApplication = value; }
    }
		#endregion

		#region Event Handlers
		#region Grid Things (sort, keypress, change fonts, etc)

        /// <summary>Handles the CustomColumnSort event of the treeList1 control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraTreeList.CustomColumnSortEventArgs" /> instance containing the event data.</param>
		void gridView1_CustomColumnSort(object sender, DevExpress.XtraTreeList.CustomColumnSortEventArgs e)
		{
		}
        /// <summary>Handles the keypres so that DEL works correctly.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs" /> instance containing the event data.</param>
		// this deletes rows in the _View_ and commits a delete in the collection. That will cause a "delete" to be commited to the DB
        private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Wired to treeList1.KeyDown. Any other key, or no collection, leaves the tree list
            // untouched.
            if (this.oCollection == null || e.KeyCode != Keys.Delete)
                return;

            this.treeList1.DeleteSelectedNodes();

        }

        /// <summary>We use this function to check if the collection is dirty (has changes).</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ListChangedEventArgs" /> instance containing the event data.</param>
        public virtual void collection_ListChanged(object sender, ListChangedEventArgs e)
        {
        }
      #endregion
      #region Intercept Button Clicks and Save Or Delete Accordingly

      /// <summary>Fires when the form is closing.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
      private void Form_FormClosing(Object sender, FormClosingEventArgs e)
      {
        // Save runs before the form closes. Declining the prompt does not cancel the close, so
        // those changes are lost.
        if (EvaluateSilentSave())
        {
          Save();
        }
      }


      /// <summary>Fires when a "CLOSE" button is clicked.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void navBarControl1_LinkClicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        AldaVio.Statics.Global.oMainForm.BeginInvokeClose(this);
      }
      #endregion

      internal void LoadSpecialGroup()
      {
      }   /// <summary>Saves this instance.</summary>
		public virtual void Save()
		{
			// With no collection there is nothing to save, and no error is raised.
			if (oCollection != null)
				oCollection.Save();
		}

        /// <summary>Handles progress notifications during saving.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ProgressEventArgs" /> instance containing the event data.</param>
        private void objectSpace_OnProgress(object sender, ProgressEventArgs e)
        {
        }
      #region RecordPicker Selection Events

      /// <summary>Handles the record selected.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="AldaVio.Delegates.WCGenericEventArgs" /> instance containing the event data.</param>
      private void onSelect(Object sender, WCGenericEventArgs e)
      {
      }
      #endregion



      /// <summary>
      /// When New is clicked, the form "closes and re-opens" for a new entry. This is the "OK, really close" button code.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void nextButton_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        // New is passed to the main window as its "new" command; this form's list is not changed
        // here.
        Statics.Global.oMainForm.ExecCommand("new");
      }

      /// <summary>Handles the Click event of the help button.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void helpButton_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      }


      /// <summary>Handles the Click event of the bbiRefresh control.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void bbiRefresh_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        RefreshData();
      }

      private void bbiUndo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
        Undo();
      }
			


			/// <summary>Undoes this instance.</summary>
		private void Undo()
		{
			this.treeList1.NextVisibleNode(this.treeList1.FocusedNode);
		}

      /// <summary>Handles the Click event of the barButtonItem1 control.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
      private void barButtonItem1_Click(object sender, System.EventArgs e)
      {
        // The form closes at once when nothing is dirty. A dirty collection closes only if it also
        // reports HasChanged and the user confirms.
        if (!oCollection.IsDirty || (oCollection.HasChanged && AskQ("The changes made to this window have not been saved. Are you sure you want to close?", "Confirm Close")))
        {
          // Set before Close so FormClosing skips the save it would otherwise make or ask about.
          this.bBypassSave = true;
          this.Close();
        }
      }
			

      #region Special Print Stuff

      /// <summary>Handles the Click event of the barButtonItem5 control.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
      private void barButtonItem5_Click(object sender, System.EventArgs e)
      {
      }

      /// <summary>Handles the Click event of the barButtonItem6 control.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
      private void barButtonItem6_Click(object sender, System.EventArgs e)
      {
      }
      /// <summary>Prints the report.</summary>
      /// <param name="sUIName">Name of the su i.</param>
      private void PrintReport(string sUIName)
      {
      }


      #endregion



		#region Metrics, Filters, Etc
		/// <summary>Aligns the grid columns.</summary>
		/// <param name="v">The v.</param>
        private void AlignGridColumns(DevExpress.XtraGrid.Views.Grid.GridView v)
        {
        }

        /// <summary>Handles the Click event of the barButtonItem11 control.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void barButtonItem11_Click(object sender, System.EventArgs e)
        {
        }

		private bool CommitChanges()
		{
			return true;
		}
		#endregion
      #endregion


      /// <summary>Refreshes the data.</summary>
      public virtual void RefreshData()
      {
      }

      /// <summary>Refreshes the layout.</summary>
	private void RefreshLayout()
	{
	}

	#region Metrics, Filters, Etc

      private void alternativeDelete_Click(Object sender, EventArgs e)
      {
      }
      #endregion

            /// <summary>Fires when the tool bar "Clean Up" button is pressed.</summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
      private void barButtonItem2_Click(object sender, System.EventArgs e)
      {
      }

      /// <summary>Cleans up collections.</summary>
      private void CleanUpCollections()
      {
      }

      #region Search/sort functionality

      /// <summary>Needs the refresh.</summary>
      public void NeedsRefresh()
      {
      }
      #endregion

       #region Interface Items

        #region IIsDirty Members

        /// <summary>Gets the dirty object display name.</summary>
        /// <value>The dirty object display name.</value>
        public string DirtyObjectDisplayName
        {
            get { return sUIName; }
        }

        /// <summary>Gets a value indicating whether this instance is dirty.</summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public bool IsDirty
        {
            get    {                return this.oCollection.IsDirty;                }
        }
        #endregion
        #region IIsDirtyAndSaveAndClose Members
      /// <summary>Saves the and close.</summary>
        public void SaveAndClose()
        {
        }

        /// <summary>Closes the without save.</summary>
        public void CloseWithoutSave()
        {
            // Closes through FormClosing as usual, so EvaluateSilentSave still decides whether to
            // save. IReloadableForm.Close sets BypassSave first instead.
            this.Close();
        }

        /// <summary>Gets or sets a value indicating whether [bypass save].</summary>
        /// <value><c>true</c> if [bypass save]; otherwise, <c>false</c>.</value>
        public bool BypassSave
        {
          // Also set by IReloadableForm.Close and the confirmed close button. Setting it lets a
          // caller close this form without the save check.
          get { return bBypassSave; }
          set { this.bBypassSave = value; }
        }
        #endregion
        #endregion
      /// <summary>Gets a <see cref="System.String" /> that represents this instance.</summary>
      /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
      public override string ToString()
      {
        // The text is whatever the main window gives for this form's dynamic menu item.
        return Statics.Global.oMainForm.GetNameForDynamicMenuItem(this);
      }

    #region Tools
    #region bsiTools & Related Buttons
    /// <summary>Handles the Click event of the barSubItem1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    private void bbiTool1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The click handlers only forward. A derived form overrides OnTool1Click to OnTool4Click
        // without wiring any events.
        this.OnTool1Click(sender, e);
    }

    /// <summary>Handles the Click event of the barSubItem2 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    private void bbiTool2_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.OnTool2Click(sender, e);
    }

    /// <summary>Handles the Click event of the barSubItem3 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    private void bbiTool3_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.OnTool3Click(sender, e);
    }

    /// <summary>Handles the Click event of the barSubItem4 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    private void bbiTool4_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.OnTool4Click(sender, e);
    }

    #region virtual click-handlers

    /// <summary>Called when tool 1 clicked</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    public virtual void OnTool1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// Called when tool 2 clicked
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    public virtual void OnTool2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// Called when tool 3 clicked
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    public virtual void OnTool3Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// Called when tool 4 clicked
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    public virtual void OnTool4Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }
    #endregion

    #endregion

    #endregion

    /// <summary>Handles the Click event of the hyperlinkEdit1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void repositoryItemHyperLinkEdit1_Click(object sender, System.EventArgs e)
    {
      // may or may not be need to implemented by inherited types
        this.OnRepositoryItemHyperLinkEdit1_Click(sender, e);
    }

    /// <summary>Called when the top "URL" link is clicked.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    public virtual void OnRepositoryItemHyperLinkEdit1_Click(object sender, System.EventArgs e)
    {
    }

      
      /// <summary>Closes this instance.</summary>
        void IReloadableForm.Close()
        {
            // The bypass is set first so a reload closes without saving or prompting, even when
            // the collection is dirty.
            this.BypassSave = true;
            this.Close();
        }

        /// <summary>Handles the Click event of the last created button.</summary>
        private void LastCreatedButton_Click(object sender, EventArgs e)
      {
      }

        /// <summary>Handles the Edit event of the tbTitleFilter control.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void tbTitleFilter_Edit(object sender, System.EventArgs e)
		{
		}

    #region rib1ButtonEdit (X button)
    /// <summary>Handles the ButtonClick event of the rib1ButtonEdit control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs" /> instance containing the event data.</param>
    private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        // Wired to repositoryItemButtonEditDelete's ButtonClick, not to repositoryItemButtonEdit1,
        // despite its name.
        this.OnrepositoryItemButtonEditDelete_ButtonClick(sender, e);
    }

    /// <summary>Called when the delete button of a row is clicked.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs" /> instance containing the event data.</param>
    public virtual void OnrepositoryItemButtonEditDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
    }

    /// <summary>Handles the Click event of the bbiFunction control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    private void bbiFunction_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // With no focused node, no builder opens.
        if (treeList1.FocusedNode == null)
            return;
        ExpressionBuilderFormCollectionBase oForm = new ExpressionBuilderFormCollectionBase(treeList1.FocusedNode.GetValue(this.treeList1.FocusedColumn));
        // Show, not ShowDialog, so this form stays usable while the builder is open.
        oForm.Show();
    }

    #endregion


    /// <summary>Handles the FocusedNodeChanged event of the treeList1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.FocusedNodeChangedEventArgs" /> instance containing the event data.</param>
    private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
        // These handlers only forward to the virtual On methods, which do nothing here; derived
        // forms override those.
        this.OntreeList1_FocusedNodeChanged(sender, e);
    }

    /// <summary>Handles the FocusedColumnChanged event of the treeList1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.FocusedColumnChangedEventArgs" /> instance containing the event data.</param>
    private void treeList1_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
    {
        this.OntreeList1_FocusedColumnChanged(sender, e);
    }

    /// <summary>Handles the FilterPopupExcelQueryFilterCriteria event of the treeList1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.FilterPopupExcelQueryFilterCriteriaEventArgs" /> instance containing the event data.</param>
    private void treeList1_FilterPopupExcelQueryFilterCriteria(object sender, DevExpress.XtraTreeList.FilterPopupExcelQueryFilterCriteriaEventArgs e)
    {
        this.OntreeList1_FilterPopupExcelQueryFilterCriteria(sender, e);
    }


    /// <summary>Handles the CustomUnboundColumnData event of the treeList1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.TreeListCustomColumnDataEventArgs" /> instance containing the event data.</param>
    private void treeList1_CustomUnboundColumnData(object sender, DevExpress.XtraTreeList.TreeListCustomColumnDataEventArgs e)
    {
        this.OntreeList1_CustomUnboundColumnData(sender, e);
    }

    /// <summary>Handles the CustomDrawNodeCell event of the treeList1 control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs" /> instance containing the event data.</param>
    private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
    {
        this.OntreeList1_CustomDrawNodeCell(sender, e);
    }

    /// <summary>Called when on focused node changed.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.FocusedNodeChangedEventArgs" /> instance containing the event data.</param>
    public virtual void OntreeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
    }

    /// <summary>Called when [treeList1 focused column changed].</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.FocusedColumnChangedEventArgs" /> instance containing the event data.</param>
    public virtual void OntreeList1_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
    {
    }

    /// <summary>Called when [TreeList1 filter popup excel query filter criteria].</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.FilterPopupExcelQueryFilterCriteriaEventArgs" /> instance containing the event data.</param>
    public virtual void OntreeList1_FilterPopupExcelQueryFilterCriteria(object sender, DevExpress.XtraTreeList.FilterPopupExcelQueryFilterCriteriaEventArgs e)
    {
    }

    /// <summary>
    /// Called when [treeList1 custom unbound column data].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.TreeListCustomColumnDataEventArgs" /> instance containing the event data.</param>
    public virtual void OntreeList1_CustomUnboundColumnData(object sender, DevExpress.XtraTreeList.TreeListCustomColumnDataEventArgs e)
    {
    }

    /// <summary>
    /// Called when [treeList1 custom draw node cell].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs" /> instance containing the event data.</param>
    public virtual void OntreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
    {
    }


    #region Import/Export
    /// <summary>Handles the Click event of the bbiSaveAs control.</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
    private void bbiSaveAs_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The button's caption is "Import", so the click runs DoImport despite the name SaveAs.
        this.DoImport();
    }

    /// <summary>Does the import.</summary>
    public virtual void DoImport()
    {
    }

    #endregion

    #region IRibbonControlForm
    /// <summary>Gets the ribbon control.</summary>
    /// <value>The ribbon control.</value>
    DevExpress.XtraBars.Ribbon.RibbonControl IRibbonControlForm.RibbonControl
    {
        // This is ribbonControl1, the control set as this form's Ribbon in InitializeComponent.
        get { return this.ribbonControl1; }
    }

    /// <summary>
    /// Gets the pageGroupFile.Text + pageGroupEdit.Text
    /// </summary>
    /// <value>The name of the form.</value>
    string IRibbonControlForm.FormName
    {
        get
        {
            // With the designer captions this is "File" + "Edit" = "FileEdit". Renaming either
            // group changes the name.
            return this.pageGroupFile.Text + this.pageGroupEdit.Text;
        }
    }

    #endregion

    #region Designer
    /// <summary>
    /// Owns the popup menu, image list, context menus, binding source, repository and timer created
    /// with it, so Dispose releases them together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private System.Windows.Forms.ImageList imageList1;
    internal DevExpress.XtraBars.BarSubItem barSubItem2;
    internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
    internal DevExpress.XtraBars.BarButtonItem barButtonItem3;
    internal DevExpress.XtraBars.BarButtonItem barButtonItem4;
    private DevExpress.Utils.ImageCollection imageCollection1;
    internal System.Windows.Forms.ContextMenuStrip contextMenuTreeList;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    private DevExpress.XtraBars.BarSubItem barSubItem3;
    private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    private DevExpress.XtraBars.BarButtonItem barButtonItem7;
    private DevExpress.XtraBars.BarButtonItem barButtonItem8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
    private DevExpress.XtraBars.BarButtonItem barButtonItem9;
    protected DevExpress.XtraLayout.LayoutControl layoutControl1;
    protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private System.Windows.Forms.ContextMenuStrip contextMenuChanges;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    internal System.Windows.Forms.BindingSource bindingSource1;
    internal DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
    internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
    internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    internal DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    public DevExpress.XtraBars.BarButtonItem bbiSaveAs;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
    public DevExpress.XtraEditors.ListBoxControl lbChanges;
    private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemExplanation;
    public DevExpress.XtraBars.BarSubItem bsiTools;
    public DevExpress.XtraBars.BarButtonItem bbiTool1;
    public DevExpress.XtraBars.BarButtonItem bbiTool2;
    public DevExpress.XtraBars.BarButtonItem bbiTool3;
    public DevExpress.XtraBars.BarButtonItem bbiTool4;
    public DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    internal DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupEdit;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupTools;
    public DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupFile;
    public DevExpress.XtraBars.BarButtonItem bbIncrementDown;
    public DevExpress.XtraBars.BarButtonItem bbiCopyDown;
    public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDelete;
    public System.Windows.Forms.Timer tmrDirty;
    public DevExpress.XtraBars.BarButtonItem bbRefresh;
    public DevExpress.XtraBars.BarButtonItem bbClear;
    public DevExpress.XtraBars.BarButtonItem bbDelete;
    public DevExpress.XtraBars.BarButtonItem bbiFindAndReplace;
    public DevExpress.XtraBars.BarButtonItem bbiFunction;
    public DevExpress.XtraBars.BarButtonItem bbNew;
    protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    public DevExpress.XtraTreeList.TreeList treeList1;
    public DevExpress.XtraBars.BarEditItem pb1;
    public DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem10;

    /// <summary>Cleans up any resources being used.</summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components is null only if InitializeComponent never ran.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every control is created before any property is set, so no AddRange sees a null. treeList1
    /// takes its editors from persistentRepository1, so the combo boxes and lookups belong to the
    /// repository, not the tree. The ribbon is added to Controls last. WinForms docks the
    /// last-added control first, so the ribbon and status bar claim their edges before
    /// layoutControl1 fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.pageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.pageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.pageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
      this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
      this.bbiSaveAs = new DevExpress.XtraBars.BarButtonItem();
      this.bsiTools = new DevExpress.XtraBars.BarSubItem();
      this.bbiTool1 = new DevExpress.XtraBars.BarButtonItem();
      this.bbiTool2 = new DevExpress.XtraBars.BarButtonItem();
      this.bbiTool3 = new DevExpress.XtraBars.BarButtonItem();
      this.bbiTool4 = new DevExpress.XtraBars.BarButtonItem();
      this.bbIncrementDown = new DevExpress.XtraBars.BarButtonItem();
      this.bbiCopyDown = new DevExpress.XtraBars.BarButtonItem();
      this.bbRefresh = new DevExpress.XtraBars.BarButtonItem();
      this.bbClear = new DevExpress.XtraBars.BarButtonItem();
      this.bbDelete = new DevExpress.XtraBars.BarButtonItem();
      this.bbiFindAndReplace = new DevExpress.XtraBars.BarButtonItem();
      this.bbiFunction = new DevExpress.XtraBars.BarButtonItem();
      this.bbNew = new DevExpress.XtraBars.BarButtonItem();
      this.pb1 = new DevExpress.XtraBars.BarEditItem();
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.contextMenuTreeList = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuChanges = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
      this.simpleLabelItemExplanation = new DevExpress.XtraLayout.SimpleLabelItem();
      this.treeList1 = new DevExpress.XtraTreeList.TreeList();
      this.lbChanges = new DevExpress.XtraEditors.ListBoxControl();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
      this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.repositoryItemButtonEditDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
      this.tmrDirty = new System.Windows.Forms.Timer(this.components);

      // ribbonControl1
      this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.barSubItem1, this.barSubItem2, this.barSubItem3,
        this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5,
        this.barButtonItem6, this.barButtonItem7, this.barButtonItem8, this.barButtonItem9, this.barButtonItem10,
        this.bbiSaveAs, this.bsiTools, this.bbiTool1, this.bbiTool2, this.bbiTool3, this.bbiTool4,
        this.bbIncrementDown, this.bbiCopyDown, this.bbRefresh, this.bbClear, this.bbDelete,
        this.bbiFindAndReplace, this.bbiFunction, this.bbNew, this.pb1 });
      this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
      this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemHyperLinkEdit1, this.repositoryItemProgressBar1 });
      this.ribbonControl1.StatusBar = this.ribbonStatusBar1;

      // ribbonPage1
      this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.pageGroupFile, this.pageGroupEdit, this.pageGroupTools });

      // ribbon page groups
      this.ribbonPage1.Text = "List";
      this.pageGroupFile.Text = "File";
      this.pageGroupEdit.Text = "Edit";
      this.pageGroupTools.Text = "Tools";
      this.bbNew.Caption = "New";
      this.bbiSaveAs.Caption = "Import";
      this.bbRefresh.Caption = "Refresh";
      this.bbiFunction.Caption = "Function";
      this.bsiTools.Caption = "Tools";
      this.pageGroupFile.ItemLinks.Add(this.bbNew);
      this.pageGroupFile.ItemLinks.Add(this.bbiSaveAs);
      this.pageGroupFile.ItemLinks.Add(this.bbRefresh);
      this.pageGroupEdit.ItemLinks.Add(this.bbDelete);
      this.pageGroupEdit.ItemLinks.Add(this.bbClear);
      this.pageGroupEdit.ItemLinks.Add(this.bbiCopyDown);
      this.pageGroupEdit.ItemLinks.Add(this.bbIncrementDown);
      this.pageGroupEdit.ItemLinks.Add(this.bbiFindAndReplace);
      this.pageGroupEdit.ItemLinks.Add(this.bbiFunction);
      this.pageGroupTools.ItemLinks.Add(this.bsiTools);

      // bsiTools
      this.bsiTools.AddItems(new DevExpress.XtraBars.BarItem[] { this.bbiTool1, this.bbiTool2, this.bbiTool3, this.bbiTool4 });

      // pb1
      this.pb1.Edit = this.repositoryItemProgressBar1;
      this.ribbonStatusBar1.ItemLinks.Add(this.pb1);
      this.ribbonStatusBar1.Ribbon = this.ribbonControl1;

      // context menus
      this.contextMenuTreeList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripMenuItem3,
        this.toolStripSeparator2, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6,
        this.toolStripMenuItem7 });
      this.contextMenuChanges.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem8 });

      // repository items
      this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemLookUpEdit1, this.repositoryItemLookUpEdit2, this.repositoryItemComboBox1,
        this.repositoryItemComboBox2, this.repositoryItemComboBox3, this.repositoryItemComboBox4,
        this.repositoryItemComboBox5, this.repositoryItemComboBox6, this.repositoryItemTextEdit1,
        this.repositoryItemButtonEdit1, this.repositoryItemButtonEditDelete });

      // treeList1
      this.treeList1.DataSource = this.bindingSource1;
      this.treeList1.ExternalRepository = this.persistentRepository1;

      // layoutControl1
      this.layoutControl1.Controls.Add(this.treeList1);
      this.layoutControl1.Controls.Add(this.lbChanges);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControlItem1.Control = this.treeList1;
      this.layoutControlItem1.TextVisible = false;
      this.layoutControlItem2.Control = this.lbChanges;
      this.layoutControlItem2.TextVisible = false;
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.simpleLabelItemExplanation, this.layoutControlItem1, this.splitterItem1, this.layoutControlItem2 });

      // events
      this.treeList1.CustomColumnSort += new DevExpress.XtraTreeList.CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
      this.treeList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
      this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
      this.treeList1.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treeList1_FocusedColumnChanged);
      this.treeList1.FilterPopupExcelQueryFilterCriteria += new DevExpress.XtraTreeList.FilterPopupExcelQueryFilterCriteriaEventHandler(this.treeList1_FilterPopupExcelQueryFilterCriteria);
      this.treeList1.CustomUnboundColumnData += new DevExpress.XtraTreeList.CustomColumnDataEventHandler(this.treeList1_CustomUnboundColumnData);
      this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
      this.bbiTool1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool1_Click);
      this.bbiTool2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool2_Click);
      this.bbiTool3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool3_Click);
      this.bbiTool4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTool4_Click);
      this.bbiFunction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFunction_Click);
      this.bbiSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveAs_Click);
      this.bbRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_Click);
      this.bbNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextButton_Click);
      this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
      this.repositoryItemButtonEditDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);

      // TreelistFormBase
      this.Controls.Add(this.layoutControl1);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonControl1);
      this.Ribbon = this.ribbonControl1;
      this.StatusBar = this.ribbonStatusBar1;
    }
    #endregion
  }
}
