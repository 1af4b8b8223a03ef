#pragma warning disable CS0108, CS0114
namespace AldaVio.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraDialogs;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using EntitySpaces.Interfaces;
    using EntitySpaces.LoaderProvider;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.CmdObjects;
    using VectorDraw.Professional.ComponentModel;
    using VectorDraw.Professional.Constants;
    using VectorDraw.Professional.PropertyGrid;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdPrimaries;
    using GALVAVIK.Controls;
    using AldaVio.FormPersistence;
    using AldaVio.GlobalDataAccess;
    using AldaVio.Interfaces;
    using AldaVio.ODA;
    using AldaVio.Properties;
    public partial class frmSignalTypes : TreelistFormBase, ISignalTypesManager, INeedsRefresh
    {
        /// <summary>
        /// This is the collection the tree shows and the base Collection points at, and imported
        /// new types are added to it. NeedsRefresh replaces it, so other code must not hold on to
        /// the old instance.
        /// </summary>
        private SignalTypesCollection signalTypesCollection;
        private ManufacturersCollection manufacturersCollection;
        private CableTypesCollection cableTypesCollection;
        private RepositoryItemComboBox repositoryItemSignalType;
        private RepositoryItemComboBox repositoryItemManufucturer;
        private RepositoryItemButtonEdit buttonWireType;
        private RepositoryItemComboBox repositoryItemCableType;
        private RepositoryItemTextEdit repositoryItemSegments;
        private Workspace ws;
        private System.ComponentModel.IContainer components;
        private ImageCollection imageCollection1;
        private BindingSource signalTypesBindingSource;
        private PersistentRepository persistentRepository1;
        private RepositoryItemTextEdit repositoryItemSignalCode;
        private RepositoryItemGALVAVIKColorEdit repositoryItemGALVAVIKColorEdit1;
        private RepositoryItemGALVAVIKColorCADEdit repositoryItemColorCADEdit1;
        private RepositoryItemComboBox repositoryItemCableMark;
        private RepositoryItemGALVAVIKColorEditEx repositoryItemGALVAVIKColorEditEx1;
        public frmSignalTypes(Workspace ws)
        {
            this.ws = ws;
            this.InitializeComponent();
            this.Text = Language.GetString("YlKEn");
            this.Name = "SignalTypes";
            this.TreeListID = 0x7533;
            // gridView1 of the base is pointed at the tree list, so base code that reads gridView1
            // gets treeList1.
            base.gridView1 = base.treeList1;
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.signalTypesCollection = new SignalTypesCollection();
            // At most 300 signal types are loaded, sorted by name. refreshWireTypeCollection
            // repeats this limit and order, and the two must stay alike.
            this.signalTypesCollection.Query.es.Top = 300;
            this.signalTypesCollection.Query.OrderByAsc(SignalTypesMetadata.ColumnNames.SignalType);
            this.signalTypesCollection.Query.Load();
            this.manufacturersCollection = new ManufacturersCollection();
            this.manufacturersCollection.Query.Load();
            this.cableTypesCollection = new CableTypesCollection();
            this.cableTypesCollection.Query.OrderByAsc(CableTypesMetadata.ColumnNames.CableType);
            this.cableTypesCollection.Query.Load();
            this.treeList1.DataSource = this.signalTypesCollection;
            this.Collection = this.signalTypesCollection;
            // Init must come after the three loads, because it fills the combo editors from the
            // collections.
            this.Init();
        }
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // Concatenating the Tag with a string means a null Tag still gives a string path.
            Help.ShowHelp(this, this.TopLevelControl.Tag + "", @"Rely\SignalTypes.htm");
            // Handled is set so the request goes no further.
            hevent.Handled = true;
        }
        private void treelist1_GetCustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Editors are matched by column Name. Any other column keeps its default editor.
            if (e.Column.Name == this.CableTypes.Name)
            {
                e.RepositoryItem = this.repositoryItemCableType;
                return;
            }
            if (e.Column.Name == this.Manufacturers.Name)
            {
                e.RepositoryItem = this.repositoryItemManufucturer;
                return;
            }
            if (e.Column.Name == this.SignalTypes.Name)
            {
                e.RepositoryItem = this.repositoryItemSignalType;
                return;
            }
        }
        public override void OntreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            // The base draws first. For the Color column the cell is then cleared with its back
            // color and painted over.
            base.OntreeList1_CustomDrawNodeCell(sender, e);
            if (e.Column == this.Color)
            {
                using (SolidBrush brush = new SolidBrush(e.Appearance.BackColor))
                {
                    e.Cache.FillRectangle(brush, e.Bounds);
                }
                // A null value leaves only the background.
                if (e.Node.GetValue("Color") != null)
                {
                    // The value is an integer ARGB stored as text. For example "-65536" is
                    // 0xFFFF0000, opaque red. Text that is not an integer throws here.
                    int argb = Convert.ToInt32(e.Node.GetValue("Color").ToString());
                    using (SolidBrush brush = new SolidBrush(System.Drawing.Color.FromArgb(argb)))
                    {
                        e.Cache.FillRectangle(brush, e.Bounds);
                    }
                }
                // Handled stops the default drawing from covering the fill.
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Sums the lengths of the pattern vectors. The first vector is measured from the offset
        /// point, the rest from the origin. A pattern with fewer than 2 entries gives 0, and so
        /// does any error. Example with offsets 0,0 and pattern (3,4),(0,2): 5 + 2 = 7.
        /// </summary>
        private double GetWireTypePatternLength(vdLineType lineType, double patOffSetX, double patOffSetY)
        {
            double result;
            try
            {
                if (lineType is null)
                {
                    result = 0.0;
                }
                else
                {
                    double num = 0.0;
                    if (lineType.Pattern.Length >= 2)
                    {
                        for (int i = 0; i < lineType.Pattern.Length; i++)
                        {
                            if (i == 0)
                            {
                                num += Math.Sqrt((patOffSetX - lineType.Pattern[i].x) * (patOffSetX - lineType.Pattern[i].x) + (patOffSetY - lineType.Pattern[i].y) * (patOffSetY - lineType.Pattern[i].y));
                                if (lineType.Pattern[i].x >= 0.0)
                                {
                                    patOffSetX = lineType.Pattern[i].x;
                                }
                                else
                                {
                                    patOffSetX = -lineType.Pattern[i].x;
                                }
                                if (lineType.Pattern[i].y >= 0.0)
                                {
                                    patOffSetY = lineType.Pattern[i].y;
                                }
                                else
                                {
                                    patOffSetY = -lineType.Pattern[i].y;
                                }
                            }
                            else
                            {
                                num += Math.Sqrt(lineType.Pattern[i].x * lineType.Pattern[i].x + lineType.Pattern[i].y * lineType.Pattern[i].y);
                            }
                        }
                    }
                    result = num;
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorHandler(ex);
                result = 0.0;
            }
            return result;
        }
        /// <summary>
        /// Same sum as above, with the first vector measured from the origin. Example: pattern
        /// (3,4),(6,8) gives 5 + 10 = 15. A null line type, a pattern under 2 entries, or an error
        /// gives 0.
        /// </summary>
        private double GetWireTypePatternLength(vdLineType lineType)
        {
            double result;
            try
            {
                if (lineType is null)
                {
                    result = 0.0;
                }
                else
                {
                    if (lineType.Pattern is null)
                    {
                        // A type with no pattern yet is loaded by name from data\lt under the
                        // VectorDraw core folder. If Pattern is still null after that, the length
                        // is 0.
                        lineType.LoadPattern(lineType.LineTypeName, this.ws.GetVDrawCore() + "\\data\\lt");
                    }
                    double num = 0.0;
                    if (lineType.Pattern != null && lineType.Pattern.Length >= 2)
                    {
                        for (int i = 0; i < lineType.Pattern.Length; i++)
                        {
                            if (i == 0)
                            {
                                num += Math.Sqrt((0.0 - lineType.Pattern[i].x) * (0.0 - lineType.Pattern[i].x) + (0.0 - lineType.Pattern[i].y) * (0.0 - lineType.Pattern[i].y));
                            }
                            else
                            {
                                num += Math.Sqrt(lineType.Pattern[i].x * lineType.Pattern[i].x + lineType.Pattern[i].y * lineType.Pattern[i].y);
                            }
                        }
                    }
                    result = num;
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorHandler(ex);
                result = 0.0;
            }
            return result;
        }
        /// <summary>
        /// The field is replaced before the load. On a failure it holds the new, unloaded
        /// collection, while the caller gets null.
        /// </summary>
        private SignalTypesCollection refreshWireTypeCollection()
        {
            SignalTypesCollection signalTypesCollection;
            try
            {
                this.signalTypesCollection = new SignalTypesCollection();
                this.signalTypesCollection.Query.es.Top = 300;
                this.signalTypesCollection.Query.OrderByAsc(SignalTypesMetadata.ColumnNames.SignalType);
                this.signalTypesCollection.Query.Load();
                signalTypesCollection = this.signalTypesCollection;
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorHandler(ex);
                signalTypesCollection = null;
            }
            return signalTypesCollection;
        }
        private void NewWireType_Click(object sender, ItemClickEventArgs e)
        {
            this.New(null, null, null);
        }
        private void Init()
        {
            this.repositoryItemCableType = new RepositoryItemComboBox();
            foreach (AldaVio.GlobalDataAccess.CableTypes cableTypes in this.cableTypesCollection)
            {
                this.repositoryItemCableType.Items.Add(cableTypes.CableType);
            }
            this.repositoryItemManufucturer = new RepositoryItemComboBox();
            foreach (AldaVio.GlobalDataAccess.Manufacturers manufacturers in this.manufacturersCollection)
            {
                this.repositoryItemManufucturer.Items.Add(manufacturers.Manufacturer);
            }
            this.repositoryItemSignalType = new RepositoryItemComboBox();
            foreach (AldaVio.GlobalDataAccess.SignalTypes signalTypes in this.signalTypesCollection)
            {
                this.repositoryItemSignalType.Items.Add(signalTypes.SignalType);
            }
            // The order of the Add calls fixes the choices that DoImport tells apart by Selected.
            this.oDBCtrl1.Clear();
            this.oDBCtrl1.Add("Import");
            this.oDBCtrl1.Add("Collection", this.signalTypesCollection, "SignalType");
            this.oDBCtrl1.Init();
            // Both buttons get the same result, from one check against Add and Delete combined.
            this.NewSignalType.Enabled = (this.DeleteSignalType.Enabled = AccessControl.HasPermission(Permission.Add | Permission.Delete));
        }
        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {
            this.OnManageCableTypesClick(sender, e);
        }
        public override void OnTool2Click(object sender, ItemClickEventArgs e)
        {
            this.OnManageManufacturersClick(sender, e);
        }
        private void BarButtonItemDelete_Click(object sender, ItemClickEventArgs e)
        {
            this.Delete();
        }
        public override void OnTool3Click(object sender, ItemClickEventArgs e)
        {
            base.OnTool3Click(sender, e);
        }
        private void WireTypes_FormClosed(object sender, EventArgs e)
        {
            this.Uninit();
        }
        private void Uninit()
        {
        }
        private void treeList1_NodeChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The source is cleared first so the tree binds afresh to the collection.
            if (this.treeList1.DataSource != null)
            {
                this.treeList1.DataSource = null;
            }
            this.treeList1.DataSource = this.signalTypesCollection;
        }
        private void Refresh(string Code)
        {
            this.NeedsRefresh();
        }
        private void NewWireType_Click_1(object sender, ItemClickEventArgs e)
        {
            this.New(null, null, null);
        }
        private void OnManageCableTypesClick(object sender, ItemClickEventArgs e)
        {
            this.ServiceDocument.LaunchForm("CableTypes", this, false);
        }
        private void OnManageManufacturersClick(object sender, ItemClickEventArgs e)
        {
            this.ServiceDocument.LaunchForm("Manufacturers", this, false);
        }
        private void NeedsRefresh()
        {
            // The tree is detached while the collection is replaced, and Collection is repointed
            // so the base uses the new instance too.
            this.treeList1.DataSource = null;
            // The return value is ignored. The new field is what gets bound.
            this.refreshWireTypeCollection();
            this.treeList1.DataSource = this.signalTypesCollection;
            this.Collection = this.signalTypesCollection;
            this.treeList1.RefreshDataSource();
        }
        void ISignalTypesManager.Close()
        {
            this.Close();
        }
        /// <summary>
        /// The interface call goes to the private NeedsRefresh.
        /// </summary>
        void INeedsRefresh.NeedsRefresh()
        {
            this.NeedsRefresh();
        }
        public override void DoImport()
        {
            List<RippleOpReturnValue> list;
            // Any choice but 1 imports through the ripple command. Choice 1 asks for a file first.
            if (this.oDBCtrl1.Selected != 1)
            {
                list = this.Import();
            }
            else
            {
                // The last folder is saved before the dialog opens.
                Settings.Default.LastFilePatch = FileUtil.GetLastFolder();
                IOpenFile openFileDialog;
                if (!FileUtil.GetOpenFile(this.ws, out openFileDialog, true))
                {
                    // A cancelled dialog clears the choice, and nothing is imported.
                    this.oDBCtrl1.UnCheckAll();
                    list = null;
                }
                else
                {
                    list = this.Import(openFileDialog.FileName, false);
                }
            }
            if (list != null)
            {
                // The lookup uses a full load, without the 300-row limit, so existing names
                // outside the shown rows are still found.
                SignalTypesCollection signalTypesCollection = new SignalTypesCollection();
                signalTypesCollection.Query.Load();
                foreach (RippleOpReturnValue rippleOpReturnValue in list)
                {
                    AldaVio.GlobalDataAccess.SignalTypes signalTypes;
                    bool flag;
                    if (signalTypesCollection.Find(0, rippleOpReturnValue.Value.ToString(), out signalTypes))
                    {
                        // An existing type is overwritten only after the user presses OK. Cancel
                        // skips that entry.
                        DialogResult dialogResult = XtraMessageBox.Show(signalTypes.SignalType + Language.GetString("YlKEH"), Language.GetString("SYuf"), MessageBoxButtons.OKCancel);
                        flag = dialogResult == DialogResult.OK;
                    }
                    else
                    {
                        // A new type goes into the shown collection.
                        signalTypes = this.signalTypesCollection.AddNew();
                        flag = true;
                    }
                    if (flag)
                    {
                        // Attributes are matched by exact name, and unknown ones are ignored.
                        // int.Parse and double.Parse throw on text that is not a number.
                        // double.Parse also reads with the current culture, so "0.25" depends on
                        // the locale.
                        foreach (ItemValue itemValue in rippleOpReturnValue.ValueCollection.Collection)
                        {
                            if (itemValue.Attribute == "SignalName")
                            {
                                signalTypes.SignalType = itemValue.Value;
                            }
                            if (itemValue.Attribute == "SignalEntryCode")
                            {
                                signalTypes.SignalCode = itemValue.Value;
                            }
                            if (itemValue.Attribute == "SignalColor")
                            {
                                signalTypes.Color = itemValue.Value;
                            }
                            if (itemValue.Attribute == "Segment")
                            {
                                signalTypes.Segment = int.Parse(itemValue.Value);
                            }
                            if (itemValue.Attribute == "LinePattern")
                            {
                                signalTypes.LinePattern = itemValue.Value;
                            }
                            if (itemValue.Attribute == "LineWeight")
                            {
                                signalTypes.LineWeight = double.Parse(itemValue.Value);
                            }
                            if (itemValue.Attribute == "WireType")
                            {
                                signalTypes.WireType = itemValue.Value;
                            }
                            if (itemValue.Attribute == "Manufacturer")
                            {
                                signalTypes.Manufacturer = itemValue.Value;
                            }
                            if (itemValue.Attribute == "CableType")
                            {
                                signalTypes.CableType = itemValue.Value;
                            }
                        }
                        // Each type is saved on its own, as soon as it is filled.
                        signalTypes.Save();
                    }
                }
                // The grid is refreshed once, after the whole list.
                this.NeedsRefresh();
            }
        }
        /// <summary>
        /// Two ripple instances are registered. The first picks or inserts the file, and the second
        /// runs the import. Returns null when the user picks nothing or a conversion fails, and an
        /// empty list when no file name is left.
        /// </summary>
        private List<RippleOpReturnValue> Import(string FileName = null, bool Overwrite = false)
        {
            WS ws = WS.New(this.ws);
            WS ws2 = WS.New(this.ws);
            this.ws.VDF1.WS.Let("_ripple_VDF1", ws);
            this.ws.VDF1.WS.Let("_ripple_VDF2", ws2);
            List<RippleOpReturnValue> list = new List<RippleOpReturnValue>();
            if (string.IsNullOrEmpty(FileName))
            {
                FileName = ws.Ripple("import /ext");
                // An empty pick shows a message, clears the choice and returns null.
                if (string.IsNullOrEmpty(FileName))
                {
                    XtraMessageBox.Show(Language.GetString("SYnJ"));
                    this.oDBCtrl1.UnCheckAll();
                    return null;
                }
            }
            else
            {
                string fullPath = Path.GetFullPath(this.ws.GetVDrawCore() + "\\PlugIns\\AldaVio\\ODA\\ODA_API.dll");
                // With the ODA plug-in present, .dwg files, and .dxf files when DxfConverter is 1,
                // go through DwgDxf, which hands back the file name to use. All other files are
                // inserted. The extension test is case-sensitive, so ".DWG" is inserted.
                if (File.Exists(fullPath))
                {
                    if (Path.GetExtension(FileName) == ".dxf" && Settings.Default.DxfConverter == 1)
                    {
                        if (!FileUtil.DwgDxf(FileName, out FileName))
                        {
                            return null;
                        }
                    }
                    else if (Path.GetExtension(FileName) == ".dwg")
                    {
                        if (!FileUtil.DwgDxf(FileName, out FileName))
                        {
                            return null;
                        }
                    }
                    else
                    {
                        ws.Ripple("insert \"" + FileName + "\"");
                    }
                }
                else
                {
                    ws.Ripple("insert \"" + FileName + "\"");
                }
            }
            // The file name is stored before the import runs.
            this.ws.VDF1.WS.Let("_ripple_impexp_file_", FileName);
            if (!string.IsNullOrEmpty(FileName))
            {
                ws2.Ripple("do _rp_signaltypemgr_import");
                // The results are read back from the _ripple_outCollection variable of the main
                // instance.
                list = this.ws.VDF1.WS.Get("_ripple_outCollection").ToObject<List<RippleOpReturnValue>>();
            }
            return list;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.signalTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repositoryItemSegments = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemColorCADEdit1 = new GALVAVIK.Controls.RepositoryItemGALVAVIKColorCADEdit();
            this.repositoryItemCableMark = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.buttonWireType = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemSignalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemGALVAVIKColorEdit1 = new GALVAVIK.Controls.RepositoryItemGALVAVIKColorEdit();
            this.repositoryItemGALVAVIKColorEditEx1 = new GALVAVIK.Controls.RepositoryItemGALVAVIKColorEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.persistentRepository1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCableMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorCADEdit1.ComboBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorCADEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonWireType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSignalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGALVAVIKColorEdit1.ComboBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGALVAVIKColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGALVAVIKColorEditEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideToolBar)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // bar2
            // 
            this.bar2.OptionsBar.UseWholeRow = true;
            // 
            // NewSignalType, DeleteSignalType
            // 
            this.NewSignalType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewWireType_Click);
            this.DeleteSignalType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDelete_Click);
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.NewSignalType, this.DeleteSignalType });
            this.pageGroupEdit.ItemLinks.Add(this.NewSignalType);
            this.pageGroupEdit.ItemLinks.Add(this.DeleteSignalType);
            // 
            // oDBCtrl1
            // 
            this.layoutControl1.Controls.Add(this.oDBCtrl1);
            this.layoutControlItem20.Control = this.oDBCtrl1;
            this.layoutControlItem20.Text = "Import from";
            this.layoutControlGroup1.Items.Add(this.layoutControlItem20);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.SignalTypes,
            this.CableTypes,
            this.Color,
            this.LinePattern,
            this.LineWeight,
            this.Manufacturers});
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "Anchoring system";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.CustomizationFormText = "lowerLeftCornerX";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.CustomizationFormText = "lowerLeftCornerY";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.CustomizationFormText = "upperRightCornerX";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.CustomizationFormText = "upperRightCornerY";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.CustomizationFormText = "discFromFormX";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.CustomizationFormText = "discFromFormY";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSegments,
            this.repositoryItemColorCADEdit1,
            this.repositoryItemCableMark,
            this.buttonWireType,
            this.repositoryItemSignalCode,
            this.repositoryItemGALVAVIKColorEdit1,
            this.repositoryItemGALVAVIKColorEditEx1});
            // 
            // repositoryItemSegments
            // 
            this.repositoryItemSegments.AutoHeight = false;
            this.repositoryItemSegments.Mask.EditMask = "n0";
            this.repositoryItemSegments.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemSegments.Mask.SaveLiteral = false;
            this.repositoryItemSegments.Mask.ShowPlaceHolders = false;
            this.repositoryItemSegments.Name = "repositoryItemSegments";
            // 
            // repositoryItemColorCADEdit1
            // 
            this.repositoryItemColorCADEdit1.AutoHeight = false;
            this.repositoryItemColorCADEdit1.Name = "repositoryItemColorCADEdit1";
            this.repositoryItemColorCADEdit1.ShowCustomColors = false;
            this.repositoryItemColorCADEdit1.ShowMoreColors = false;
            this.repositoryItemColorCADEdit1.ShowNoFillButton = false;
            this.repositoryItemColorCADEdit1.DefaultColorType = GALVAVIK.Controls.DefaultColor.Transparent;
            // 
            // repositoryItemCableMark
            // 
            this.repositoryItemCableMark.AutoHeight = false;
            this.repositoryItemCableMark.Name = "repositoryItemCableMark";
            // 
            // buttonWireType
            // 
            this.buttonWireType.AutoHeight = false;
            this.buttonWireType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.buttonWireType.Name = "buttonWireType";
            // 
            // repositoryItemSignalCode
            // 
            this.repositoryItemSignalCode.AutoHeight = false;
            this.repositoryItemSignalCode.Mask.EditMask = "\\d{0,11}";
            this.repositoryItemSignalCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSignalCode.Mask.SaveLiteral = false;
            this.repositoryItemSignalCode.Mask.ShowPlaceHolders = false;
            this.repositoryItemSignalCode.Name = "repositoryItemSignalCode";
            // 
            // repositoryItemGALVAVIKColorEdit1
            // 
            this.repositoryItemGALVAVIKColorEdit1.AutoHeight = false;
            this.repositoryItemGALVAVIKColorEdit1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.repositoryItemGALVAVIKColorEdit1.ComboBoxControl});
            this.repositoryItemGALVAVIKColorEdit1.Name = "repositoryItemGALVAVIKColorEdit1";
            this.repositoryItemGALVAVIKColorEdit1.ShowCustomColors = false;
            this.repositoryItemGALVAVIKColorEdit1.ShowMoreColors = false;
            this.repositoryItemGALVAVIKColorEdit1.ShowNoFillButton = false;
            this.repositoryItemGALVAVIKColorEdit1.DefaultColorType = GALVAVIK.Controls.DefaultColor.DefaultValue;
            // 
            // repositoryItemGALVAVIKColorEditEx1
            // 
            this.repositoryItemGALVAVIKColorEditEx1.AutoHeight = false;
            this.repositoryItemGALVAVIKColorEditEx1.Name = "repositoryItemGALVAVIKColorEditEx1";
            this.repositoryItemGALVAVIKColorEditEx1.ShowCustomColors = false;
            this.repositoryItemGALVAVIKColorEditEx1.ShowMoreColors = false;
            this.repositoryItemGALVAVIKColorEditEx1.ShowNoFillButton = false;
            this.repositoryItemGALVAVIKColorEditEx1.DefaultColorType = GALVAVIK.Controls.DefaultColor.Transparent;
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.persistentRepository1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCableMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorCADEdit1.ComboBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorCADEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonWireType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSignalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGALVAVIKColorEdit1.ComboBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGALVAVIKColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGALVAVIKColorEditEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideToolBar)).EndInit();
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WireTypes_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #pragma warning restore CS0108, CS0114
}
