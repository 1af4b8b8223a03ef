/*
 * Shows the project's location records in a grid and lets the user add, delete and filter them,
 * then draws the selected ones on the active drawing. Clicking OK or closing the form runs
 * PlaceSelectedLocations. It reads the checked rows through SelectedLocations, or the current row
 * through SelectedLocation, and inserts circle-marker blocks on the Spot layer type. It then moves
 * the camera near the first location. Find Location instead drops a crosshair block at the current
 * record. The workspace passed to the constructor is shared by every drawing call, and
 * bindingSource1 links the grid to the project's LocationsCollection.
 */
namespace AldaVio.TALDAREN.Forms
{
    using CDVector;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using ED.Common.DevX.Utility;
    using ES.Common.Helpers;
    using ES.StringHelper;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.ActionUtilities;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Render;
    using AldaVio.Data;
    using AldaVio.DataBinding;
    using AldaVio.DevForm;
    using AldaVio.FormPersistence.Configuration;
    using AldaVio.ProjectFile.DAL;

    public class frmIDGPSLocation : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set once in the constructor. It supplies the location collection, the active document
        /// and layout used for inserts and camera moves, and the active editor.
        /// </summary>
        private Workspace workspace;
        /// <summary>
        /// Cache reused by every read of SelectedLocations. Each read clears and refills it, so a
        /// collection returned earlier changes its contents on the next read.
        /// </summary>
        private AldaVio.ProjectFile.DAL.LocationsCollection SelectedLocationsInner = null;
        private string mThemeName;
        private System.Windows.Forms.Form mCallingForm;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMain;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn LocationName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn Longitude;
        private DevExpress.XtraGrid.Columns.GridColumn Latitude;
        private DevExpress.XtraGrid.Columns.GridColumn Northing;
        private DevExpress.XtraGrid.Columns.GridColumn Easting;
        private DevExpress.XtraGrid.Columns.GridColumn Elevation;
        private DevExpress.XtraGrid.Columns.GridColumn ReferenceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOK;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIncBy1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDecBy1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFindSelText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRecordCount;
        /// <summary>
        /// Check box read through LeaveLocationMarker. While it is ticked, PlaceSelectedLocations
        /// skips the marker for the first location.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemHideDataset;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilterData;

        public System.Windows.Forms.Form CallingForm
        {
            get
            {
                return mCallingForm;
            }
            set
            {
                mCallingForm = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates every control the following lines
        /// configure. The column field names bind grid columns to Locations properties by name.
        /// </summary>
        public frmIDGPSLocation(Workspace ws)
            : base()
        {
            InitializeComponent();
            // The box starts ticked, so the first location gets no marker of its own unless the
            // user unticks it.
            this.barEditItemHideDataset.EditValue = true;

            this.LocationName.FieldName = "LocationName";
            this.ReferenceName.FieldName = "ReferenceName";
            this.Longitude.FieldName = "Longitude";
            this.Latitude.FieldName = "Latitude";

            this.Northing.FieldName = "Northing";
            this.Easting.FieldName = "Easting";
            this.Elevation.FieldName = "Elevation";
            // Forces the seven bound columns visible whatever the designer state left them as. Add
            // Blank Record later relies on at least one visible column.
            foreach (GridColumn column in new[] { this.LocationName, this.ReferenceName, this.Longitude, this.Latitude, this.Northing, this.Easting, this.Elevation })
                column.Visible = true;

            this.workspace = ws;
            // The empty DataMember replaces the designer's value, so the binding source lists the
            // collection itself rather than a member of it.
            this.bindingSource1.DataMember = "";
            this.bindingSource1.DataSource = ws.DataAccess.ProjectLocationsCollection;
            // Requires the workspace to have an active document already when the form is built.
            this.Icon = ws.ActiveDocument.Properties.Icon;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = true;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = true;
            this.gridViewMain.OptionsMenu.ShowGroupSortSummaryItems = true;
            this.gridViewMain.OptionsMenu.ShowConditionalFormattingItem = true;
            // The handler leaves e.Handled unset, so the grid keeps its default comparison for
            // every column.
            this.gridViewMain.CustomColumnSort += new CustomColumnSortEventHandler(gridViewMain_CustomColumnSort);
        }

        /// <summary>
        /// Empty override that skips the base call, so the help button does nothing.
        /// </summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
        }

        /// <summary>
        /// Not calling the base method means HelpRequested subscribers are never raised for this
        /// form.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // PerformClick raises the Add Blank Record handler. Every load therefore appends one
            // empty Locations to the project collection and focuses it.
            this.barButtonItemIncBy1.PerformClick();
        }

