#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;

using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;

using AldaVio.JsonSettingsHandler;
using EntitySpaces;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.Loader;
using AldaVio.Layout;
using AldaVio.Office;
using AldaVio.CableSize;
using AldaVio.HelperClasses;
using AldaVio.Report;
using AldaVio.CableAnalysis;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Dialogs
{
    public partial class frmTakeOffs : FormBase
    {
        #region Member
        #region Private
        Workspace workSpace;
        VectorDraw.Professional.vdObjects.vdDocument m_doc;
        TakeOffItemsCollection takeOffItemsCollection;
        Utilities m_Utilities;
        #endregion

        #region Controls
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemColumnsCheckedComboBox;
        private DevExpress.XtraBars.BarEditItem barEditItemColumns;
        private DevExpress.XtraBars.BarButtonItem barButtonItemApplyColumns;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHideColumns;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlTakeOffs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTakeOffs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ListBoxControl listBoxSelectedColumns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.Windows.Forms.BindingSource takeOffBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colMorphology;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemAmountButtonEdit;
        #endregion
        #endregion Member

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public frmTakeOffs(Workspace ws, VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            InitializeComponent();
            base.AllowFloating = false;
            this.HelpButton = true;
            this.Hide();
            // This key identifies where the form's persisted settings are stored.
            this.PersistenceOptions.PersistenceKey = "Dialogs:frmTakeOffs";
            this.PersistenceOptions.Recording.SaveOperationLabel("Open");
            this.PersistenceOptions.Reflection.Options.SetFlags(AldaVio.FormPersistence.Configuration.ReflectionOptions.ControlCollections, false);
            // OnLoad dereferences workSpace.EtapDocument throughout, so ws must not be null.
            workSpace = ws;
            m_doc = doc;
            m_Utilities = new Utilities();
        }

        #endregion Constructors

        #region Help
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
                if (frmReqProcess.CurrOs == frmReqProcess.OsType.XP)
                    Help.ShowHelp(this, WpHelp_ES,HelpNavigator.KeywordIndex, "If foreign sheath or other insulantion type solution does not have diameter value, application considers last sheath value as insulation thickness and calculates it's value.");
                else
                    Help.ShowHelp(this, WpHelp_ES, HelpNavigator.KeywordIndex, "keyword=5.9");
        }
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // The event argument is never read, so passing null is accepted.
            OnHelpButtonClicked(null);
        }
        #endregion

        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                #region Grid Setup
                this.repositoryItemAmountButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemAmountButtonEdit_ButtonClick);
                // A new GridControl replaces the designer instance. It appears on the form only
                // through the layoutControlItem1 assignment below.
                this.gridControlTakeOffs = new DevExpress.XtraGrid.GridControl();

                this.takeOffBindingSource = new System.Windows.Forms.BindingSource();
                TakeOffItemsCollection takeOffCollection = workSpace.EtapDocument.CurrentTakeOffCollectionEntry;
                // This binding is replaced a few lines below by the copied item collection.
                BindingSource ordersBindingSource_1 = new BindingSource(takeOffCollection, null);
                this.gridControlTakeOffs.DataSource = ordersBindingSource_1;
                this.gridControlTakeOffs.MainView = this.gridViewTakeOffs;
                this.gridControlTakeOffs.MenuManager = barManager1;
                this.gridControlTakeOffs.Size = new System.Drawing.Size(478, 380);
                this.gridControlTakeOffs.TabIndex = 5;
                this.gridControlTakeOffs.UseEmbeddedNavigator = true;
                this.gridControlTakeOffs.Dock = DockStyle.Fill;
                this.layoutControlItem1.Control = this.gridControlTakeOffs;
                this.gridControlTakeOffs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTakeOffs});
                // 
                // colID
                // 
                this.colID.Caption = "ID";
                this.colID.FieldName = "ID";
                this.colID.Width = 58;
                // 
                // colType
                // 
                this.colType.Caption = "Type";
                this.colType.FieldName = "Type";
                this.colType.Width = 68;
                // 
                // colMorphology
                // 
                this.colMorphology.Caption = "Morphology";
                this.colMorphology.FieldName = "Morphology";
                this.colMorphology.Width = 90;
                // 
                // colMaterialAmount
                // 
                this.colMaterialAmount.Caption = "Mat. Amount";
                this.colMaterialAmount.FieldName = "MaterialAmount";
                this.colMaterialAmount.Width = 67;

                #endregion Grid Setup

                #region Take Off Items
                // The grid is bound to new TakeOffItems objects built from the document's entries,
                // not to the entries themselves. Null entries are skipped.
                this.takeOffItemsCollection = new TakeOffItemsCollection();
                TakeOffItemsCollection takeOffItemCollection = this.workSpace.EtapDocument.CurrentTakeOffCollectionEntry;
                foreach (TakeOffItems item in takeOffItemCollection)
                {
                    if ( item == null ) continue;

                    TakeOffItems takeOffItemsNew = new TakeOffItems();
                    takeOffItemsNew.NewFlag = item.NewFlag;
                    takeOffItemsNew.ID = item.ID;
                    takeOffItemsNew.CableEntryRef = item.CableEntryRef;
                    takeOffItemsNew.SheathFlag = item.SheathFlag;
                    takeOffItemsNew.ScreenFlag = item.ScreenFlag;
                    takeOffItemsNew.ArmourFlag = item.ArmourFlag;
                    takeOffItemsNew.Type = item.Type;
                    // MaterialType and Description are stored in upper case in the copies only.
                    takeOffItemsNew.MaterialType = item.MaterialType.ToUpper();
                    takeOffItemsNew.DescriptionCode = item.DescriptionCode;
                    takeOffItemsNew.Morphology = item.Morphology;
                    takeOffItemsNew.MaterialAmount = item.MaterialAmount;
                    takeOffItemsNew.MaterialUnits = item.MaterialUnits;
                    takeOffItemsNew.NPNN = item.NPNN;
                    takeOffItemsNew.Material = item.Material;
                    takeOffItemsNew.Description = item.Description.ToUpper();
                    this.takeOffItemsCollection.Add(takeOffItemsNew);
                }
                this.gridControlTakeOffs.DataSource = this.takeOffItemsCollection;
                this.gridControlTakeOffs.Dock = DockStyle.Fill;
                #endregion Take Off Items

                #region Report Columns
                Boolean summaryReportSettingsNotCopied = false;
                String reportString = "Reports";
                String reportTypeString = "ReportTypes";
                ReportCollection reportCollection = new ReportCollection();
                reportCollection.Query.Where(reportCollection.Query.ReportName == reportString);
                reportCollection.Query.Where(reportCollection.Query.PropertyName == reportTypeString);

                // Load returns false when no row matches both the report name and the property
                // name.
                if (reportCollection.Query.Load() == false)
                {
                    //if db does not have the properties in reports table set flag for copy from others.
                    summaryReportSettingsNotCopied = true;
                }
                else
                {
                    try
                    {
                        //try to load the items from existing set. Loading binary field causes exceptions.
                        ReportTypesCollection savedReportTypes = new ReportTypesCollection();

                        // Only the first row matching both filters is read.
                        object serializedValues = reportCollection[0].GetColumn("ReportPropertyValue");
                        if ((serializedValues == null) || (serializedValues is DBNull))
                        {
                            summaryReportSettingsNotCopied = true;
                        }
                        else
                        {
                            // A column value that is not a byte array becomes null here. GetString
                            // then throws, and the catch below treats that the same as missing
                            // settings.
                            byte[] bytes = (serializedValues as byte[]);
                            // The stored bytes are UTF-16 text, which is the encoding
                            // Encoding.Unicode decodes, holding a data-contract serialized
                            // ReportTypesCollection.
                            string data = Encoding.Unicode.GetString(bytes);
                            savedReportTypes = Utility.WCFDataContractDeSerializeGeneric(data, typeof(ReportTypesCollection)) as ReportTypesCollection;
                            if (savedReportTypes != null)
                                this.workSpace.EtapDocument.CurrentReportTypeCollection = savedReportTypes;
                            else
                                summaryReportSettingsNotCopied = true;
                        }
                    }
                    catch
                    {
                        //if loading failed before copy from others.
                        summaryReportSettingsNotCopied = true;
                    }
                }

                // The fallback search runs only when no saved report types could be read and the
                // document's collection is still empty. In every other case, including a
                // successful load, the else branch copies the application settings.
                if ((summaryReportSettingsNotCopied == true) && (this.workSpace.EtapDocument.CurrentReportTypeCollection.Count == 0))
                {
                    // Take the Collection from Reports
                    ReportTypesCollection rtc = new ReportTypesCollection();

                    ProjectsCollection projectCollection = new ProjectsCollection();
                    // The highest project ID is read first so that the next query can leave that
                    // project out. If no row comes back, the text "null" is used as the ID to
                    // exclude.
                    projectCollection.Query.Select("Max(ID) AS COMBINED_ID");
                    string projectID;
                    if (projectCollection.Query.Load())
                    {
                        projectID = Convert.ToString(projectCollection[0].GetColumn("COMBINED_ID"));
                    }
                    else
                    {
                        projectID = "null";
                    }

                    projectCollection = new ProjectsCollection();
                    projectCollection.Query.Where(projectCollection.Query.ID.NotEqual(Convert.ToString(projectID)));
                    if (projectCollection.Query.Load())
                    {
                        ProjectsReport projectsReport = null;
                        string sheetProjectCollectionXML;
                        ProjectsCollection sheetProjectCollection;
                        if (projectCollection[0].GetColumn("Selection") != DBNull.Value)
                        {
                            projectsReport = projectCollection[0].SelectionProjectsReport;
                        }

                        // Projects are scanned in load order. The first nested
                        // ReportTypesCollection with at least one entry wins, and the two breaks
                        // leave both loops as soon as one is found.
                        for (int intCnt = 0; intCnt < (projectCollection.Count); intCnt++)
                        {
                            if (projectCollection[intCnt].GetColumn("Selection") != DBNull.Value)
                            {
                                projectsReport = projectCollection[intCnt].SelectionProjectsReport;
                                sheetProjectCollectionXML = projectsReport.SheetProjectCollectionXML;
                                sheetProjectCollection = Utility.Deserialize(sheetProjectCollectionXML, typeof(ProjectsCollection)) as ProjectsCollection;
                                foreach (Projects projects in sheetProjectCollection)
                                {
                                    if (String.IsNullOrEmpty(projects.SelectionCollectionXML))
                                    {
                                        continue;
                                    }

                                    // rtc is overwritten for each entry and can be null when the
                                    // text does not deserialize to a ReportTypesCollection. The
                                    // null checks after the loop cover that, and defaults are
                                    // added instead.
                                    rtc = Utility.WCFDataContractDeSerializeGeneric(projects.SelectionCollectionXML, typeof(ReportTypesCollection)) as ReportTypesCollection;

                                    if (rtc != null && rtc.Count > 0)
                                        break;
                                }
                                if (rtc != null && rtc.Count > 0)
                                    break;
                            }
                        }
                    }

                    if (rtc != null && rtc.Count > 0)
                        this.workSpace.EtapDocument.CurrentReportTypeCollection = rtc;
                    else
                        this.workSpace.EtapDocument.CurrentReportTypeCollection.AddDefaults();

                    this.repositoryItemColumnsCheckedComboBox.Items.Clear();
                    for (int i = 0; i < this.workSpace.EtapDocument.CurrentReportTypeCollection.Count; i++)
                    {
                        // Under imperial units the millimetre column is renamed in the document's
                        // own collection, so the new name and title stay with the document. No
                        // code here renames it back.
                        if (workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName == "IR_MM")
                        {
                            if (VariableSettings.Current.CableParameterUnit_ID == VariableSettings.UnitSystem_ID.Imperial)
                            {
                                workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName = "IR_INCH";
                                workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle = "IR (inch)";
                            }
                        }

                        // Each combo item carries the ReportType object itself, so the change
                        // handler can cast it back. The item starts checked according to Selected.
                        this.repositoryItemColumnsCheckedComboBox.Items.Add(workSpace.EtapDocument.CurrentReportTypeCollection[i], workSpace.EtapDocument.CurrentReportTypeCollection[i].Selected);
                        if (workSpace.EtapDocument.CurrentReportTypeCollection[i].Selected == true)
                        {
                            // The list box also holds ReportType objects, with the title as
                            // display text. The Apply handler relies on that cast.
                            this.listBoxSelectedColumns.Items.Add(workSpace.EtapDocument.CurrentReportTypeCollection[i], workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle);
                            // ReportColumnName is used as the field name, so it must match a
                            // property of the bound items. The indexer below looks the column up
                            // by that same field name.
                            this.gridViewTakeOffs.Columns.AddVisible(workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName, workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle);
                            this.gridViewTakeOffs.Columns[workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].Width = 65;

                            // Titles are compared in upper case. The two amount titles match as
                            // substrings and "LENGTH" only as a whole title. Matching columns get
                            // the amount button editor and a width of 150 instead of 65.
                            if (this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper().Contains("AMOUNT (M)") ||
                                                this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper().Contains("AMOUNT ON ROLL") ||
                                                (this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper() == "LENGTH"))
                            {

                                this.gridViewTakeOffs.Columns[this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].ColumnEdit = this.repositoryItemAmountButtonEdit;
                                this.gridViewTakeOffs.Columns[this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].Width = 150;
                                if (this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper() == "LENGTH")
                                {

                                    this.gridViewTakeOffs.Columns[this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].ToolTip = "Programs calculates cable lengths between possible equipment so "
                                                                                                                                                                    + "that cable trays with every cable types have maximum and minimum heights.";
                                }

                            }
                        }
                    }
                    // ECN No is not one of the report types. It is always added last, after the
                    // selected columns.
                    this.gridViewTakeOffs.Columns.AddVisible("ECNNO", "ECN No");
                }
                else
                {
                    Utility.CopyReportSettingsFromApplicationSettings(this.workSpace.EtapDocument);

                    // This builds the columns the same way as the branch above, only after the
                    // application settings have been copied.
                    this.repositoryItemColumnsCheckedComboBox.Items.Clear();
                    for (int i = 0; i < this.workSpace.EtapDocument.CurrentReportTypeCollection.Count; i++)
                    {
                        if (workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName == "IR_MM")
                        {
                            if (VariableSettings.Current.CableParameterUnit_ID == VariableSettings.UnitSystem_ID.Imperial)
                            {
                                workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName = "IR_INCH";
                                workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle = "IR (inch)";
                            }
                        }

                        this.repositoryItemColumnsCheckedComboBox.Items.Add(workSpace.EtapDocument.CurrentReportTypeCollection[i], workSpace.EtapDocument.CurrentReportTypeCollection[i].Selected);
                        if (workSpace.EtapDocument.CurrentReportTypeCollection[i].Selected == true)
                        {
                            this.listBoxSelectedColumns.Items.Add(workSpace.EtapDocument.CurrentReportTypeCollection[i], workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle);
                            this.gridViewTakeOffs.Columns.AddVisible(workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName, workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle);
                            this.gridViewTakeOffs.Columns[workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].Width = 65;

                            if (this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper().Contains("AMOUNT (M)") ||
                                                this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper().Contains("AMOUNT ON ROLL") ||
                                                (this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper() == "LENGTH"))
                            {

                                this.gridViewTakeOffs.Columns[this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].ColumnEdit = this.repositoryItemAmountButtonEdit;
                                this.gridViewTakeOffs.Columns[this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].Width = 150;
                                if (this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnTitle.ToUpper() == "LENGTH")
                                {

                                    this.gridViewTakeOffs.Columns[this.workSpace.EtapDocument.CurrentReportTypeCollection[i].ReportColumnName].ToolTip = "Programs calculates cable lengths between possible equipment so "
                                                                                                                                                                    + "that cable trays with every cable types have maximum and minimum heights.";
                                }

                            }
                        }
                    }
                    this.gridViewTakeOffs.Columns.AddVisible("ECNNO", "ECN No");
                }
                #endregion Report Columns
            }
            catch { ; }

            layoutControlItem1.MaxSize = new System.Drawing.Size(20, 30);
            layoutControlItem1.MinSize = new System.Drawing.Size(20, 30);

            splitterItem1.SplitterPosition = 22;
        }
        #endregion

        #region Apply Columns
        private void barButtonItemApplyColumns_ItemClick(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // Clearing removes every column, including ID, Type, Morphology and Mat. Amount. Only
            // the list box selection plus ECN No is rebuilt.
            this.gridViewTakeOffs.Columns.Clear();
            // Columns follow the list box order, which is the order in which report types were
            // checked.
            for (int selectedIndex = 0; selectedIndex < this.listBoxSelectedColumns.Items.Count; selectedIndex++)
            {
                this.gridViewTakeOffs.Columns.AddVisible(((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnName,
                                                              ((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnTitle.ToString());
                this.gridViewTakeOffs.Columns[((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnName].Width = 65;

                if (((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnTitle.ToUpper().Contains("AMOUNT (M)") ||
                    ((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnTitle.ToUpper().Contains("AMOUNT ON ROLL") ||
                    (((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnTitle.ToUpper() == "LENGTH"))
                {
                    this.gridViewTakeOffs.Columns[((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnName].ColumnEdit = this.repositoryItemAmountButtonEdit;
                    this.gridViewTakeOffs.Columns[((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnName].Width = 150;
                    if (((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnTitle.ToUpper() == "LENGTH")
                    {
                        this.gridViewTakeOffs.Columns[((ReportType)this.listBoxSelectedColumns.Items[selectedIndex]).ReportColumnName].ToolTip = "Programs calculates cable lengths between possible equipment so "
                                                                                                                                                        + "that cable trays with every cable types have maximum and minimum heights.";
                    }
                }

            }
            this.gridViewTakeOffs.Columns.AddVisible("ECNNO", "ECN No");
        }
        #endregion

        private void barButtonItemHideColumns_ItemClick(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // The loop stops one short, so the last column stays visible. After an apply or load,
            // that column is ECN No.
            for (int i = 0; i < gridViewTakeOffs.Columns.Count - 1; i++)
            {
                gridViewTakeOffs.Columns[i].Visible = false;
            }
        }
        private void repositoryItemColumnsCheckedComboBox_EditValueChanged(object a, System.EventArgs b)
        {
            ReportType rp = null;
            for (int i = 0; i < repositoryItemColumnsCheckedComboBox.Items.Count; i++)
            {
                if (repositoryItemColumnsCheckedComboBox.Items[i].Value is ReportType)
                {
                    rp = (ReportType)repositoryItemColumnsCheckedComboBox.Items[i].Value;
                    // Selected is written back to the ReportType object shared with the document's
                    // collection, so the check state carries over into later column builds.
                    rp.Selected = repositoryItemColumnsCheckedComboBox.Items[i].CheckState == CheckState.Checked;
                    // The Contains test keeps a type from being listed twice. Newly checked types
                    // go to the end of the list. The grid changes only when Apply is clicked.
                    if (rp.Selected && !listBoxSelectedColumns.Items.Contains(rp))
                        listBoxSelectedColumns.Items.Add(rp, rp.ReportColumnTitle);
                    else if (!rp.Selected)
                        listBoxSelectedColumns.Items.Remove(rp);
                }
            }
        }
        private void SaveSettingsHandler(object a, System.EventArgs b)
        {
            new AldaVio.FormPersistence.SettingsProvider().Save();
        }
        private void NoOpHandler(object a, System.EventArgs b)
        {

        }
        private void repositoryItemAmountButtonEdit_ButtonClick(object a, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs b)
        {
            // Any pending edit is committed before the item's values are read.
            this.takeOffBindingSource.EndEdit();
            TakeOffItemsCollection toic = this.takeOffItemsCollection;
            // The focused row handle is mapped to its index in the data source, so sorting or
            // grouping in the view does not change which item gets edited.
            int rowIndex = gridViewTakeOffs.GetDataSourceRowIndex(gridViewTakeOffs.FocusedRowHandle);

            ((TakeOffItems)toic[rowIndex]).NewFlag = true;

            DialogResult dr;
            // NaN is the only value not equal to itself, so this prompts for an amount only when
            // it is zero or NaN. Any other stored amount is kept without asking.
            if (((TakeOffItems)toic[rowIndex]).MaterialAmount == 0 || (((TakeOffItems)toic[rowIndex]).MaterialAmount != ((TakeOffItems)toic[rowIndex]).MaterialAmount))
            {
                dr = AldaVio.InputBoxes.InputBox.ShowMsg(this, "Material", "Amount (m)", 0, 0, 800, 600);
                ((TakeOffItems)toic[rowIndex]).MaterialAmount = AldaVio.InputBoxes.InputBox.dValue;
            }


            // After the prompt the amount may still be zero or NaN. In that case neither the
            // description nor the units change. Example: amount 12.5, Material "CU", Description
            // "XLPE" gives "U12.50m CU/XLPE". An amount of 0.5 formats as "0.50".
            if (((TakeOffItems)toic[rowIndex]).MaterialAmount != 0 && ((TakeOffItems)toic[rowIndex]).MaterialAmount == ((TakeOffItems)toic[rowIndex]).MaterialAmount)
            {
                ((TakeOffItems)toic[rowIndex]).Description = "U" + ((TakeOffItems)toic[rowIndex]).MaterialAmount.ToString("##0.00") + "m " + ((TakeOffItems)toic[rowIndex]).Material + "/" + ((TakeOffItems)toic[rowIndex]).Description;
                // Units are filled in only when they are an empty string. A null units value is
                // left as it is.
                if (((TakeOffItems)toic[rowIndex]).MaterialUnits == String.Empty)
                    ((TakeOffItems)toic[rowIndex]).MaterialUnits = "m";
            }

            // Rebinding through the binding source makes the grid show the changed amount and
            // description.
            this.takeOffBindingSource.DataSource = toic;
            this.gridControlTakeOffs.DataSource = this.takeOffBindingSource;
        }

        #region Override Virtual Methods
        /// <summary>
        /// Printing and every export run only when the grid view reports that printing is
        /// available.
        /// </summary>
        public override void OnPrintClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridControlTakeOffs.MainView.IsPrintingAvailable)
                base.OnPrintClick(sender, e);
        }
        public override void OnExportHTMLClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridControlTakeOffs.MainView.IsPrintingAvailable)
                base.OnExportHTMLClick(sender, e);
        }
        public override void OnExportTextClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridControlTakeOffs.MainView.IsPrintingAvailable)
                base.OnExportTextClick(sender, e);
        }
        /// <summary>
        /// XLS export bypasses the base handler and writes an .xlsx file through ExportTo.
        /// </summary>
        public override void OnExportXLSClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridControlTakeOffs.MainView.IsPrintingAvailable)
                ExportTo(null);
        }
        public override void OnExportXMLClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridControlTakeOffs.MainView.IsPrintingAvailable)
                base.OnExportXMLClick(sender, e);
        }
        #endregion Override Virtual Methods

        #region Export To
        public virtual void ExportTo(IExportProvider provider)
        {
            // Without a document file name nothing is exported and no file is offered.
            if (this.workSpace.EtapDocument.FileName == null) return;

            // The output name is NameExtOff with each dot replaced by an underscore, plus ".xlsx".
            // For example "a.b" becomes "a_b.xlsx". It is a relative path, so it resolves against
            // the current working directory.
            this.gridControlTakeOffs.MainView.ExportToXlsx(this.workSpace.EtapDocument.NameExtOff.Replace(".", "_") + ".xlsx");

            OpenFile(this.workSpace.EtapDocument.NameExtOff.Replace(".", "_") + ".xlsx");
        }
        public virtual String ShowSaveFileDialog(String title, String filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = this.Text + ".xls";
            saveFileDialog.Filter = "XLS Files(*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                return saveFileDialog.FileName;
            // A cancelled dialog returns null, so callers must check for it.
            return null;
        }
        public virtual void OpenFile(String fileName)
        {
            if (DialogResult.Yes == MessageBox.Show(this, "Do you want to open the file?", "Export to", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    // Process.Start with a file name opens it in the program associated with its
                    // extension. Failures are shown in a message box and not rethrown.
                    System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Can't open file: " + ex.Message);
                }
            }
        }

        void gridControlTakeOffs_ExportProgress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // The bar is hidden during the per-cell phase and shown for the other phases.
            progressBarControl1.Visible = e.Phase != DevExpress.XtraGrid.Export.ExportPhase.Cell;
            progressBarControl1.Properties.Maximum = e.Max;
            progressBarControl1.Position = e.Position;
            // The export runs on the UI thread, so DoEvents is needed for the progress bar to
            // repaint between callbacks.
            Application.DoEvents();
        }
        #endregion Export To
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing == true) GC.SuppressFinalize(this);
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
