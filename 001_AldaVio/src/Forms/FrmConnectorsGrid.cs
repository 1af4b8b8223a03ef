using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Serialize;
using System.Drawing;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.DrawObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Generics;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.DynamicQuery;
using ProjDAL;
using AldaVio.ODA;
using AldaVio.Printing;
using VectorDraw.Professional.vdCollections;
using static AldaVio.Printing.PrintingOptions;
using DevExpress.Data.Filtering;
using AldaVio.Forms.Dialogs;
using AldaVio.Enums;

using System.ComponentModel;
using DevExpress.XtraLayout.Customization;
using Microsoft.Office.Interop.Visio;
using Application = Microsoft.Office.Interop.Visio.Application;
using DevExpress.XtraBars;
using AldaVio.FormPersistence;
using AldaVio.Common;

namespace AldaVio.Forms
{
    public partial class frmConnectorsGrid : GridFormBase
    {
        public frmConnectorsGrid(Workspace ws) : base(ws)
        {
            // This reference is kept alongside the one passed to the base constructor.
            workspace = ws;
            InitializeComponent();
        }
       
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // The request is marked as handled before the topic opens.
            HelpRequestedHandled = true;
            AppHelp.ShowHelp(Workspace.VdProps.ApplicationSet.HelpPath, HelpNavigator.TopicId, HelpTopics.FunConnectors);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
        private Workspace workspace;
        private System.ComponentModel.IContainer components;

        private void OnToggleComboButtons(Object sender, EventArgs e)
        {
            // Both buttons take the inverse of button 0's current visibility, so they are always
            // shown or hidden together. Buttons must hold at least two entries, or the indexing
            // throws.
            bool i_1 = !this.repositoryItemComboBox.Buttons[0].Visible;
            this.repositoryItemComboBox.Buttons[0].Visible = i_1;
            this.repositoryItemComboBox.Buttons[1].Visible = i_1;
        }

        private void OnImagesMenuItemClick(Object sender, ItemClickEventArgs e)
        {
            // The picture box location is used as an offset inside the grid control, so the menu
            // opens over the grid at that point.
            imgsMenu.Show(base.GridControl, this.imagewcPictureBoxTB.Location); 
        }

        private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the Incremental mode is switched to Fast after an edit. Any other best-fit mode
            // is left as it is.
            if (base.View.OptionsView.BestFitMode == GridBestFitMode.Incremental) this.View.OptionsView.BestFitMode = GridBestFitMode.Fast;
        }

        private void ProcessText(string text)
        {
        }

        private void UpdateView()
        {
        }

        private void InitializeComponent()
        {
            repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // 
            // repositoryItemHyperLinkEdit1
            // 
            base.repositoryItemHyperLinkEdit1.Click += OnRepositoryItemHyperLinkEdit1_Click;
            
            // barSubItem12
            // 
            this.barSubItem12.Glyph = global::AldaVio.Properties.Resources.howIcon20;
            this.barSubItem12.Id = 50;
            this.barSubItem12.ItemAppearance.Normal.FontSizeDelta = 1;
            this.barSubItem12.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem12.ItemInMenuAppearance.Normal.FontSizeDelta = 1;
            this.barSubItem12.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12, true),
             new DevExpress.XtraBars.LinkPersistInfo(this.GetSchNoToolLinkPersistInfo(), true)});
            this.barSubItem12.Name = "barSubItem12";
            this.barSubItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Selected Row(s)";
            this.barButtonItem11.Glyph = global::AldaVio.Properties.Resources.Fun_importRowSelected32;
            this.barButtonItem11.Id = 51;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "All rows (in current level)";
            this.barButtonItem12.Glyph = global::AldaVio.Properties.Resources.Fun_importRowAll32;
            this.barButtonItem12.Id = 52;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barSubItem9
            // 
            this.barSubItem9.Glyph = global::AldaVio.Properties.Resources.sharedMaterialIcon20;
            this.barSubItem9.Id = 49;
            this.barSubItem9.ItemAppearance.Normal.FontSizeDelta = 1;
            this.barSubItem9.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem9.ItemInMenuAppearance.Normal.FontSizeDelta = 1;
            this.barSubItem9.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12, true),
             new DevExpress.XtraBars.LinkPersistInfo(GetRefreshFromFillNoBarButtonItemLinkPersistInfo()),
             new DevExpress.XtraBars.LinkPersistInfo(this.FillFromSchNoBarButtonItem, true)});
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Selected";
            this.barButtonItem9.Glyph =  global::AldaVio.Properties.Resources.Fun_importRowSelected32;
            this.barButtonItem9.Id = 47;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "All (in currrent level)";
            this.barButtonItem10.Glyph = global::AldaVio.Properties.Resources.Fun_importRowAll32;
            this.barButtonItem10.Id = 48;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            // 
            // frmConnectorsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Icon = global::AldaVio.Properties.Resources.wc_cent;
            this.Name = "frmConnectorsGrid";
            this.Controls.Add(this.barGridDockControlRight);
            this.Controls.Add(this.barGridDockControlLeft);
        }

        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {

        }

        public override void OnTool3Click(object sender, ItemClickEventArgs e)
        {

        }

        public override void OnTool2Click(object sender, ItemClickEventArgs e)
        {
        }

        public override void OnRepositoryItemHyperLinkEdit1_Click(Object sender, EventArgs e)
        {
            base.OnRepositoryItemHyperLinkEdit1_Click(sender, e);
        }

        private void UpdateControls()
        {
        }

        private void ResetControls()
        {
        }

        public override void DoImport()
        {
        }
  
        private List<RippleOpReturnValue> RunRippleOperation(string value, bool flag)
        {
            return null;
        }

        public override void OnTool4Click(object sender, ItemClickEventArgs e)
        {
        }

        private void OnImportSelectedClick(Object sender, ItemClickEventArgs e)
        {
        }

        private void OnImportAllClick(Object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the form creates no container. The base disposal runs
            // either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