        /// <summary>
        /// The binding source's current item, cast directly. It is null when the list is empty and
        /// throws if the current item is not a Locations.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Locations SelectedLocation
        {
            get
            {
                return (Locations)bindingSource1.Current;
            }
        }


        /// <summary>
        /// Rebuilt from the grid's selected row handles on every read. Handles whose GetRow result
        /// is not a Locations, such as group rows, give null from the cast and are skipped.
        /// </summary>
        public AldaVio.ProjectFile.DAL.LocationsCollection SelectedLocations
        {
            get
            {
                if (this.SelectedLocationsInner == null)
                    this.SelectedLocationsInner = new AldaVio.ProjectFile.DAL.LocationsCollection();

                this.SelectedLocationsInner.Clear();

                for (int i = 0; i < this.gridViewMain.GetSelectedRows().Length; i++ )
                {
                    AldaVio.ProjectFile.DAL.Locations temp;
                    temp = this.gridViewMain.GetRow(this.gridViewMain.GetSelectedRows()[i]) as AldaVio.ProjectFile.DAL.Locations;

                    if (temp != null)
                        this.SelectedLocationsInner.Add(temp);
                }

                return this.SelectedLocationsInner;
            }
        }

        public bool LeaveLocationMarker
        {
            get
            {
                // Convert.ToBoolean maps a null edit value to false, which counts as unticked.
                return Convert.ToBoolean(this.barEditItemHideDataset.EditValue);
            }
        }

        public bool ShowFindSelectedTextButton
        {
            get
            {
                return this.barButtonItemFindSelText.Visibility == BarItemVisibility.Always;
            }
            set
            {
                // Hiding moves the button to menus only rather than removing it.
                this.barButtonItemFindSelText.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.OnlyInMenus;
            }
        }

        /// <summary>
        /// GetLocationError always returns an empty string, so this branch always runs: it places
        /// the selection and then closes. Close raises FormClosing, whose handler calls
        /// PlaceSelectedLocations as well.
        /// </summary>
        private void barButtonItemOK_ItemClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.GetLocationError()))
            {
                this.DialogResult = DialogResult.OK;
                this.PlaceSelectedLocations(); 
                this.Close();
                return;
            }


            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridViewMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Enables the filter editor, which the designer turns off. The button's pressed state
        /// mirrors FilterEditorUseMenuForOperandsAndOperators, which the designer sets to true, so
        /// after a click the button shows as down.
        /// </summary>
        private void barButtonItemFilterData_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridViewMain.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = true;
            this.gridViewMain.OptionsFilter.AllowFilterEditor = true;
            if (this.gridViewMain.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators)
                this.barButtonItemFilterData.Down = true;
            else
                this.barButtonItemFilterData.Down = false;


        }

        /// <summary>
        /// Acts only when there is a current record with both Longitude and Latitude set. Unlike
        /// PlaceSelectedLocations, it has no fallback to Easting and Northing.
        /// </summary>
        private void barButtonItemFindSelText_ItemClick(object sender, ItemClickEventArgs e)
        {
            Locations drv = (Locations)bindingSource1.Current;

            if (drv != null && drv.Latitude != null && drv.Longitude != null)
            {

                // A null template makes CreateCrosshairMarker draw its own red and blue lines
                // instead of cloning an existing insert.
                var location = this.CreateCrosshairMarker("RecordMarker", null);

                this.workspace.ActiveDocument.BlockInsert(location, this.workspace.ActiveDocument.ActiveLayOut, (double)drv.Longitude, (double)drv.Latitude, 0.0);
                location.WorkInUCS = false;
                // The same unregister, register and dirty sequence follows every insert in this
                // form, so the new figure is attached to the document and the document is marked
                // changed.
                location.SetUnRegisterDocument(this.workspace.ActiveDocument);
                location.RegisterDocument(this.workspace.ActiveDocument);
                location.SetDocumentDirty();
            }

            // Returns focus to the grid and scrolls the focused row into view after the drawing
            // work.
            this.gridViewMain.Focus();
            this.gridViewMain.MakeRowVisible(this.gridViewMain.FocusedRowHandle, false);
        }
        /// <summary>
        /// Walks the data rows from last to first, so removing a row never shifts the handles still
        /// waiting to be visited. BeginUpdate and BeginSort hold off redraw and resorting until the
        /// loop ends. The finally blocks release them even if a delete throws.
        /// </summary>
        private void barButtonItemDecBy1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridViewDataSecurityDecorator decorator = new GridViewDataSecurityDecorator(this.gridViewMain);
            this.gridControlMain.BeginUpdate();
            try
            {
                this.gridViewMain.BeginSort();
                try
                {
                    for (int i = this.gridViewMain.DataRowCount - 1; i >= 0; --i)
                    {
                        // GetDataRow gives null when the source is not a DataTable, as with a
                        // LocationsCollection. In that case the row object is cast to Locations
                        // and marked as deleted instead.
                        DataRow row = this.gridViewMain.GetDataRow(i);
                        if (row != null && this.gridViewMain.IsRowSelected(i))
                            row.Delete();
                        else if (row == null && this.gridViewMain.IsRowSelected(i))
                            (this.gridViewMain.GetRow(i) as Locations)?.MarkAsDeleted();
                    }
                }
                finally
                {
                    this.gridViewMain.EndSort();
                }
            }
            finally
            {
                this.gridControlMain.EndUpdate();
            }
            decorator.Dispose();
        }

        /// <summary>
        /// Duplicates each selected row into a new row. All column values are read first, then
        /// written into the focused new-row handle and committed with UpdateCurrentRow. Iterating
        /// downward from the original last data row means rows added during the loop are not
        /// visited.
        /// </summary>
        public virtual void CopyGridSelectionDown(GridView view)
        {
            GridViewDataSecurityDecorator decorator = new GridViewDataSecurityDecorator(view);
            this.gridControlMain.BeginUpdate();
            try
            {
                view.BeginSort();
                try
                {
                    for (int i = view.DataRowCount - 1; i >= 0; --i)
                    {
                        if (view.IsRowSelected(i))
                        {
                            object[] rowValues = new object[view.Columns.Count];
                            for (int j = 0; j < view.Columns.Count; j++)
                                rowValues[j] = view.GetRowCellValue(i, view.Columns[j]);
                            view.AddNewRow();
                            for (int j = 0; j < view.Columns.Count; j++)
                                view.SetRowCellValue(view.FocusedRowHandle, view.Columns[j], rowValues[j]);
                            view.UpdateCurrentRow();
                        }
                    }
                }
                finally
                {
                    view.EndSort();
                }
            }
            finally
            {
                this.gridControlMain.EndUpdate();
            }
            decorator.Dispose();
        }

        private void barButtonItemIncBy1_ItemClick(object sender, EventArgs e)
        {
            // Does nothing unless the binding source holds a LocationsCollection.
            LocationsCollection dataSource = bindingSource1.DataSource as LocationsCollection;
            if (dataSource == null)
                return;
            // Appends a blank record, makes it current, focuses the last row at the first visible
            // column, then commits the pending edit through EndEdit.
            dataSource.AddNew();
            bindingSource1.MoveLast();
            this.gridViewMain.FocusedRowHandle = this.gridViewMain.RowCount - 1;
            this.gridViewMain.FocusedColumn = this.gridViewMain.VisibleColumns[0];
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// Runs for any close of the form, whether from OK or the window's close box. It hides the
        /// form and places the selection before closing finishes.
        /// </summary>
        private void frmLocationFinder_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            this.DialogResult = DialogResult.OK;
            this.PlaceSelectedLocations();
        }

        /// <summary>
        /// Always returns an empty string, which means "no error" to the OK handler.
        /// </summary>
        private string GetLocationError()
        {
            return string.Empty;
        }

        /// <summary>
        /// Uses the first checked row as the primary location, or the current row when none is
        /// checked. With more than one checked, the Spot entities are cleared once and every other
        /// checked location gets a circle. For example, checking A(Id 1), B(Id 2) and C(Id 3)
        /// clears Spot and draws circles at B and C, with A handled below.
        /// </summary>
        internal void PlaceSelectedLocations()
        {
            if (this.SelectedLocations.Count > 0 || this.SelectedLocation != null)
            {
                Locations firstLocation = this.SelectedLocations.Count > 0 ? this.SelectedLocations[0] : this.SelectedLocation;

                if (this.SelectedLocations.Count > 1)
                {
                    this.workspace.ActiveDocument.Model.Entities.RemoveByLayerType(Workspace.LayTypeName(LayerInternalTypes.Spot));
                    foreach (Locations temp in this.SelectedLocations)
                    {
                        // Skips by Id rather than by reference, so any other row sharing the first
                        // row's Id also gets no circle.
                        if (firstLocation.Id == temp.Id)
                            continue;

                        double longitudeValue;
                        if (temp.Longitude == null)
                            longitudeValue = Convert.ToDouble(temp.Easting);
                        else
                            longitudeValue = Convert.ToDouble(temp.Longitude);


                        double latitudeValue;
                        if (temp.Latitude == null)
                            latitudeValue = Convert.ToDouble(temp.Northing);
                        else
                            latitudeValue = Convert.ToDouble(temp.Latitude);

                       

                        vdFigure location = this.CreateCircleMarker(Workspace.LayTypeName(LayerInternalTypes.Spot));
                        this.workspace.ActiveDocument.BlockInsert(location, this.workspace.ActiveDocument.ActiveLayOut, longitudeValue, latitudeValue, 0.0);
                        location.WorkInUCS = false;
                        location.SetUnRegisterDocument(this.workspace.ActiveDocument);
                        location.RegisterDocument(this.workspace.ActiveDocument);
                        location.SetDocumentDirty();
                    }
                }

                // Make the found location the default one

                    double tempLongitudeValue;
                    // The primary location uses the same fallbacks, and a missing Elevation
                    // defaults to 0.
                    if (firstLocation.Longitude == null)
                        tempLongitudeValue = Convert.ToDouble(firstLocation.Easting);
                    else
                        tempLongitudeValue = Convert.ToDouble(firstLocation.Longitude);


                    double tempLatitudeValue;
                    if (firstLocation.Latitude == null)
                        tempLatitudeValue = Convert.ToDouble(firstLocation.Northing);
                    else
                        tempLatitudeValue = Convert.ToDouble(firstLocation.Latitude);

                    double tempElevationValue;
                    if (firstLocation.Elevation == null)
                        tempElevationValue = 0;
                    else
                        tempElevationValue = Convert.ToDouble(firstLocation.Elevation);

                    // Clears Spot here only for a single selection, because the multi-selection
                    // branch has already cleared it. Clearing again would erase the circles just
                    // drawn for the other locations.
                    if (!this.LeaveLocationMarker)
                    {
                        if (this.SelectedLocations.Count <= 1)
                            this.workspace.ActiveDocument.Model.Entities.RemoveByLayerType(Workspace.LayTypeName(LayerInternalTypes.Spot));
                        var location1st = this.CreateCircleMarker(Workspace.LayTypeName(LayerInternalTypes.Spot));
                        this.workspace.ActiveDocument.BlockInsert(location1st, this.workspace.ActiveDocument.ActiveLayOut, tempLongitudeValue, tempLatitudeValue, 0.0);
                        location1st.WorkInUCS = false;
                        location1st.SetUnRegisterDocument(this.workspace.ActiveDocument);
                        location1st.RegisterDocument(this.workspace.ActiveDocument);
                        location1st.SetDocumentDirty();
                        this.workspace.ActiveEditor.Running = true;
                    }

                   
                    // Zooms to 0.95, then places the camera 1.5 layout widths and heights
                    // below-left of the location. For a location at (1000, 2000) with Width 200
                    // and Height 100, the camera goes to (700, 1850, elevation).
                    this.workspace.ActiveDocument.ActiveLayOut.ZoomScale(0.95);
                    gPoint vdP = new gPoint(tempLongitudeValue - ((this.workspace.ActiveDocument.ActiveLayOut.Width * 3) / 2), tempLatitudeValue - ((this.workspace.ActiveDocument.ActiveLayOut.Height * 3) / 2), tempElevationValue);
                    this.workspace.ActiveDocument.ActiveLayOut.PositionCameraAt(vdP);
                    this.workspace.ActiveDocument.ActiveView.Redraw();
            }
            else // If nothing found, used for resetting the location marker
            {
                {
                    // Reached with no checked rows and no current row. It only removes the
                    // Spot-layer markers.
                    this.workspace.ActiveDocument.Model.Entities.RemoveByLayerType(Workspace.LayTypeName(LayerInternalTypes.Spot));
                }
            }
        }

        /// <summary>
        /// Builds a uniquely named block holding 360 one-degree chords of radius 10 around the
        /// origin. X uses Sin and Y uses Cos, so the outline starts at (0, 10) and turns clockwise;
        /// the first chord ends near (0.1745, 9.998). The returned insert has no position yet;
        /// callers place it with BlockInsert.
        /// </summary>
        private VectorDraw.Professional.vdPrimaries.vdFigure CreateCircleMarker(string layTypeName)
        {
            string blkName = this.workspace.ActiveDocument.GetUniqueBlockVectorDrawName(VectorDraw.Professional.vdCollections.vdObjects.AutoNamePrefix);

            vdBlock blk = this.workspace.ActiveDocument.Blocks.Add(blkName);

            for (int i = 0; i < 360; i += 1)
            {
                vdLine vdL = new vdLine();

                double angle1 = i * Math.PI / 180.0;
                double angle2 = (i + 1) * Math.PI / 180.0;

                gPoint pt1 = new VectorDraw.Geometry.gPoint((10 * Math.Sin(angle1)), (10 * Math.Cos(angle1)), 0);
                gPoint pt2 = new VectorDraw.Geometry.gPoint((10 * Math.Sin(angle2)), (10 * Math.Cos(angle2)), 0);

                vdL.StartPoint = pt1;
                vdL.EndPoint = pt2;                

                blk.Entities.AddItem(vdL);
            }

            blk.RegisterDocument(this.workspace.ActiveDocument);
            blk.SetUnRegisterDocument(this.workspace.ActiveDocument);
            blk.SetDocumentDirty();

            vdInsert location = new VectorDraw.Professional.vdFigures.vdInsert();
            location.Label = layTypeName;
            location.Block = blk;

            location.SetUnRegisterDocument(workspace.ActiveDocument);

            return location;
        }

        /// <summary>
        /// With a template insert, the block is named after the template's block and holds a clone
        /// of it. Otherwise it gets a red line along y = 0 and a blue line along x = 0, both scaled
        /// by the layout's Zoom. Either way, a ring of 360 yellow segments is then added.
        /// </summary>
        private VectorDraw.Professional.vdPrimaries.vdFigure CreateCrosshairMarker(string layTypeName, vdInsert si)
        {
            double methodOrthagonalLines = -45.0;
            string blkName;

            if (si != null)
                blkName = this.workspace.ActiveDocument.GetUniqueBlockVectorDrawName(si.Block.Name);
            else
                blkName = this.workspace.ActiveDocument.GetUniqueBlockVectorDrawName(VectorDraw.Professional.vdCollections.vdObjects.AutoNamePrefix);

            vdBlock blk = this.workspace.ActiveDocument.Blocks.Add(blkName);

            if (si != null)
            {
                blk.Entities.AddItem((vdFigure)si.Clone(this.workspace.ActiveDocument));
            }
            else
            {
                vdLine vdLH = new VectorDraw.Professional.vdFigures.vdLine();

                // For Width 200 and Zoom 2, width is (200 + 100) × 2 = 600. Math.Sin reads -45.0
                // as radians, giving about -0.851, so the red line runs from x = -100 to about
                // -610.6.
                double width = (this.workspace.ActiveDocument.ActiveLayOut.Width + 100) * this.workspace.ActiveDocument.ActiveLayOut.Zoom;

                double height = (this.workspace.ActiveDocument.ActiveLayOut.Height + 100) * this.workspace.ActiveDocument.ActiveLayOut.Zoom;

                vdLH.StartPoint = new VectorDraw.Geometry.gPoint((0.0 * Math.Sin(methodOrthagonalLines)) - 50 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, (0.0 * Math.Cos(methodOrthagonalLines)) - 0 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, 0);
                vdLH.EndPoint = new VectorDraw.Geometry.gPoint((width * Math.Sin(methodOrthagonalLines)) - 50 * this.workspace.ActiveDocument.ActiveLayOut.Zoom , (0.0 * Math.Cos(methodOrthagonalLines)) - 0 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, 0);
                vdLH.PenColor = new vdColor(Color.Red);
                blk.Entities.AddItem(vdLH);  // Add Horizontal Line  

                vdLine vdLV = new VectorDraw.Professional.vdFigures.vdLine();
                vdLV.PenColor = new vdColor(Color.Blue);
                vdLV.StartPoint = new VectorDraw.Geometry.gPoint((0 * Math.Sin(methodOrthagonalLines)) - 0 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, (0 * Math.Cos(methodOrthagonalLines)) - 50 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, 0);
                vdLV.EndPoint = new VectorDraw.Geometry.gPoint((0 * Math.Sin(methodOrthagonalLines)) - 0 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, (height * Math.Cos(methodOrthagonalLines)) - 50 * this.workspace.ActiveDocument.ActiveLayOut.Zoom, 0);
                blk.Entities.AddItem(vdLV);  // Add Vertical line
            }

            // Each yellow segment runs from radius 2 at angle i radians to radius 4 at i + 0.1
            // radians, so the 360 segments form a band between the two radii.
            for (int i = 0; i < 360; i += 1)
            {
                vdLine vdL2 = new vdLine();
                vdL2.PenColor = new vdColor(Color.Yellow);

                gPoint pt1 = new VectorDraw.Geometry.gPoint((2 * Math.Sin(i)),(2 * Math.Cos((double)i)), 0);
                gPoint pt2 = new VectorDraw.Geometry.gPoint((4 * Math.Sin(i + 0.1)), (4 * Math.Cos(i + 0.1)), 0);

                vdL2.StartPoint = pt1;
                vdL2.EndPoint = pt2;                

                blk.Entities.AddItem(vdL2);
            }

            blk.RegisterDocument(this.workspace.ActiveDocument);
            blk.SetUnRegisterDocument(this.workspace.ActiveDocument);
            blk.SetDocumentDirty();

            vdInsert location = new VectorDraw.Professional.vdFigures.vdInsert();
            location.Label = layTypeName;
            location.Block = blk;

            location.SetUnRegisterDocument(workspace.ActiveDocument);

            return location;
        }

        private void gridViewMain_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
         
        }

        /// <summary>
        /// Hides the form and reports Cancel without placing anything itself.
        /// </summary>
        private void barButtonItemCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Hide();
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls and layout. The constructor afterwards replaces
        /// bindingSource1.DataMember and reassigns the bound column field names, so changes to
        /// those made here do not take effect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemOK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemFilterData = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barStaticItemRecordCount = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemHideDataset = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemIncBy1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDecBy1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFindSelText = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();

            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Longitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Latitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Northing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Easting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Elevation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReferenceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();

            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMain = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barButtonItemOK,
            this.barButtonItemCancel,
            this.barButtonItemHelp,
            this.barButtonItemIncBy1,
            this.barButtonItemDecBy1,
            this.barButtonItemFindSelText,
            this.barButtonItemFilterData,
            this.barStaticItemRecordCount,
            this.barEditItemHideDataset});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.ribbonControl1.Size = new System.Drawing.Size(481, 147);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            // 
            // barButtonItemOK
            // 
            this.barButtonItemOK.Caption = "&OK";
            this.barButtonItemOK.Id = 1;
            this.barButtonItemOK.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.ok_32x32;
            this.barButtonItemOK.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.ok_16x16;
            this.barButtonItemOK.Name = "barButtonItemOK";
            this.barButtonItemOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOK_ItemClick);
            // 
            // barButtonItemCancel
            // 
            this.barButtonItemCancel.Caption = "Ca&ncel";
            this.barButtonItemCancel.Id = 2;
            this.barButtonItemCancel.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.cancel_32x32;
            this.barButtonItemCancel.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.cancel_16x16;
            this.barButtonItemCancel.Name = "barButtonItemCancel";
            this.barButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancel_ItemClick);
            // 
            // barButtonItemHelp
            // 
            this.barButtonItemHelp.Caption = "Help";
            this.barButtonItemHelp.Id = 3;
            this.barButtonItemHelp.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.help_32x32;
            this.barButtonItemHelp.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.help_16x16;
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemOK);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCancel);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemHelp, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Actions";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemFilterData);
            this.ribbonPageGroup2.ItemLinks.Add(this.barStaticItemRecordCount);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItemHideDataset, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Data";
            // 
            // barStaticItemRecordCount
            // 
            this.barStaticItemRecordCount.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemRecordCount.Id = 15;
            this.barStaticItemRecordCount.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barStaticItemRecordCount.ItemAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barStaticItemRecordCount.ItemAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.barStaticItemRecordCount.Name = "barStaticItemRecordCount";
            this.barStaticItemRecordCount.Size = new System.Drawing.Size(100, 0);
            this.barStaticItemRecordCount.SuperTip = superToolTip1;
            // 
            // barEditItemHideDataset
            // 
            this.barEditItemHideDataset.Edit = this.repositoryItemCheckEdit1;
            this.barEditItemHideDataset.EditHeight = 24;
            this.barEditItemHideDataset.EditValue = true;
            this.barEditItemHideDataset.Id = 16;
            this.barEditItemHideDataset.Name = "barEditItemHideDataset";
            superToolTip1.Items.Add(toolTipItem1);
            toolTipItem1.Text = "Untick (step 1) to list the responses of the wireless device\'s close range transm" +
    "iter";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Enable Location Dataset";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItemRecordCount);
            this.ribbonStatusBar1.ItemLinks.Add(this.barEditItemHideDataset);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 299);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(520, 31);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Record Actions";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemIncBy1);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemDecBy1);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemFindSelText);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Data";
            // 
            // barButtonItemIncBy1
            // 
            this.barButtonItemIncBy1.Caption = "Add Blank &Record";
            this.barButtonItemIncBy1.Id = 7;
            this.barButtonItemIncBy1.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.add_32x32;
            this.barButtonItemIncBy1.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.add_16x16;
            this.barButtonItemIncBy1.Name = "barButtonItemIncBy1";
            this.barButtonItemIncBy1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIncBy1_ItemClick);
            // 
            // barButtonItemDecBy1
            // 
            this.barButtonItemDecBy1.Caption = "&Delete Selected Records";
            this.barButtonItemDecBy1.Id = 8;
            this.barButtonItemDecBy1.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.delete_32x32;
            this.barButtonItemDecBy1.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.delete_16x16;
            this.barButtonItemDecBy1.Name = "barButtonItemDecBy1";
            this.barButtonItemDecBy1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDecBy1_ItemClick);
            // 
            // barButtonItemFindSelText
            // 
            this.barButtonItemFindSelText.Caption = "Find &Location";
            this.barButtonItemFindSelText.Id = 9;
            this.barButtonItemFindSelText.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.FindLocation32;
            this.barButtonItemFindSelText.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.find1_16x16;
            this.barButtonItemFindSelText.Name = "barButtonItemFindSelText";
            this.barButtonItemFindSelText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFindSelText_ItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemFilterData);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Data Filter";
            // 
            // barButtonItemFilterData
            // 
            this.barButtonItemFilterData.Caption = "Display Filter";
            this.barButtonItemFilterData.Id = 10;
            this.barButtonItemFilterData.ImageOptions.LargeImage = global::AldaVio.SELTABEXLocations.Properties.Resources.filter1_32x32;
            this.barButtonItemFilterData.ImageOptions.Image = global::AldaVio.SELTABEXLocations.Properties.Resources.filter1_16x16;
            this.barButtonItemFilterData.Down = false;
            this.barButtonItemFilterData.Name = "barButtonItemFilterData";
            this.barButtonItemFilterData.ItemClick += barButtonItemFilterData_ItemClick;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AccessibleDescription = "Embedded Excel workbook";
            this.layoutControlMain.AccessibleName = "Workbook";
            this.layoutControlMain.BeginInit();
            this.layoutControlMain.Controls.Add(this.gridControlMain);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 147);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupRoot;
            this.layoutControlMain.Size = new System.Drawing.Size(481, 152);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControlMain
            // 
            this.gridControlMain.DataSource = this.bindingSource1;
            this.gridControlMain.Location = new System.Drawing.Point(12, 12);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlMain.Size = new System.Drawing.Size(457, 128);
            this.gridControlMain.TabIndex = 4;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "rte_rtept";
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.OddRow.BackColor = System.Drawing.Color.PowderBlue;
            this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMain.ColumnPanelRowHeight = 65;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LocationName,
            this.gridColumn1,
            this.gridColumn2,
            this.Longitude,
            this.Latitude,
            this.Northing,
            this.Easting,
            this.Elevation,
            this.ReferenceName,
            this.gridColumn3,
            this.gridColumn4
            });
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.GroupCount = 1;
            this.gridViewMain.GroupFormat = "[#image] {1}";
            this.gridViewMain.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReferenceName", null, "[{0}]"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ReferenceName", null, "[{0}]"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ReferenceName", null, "[{0}]")});
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.NewItemRowText = "Click here to add a new row";
            this.gridViewMain.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMain.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewMain.OptionsCustomization.AllowFilter = false;
            this.gridViewMain.OptionsCustomization.AllowRowSizing = true;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.PopulateColumns();
            this.gridViewMain.PreviewLineCount = 4;
            this.gridViewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn() {
            MinWidth = 168,
            FieldName = "LocationName",
            Visible = true,
            VisibleIndex = 0,
            Width = 168
        }, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn() {
            MinWidth = 168,
            FieldName = "Latitude",
            Visible = true,
            VisibleIndex = 1,
            Width = 168}, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn() {
            MinWidth = 168,
            FieldName = "Longitude",
            Visible = true,
            VisibleIndex = 1,
            Width = 168}, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(new DevExpress.XtraGrid.Columns.GridColumn() {
            MinWidth = 168,
            FieldName = "Elevation",
            Visible = true,
            VisibleIndex = 2,
            Width = 168})});
            this.gridViewMain.OptionsFind.AllowFindPanel = true;
            this.gridViewMain.OptionsSelection.UseIndicatorForSelection = true;
            this.gridViewMain.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewMain.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMain.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = true;
            this.gridViewMain.OptionsFilter.MRUFilterListCount = 30;
            this.gridViewMain.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = true;
            this.gridViewMain.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridViewMain.OptionsFind.ShowCloseButton = false;
            this.gridViewMain.OptionsFind.ShowClearButton = false;
            this.gridViewMain.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewMain.OptionsMenu.ShowFooterItem = true;
            this.gridViewMain.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewMain.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.PreviewLineCount = 2;
            this.gridViewMain.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewMain_FocusedRowChanged);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMain});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() {
                SizeType = System.Windows.Forms.SizeType.Percent,
                Width = 100}});
            this.layoutControlGroupRoot.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() {
                Height = 100,
                SizeType = System.Windows.Forms.SizeType.Percent}});
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(481, 152);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemMain
            // 
            this.layoutControlItemMain.Control = this.gridControlMain;
            this.layoutControlItemMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMain.Name = "layoutControlItemMain";
            this.layoutControlItemMain.Size = new System.Drawing.Size(461, 132);
            this.layoutControlItemMain.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemMain.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMain.TextVisible = false;
            this.layoutControlItemMain.TrimClientAreaToControl = false;
            // 
            // frmLocationFinder
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Document;
            this.ClientSize = new System.Drawing.Size(481, 330);
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.HelpButton = false;
            this.IconOptions.ShowIcon = true;
            this.MdiChildrenMinimizedAnchorBottom = false;
            this.MinimizeBox = false;
            this.Name = "frmLocationFinder";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Find Location";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLocationFinder_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMain)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmLoadThemeData_FormClosed(object sender, EventArgs e)
        {
            // Reports OK whenever this handler runs, regardless of which button was used.
            this.DialogResult = DialogResult.OK;           
        }

        private void frmLoadThemeData_OnCallingLabelSaveEvent(object sender, EventArgs e)
        {
            // Only writes a trace line and changes no state.
            System.Diagnostics.Trace.WriteLine("Received stream save.");
        }

        private void frmLoadThemeData_OnCallingLabelLoadEvent(object sender, EventArgs e)
        {
            System.Diagnostics.Trace.WriteLine("Received stream load.");
        }

        private void formPersistence_TrackingOperation(object sender, TrackingOperationEventArgs e)
        {
        }
    }
}
