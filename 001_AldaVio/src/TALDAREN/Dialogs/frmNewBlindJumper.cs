/*
 * Shows a modal dialog where the user picks a parallel system, then a manufacturer model, then a
 * series/model name, and each list is filled by an EntitySpaces query. OnLoad fills the system
 * list and sets its NullText to the first name. Changing the system refills the manufacturer list,
 * and changing the manufacturer refills the series list. Both buttons close the form with their
 * DialogResult, after which the caller reads SelectedSysName, SelectedManuModel and
 * IsSelectedSysName.
 */
#region Using directives

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using ProjectDAL7 = AldaVio.ProjectFile.DAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AldaVio.TALDAREN.Common;
using AldaVio.FormPersistence;
using AldaVio.FormPersistence.Configuration;
using AldaVio.ProjectFile.DAL;
using AldaVio.Session;

#endregion

namespace AldaVio.TALDAREN.Dialogs
{
    public class frmNewBlindJumper : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the constructor and set back to null when the form closes.
        /// </summary>
        private Workspace _ws;

        #region Windows Forms Designer Generated Code
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.ComboBoxEdit cbSysType;
        private DevExpress.XtraEditors.ComboBoxEdit cbManuModel;
        private DevExpress.XtraEditors.CheckEdit cbMainLayerOnly;
        private DevExpress.XtraEditors.CheckEdit cbOption;
        private DevExpress.XtraEditors.ComboBoxEdit cbSeriesModel;
        private DevExpress.XtraLayout.LayoutControlItem lciOk;
        private DevExpress.XtraLayout.LayoutControlItem lbSeriesModel;
        private DevExpress.XtraLayout.LayoutControlItem lbSysType;
        private DevExpress.XtraLayout.LayoutControlItem lciMainLayerOnly;
        private DevExpress.XtraLayout.LayoutControlItem lciCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciOption;
        private DevExpress.XtraLayout.LayoutControlItem lbManufacturer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Wires the cascade: a selection change in cbSysType runs OnSelectedValueChanged, and one
        /// in cbManuModel runs cbManuModel_SelectedValueChanged. cbOption sits in HiddenItems, so
        /// it is kept out of the visible layout. cbMainLayerOnly starts checked, and OnLoad
        /// replaces the button and label texts set here with localised ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.cbMainLayerOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cbOption = new DevExpress.XtraEditors.CheckEdit();
            this.cbSeriesModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cbSysType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbManuModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbSysType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbSeriesModel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMainLayerOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMainLayerOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSeriesModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSysType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbManuModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSysType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSeriesModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMainLayerOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.cbMainLayerOnly);
            this.layoutControl.Controls.Add(this.cbOption);
            this.layoutControl.Controls.Add(this.cbSeriesModel);
            this.layoutControl.Controls.Add(this.btCancel);
            this.layoutControl.Controls.Add(this.btOk);
            this.layoutControl.Controls.Add(this.cbSysType);
            this.layoutControl.Controls.Add(this.cbManuModel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOption});
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(560, 176);
            this.layoutControl.TabIndex = 0;
            // 
            // cbSysType
            // 
            this.cbSysType.Name = "cbSysType";
            this.cbSysType.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(74, 122, 222);
            this.cbSysType.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.White;
            this.cbSysType.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.cbSysType.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbSysType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSysType.Properties.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.cbSysType.Properties.Appearance.Options.UseBackColor = true;
            this.cbSysType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSysType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSysType.StyleController = this.layoutControl;
            this.cbSysType.TabIndex = 0;
            this.cbSysType.Properties.SelectedIndexChanged += new System.EventHandler(this.OnSelectedValueChanged);
            // 
            // cbManuModel
            // 
            this.cbManuModel.Name = "cbManuModel";
            this.cbManuModel.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(74, 122, 222);
            this.cbManuModel.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.White;
            this.cbManuModel.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.cbManuModel.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbManuModel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbManuModel.Properties.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.cbManuModel.Properties.Appearance.Options.UseBackColor = true;
            this.cbManuModel.Properties.Appearance.Options.UseBorderColor = true;
            this.cbManuModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbManuModel.StyleController = this.layoutControl;
            this.cbManuModel.TabIndex = 1;
            this.cbManuModel.Properties.SelectedIndexChanged += new System.EventHandler(this.cbManuModel_SelectedValueChanged);
            // 
            // cbSeriesModel
            // 
            this.cbSeriesModel.Name = "cbSeriesModel";
            this.cbSeriesModel.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.FromArgb(74, 122, 222);
            this.cbSeriesModel.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.White;
            this.cbSeriesModel.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.cbSeriesModel.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbSeriesModel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSeriesModel.Properties.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.cbSeriesModel.Properties.Appearance.Options.UseBackColor = true;
            this.cbSeriesModel.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSeriesModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSeriesModel.StyleController = this.layoutControl;
            this.cbSeriesModel.TabIndex = 2;
            // 
            // cbMainLayerOnly
            // 
            this.cbMainLayerOnly.Checked = true;
            this.cbMainLayerOnly.Name = "cbMainLayerOnly";
            this.cbMainLayerOnly.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbMainLayerOnly.Properties.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.cbMainLayerOnly.Properties.Appearance.Options.UseBackColor = true;
            this.cbMainLayerOnly.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMainLayerOnly.StyleController = this.layoutControl;
            this.cbMainLayerOnly.TabIndex = 3;
            // 
            // cbOption
            // 
            this.cbOption.Name = "cbOption";
            this.cbOption.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbOption.Properties.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.cbOption.Properties.Appearance.Options.UseBackColor = true;
            this.cbOption.Properties.Appearance.Options.UseBorderColor = true;
            this.cbOption.StyleController = this.layoutControl;
            this.cbOption.TabIndex = 4;
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Name = "btOk";
            this.btOk.StyleController = this.layoutControl;
            this.btOk.TabIndex = 5;
            this.btOk.Text = "Apply";
            this.btOk.Click += new System.EventHandler(this.OnClick);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Name = "btCancel";
            this.btCancel.StyleController = this.layoutControl;
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.OnClick);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbSysType,
            this.lbManufacturer,
            this.lbSeriesModel,
            this.lciMainLayerOnly,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.lciOk,
            this.emptySpaceItem3,
            this.lciCancel});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(560, 176);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // lbSysType
            // 
            this.lbSysType.Control = this.cbSysType;
            this.lbSysType.Location = new System.Drawing.Point(0, 0);
            this.lbSysType.Name = "lbSysType";
            this.lbSysType.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
            this.lbSysType.Size = new System.Drawing.Size(540, 26);
            this.lbSysType.Text = "Parallel Type";
            // 
            // lbManufacturer
            // 
            this.lbManufacturer.Control = this.cbManuModel;
            this.lbManufacturer.Location = new System.Drawing.Point(0, 26);
            this.lbManufacturer.Name = "lbManufacturer";
            this.lbManufacturer.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lbManufacturer.Size = new System.Drawing.Size(540, 26);
            this.lbManufacturer.Text = "Series/Model";
            // 
            // lbSeriesModel
            // 
            this.lbSeriesModel.Control = this.cbSeriesModel;
            this.lbSeriesModel.Location = new System.Drawing.Point(0, 52);
            this.lbSeriesModel.Name = "lbSeriesModel";
            this.lbSeriesModel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
            this.lbSeriesModel.Size = new System.Drawing.Size(540, 26);
            this.lbSeriesModel.Text = "Series/Model Name";
            // 
            // lciMainLayerOnly
            // 
            this.lciMainLayerOnly.Control = this.cbMainLayerOnly;
            this.lciMainLayerOnly.Location = new System.Drawing.Point(0, 78);
            this.lciMainLayerOnly.Name = "lciMainLayerOnly";
            this.lciMainLayerOnly.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 1);
            this.lciMainLayerOnly.Size = new System.Drawing.Size(540, 23);
            this.lciMainLayerOnly.TextVisible = false;
            // 
            // lciOption
            // 
            this.lciOption.Control = this.cbOption;
            this.lciOption.Location = new System.Drawing.Point(0, 101);
            this.lciOption.Name = "lciOption";
            this.lciOption.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 1);
            this.lciOption.Size = new System.Drawing.Size(540, 23);
            this.lciOption.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 101);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(540, 29);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(330, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciOk
            // 
            this.lciOk.Control = this.btOk;
            this.lciOk.Location = new System.Drawing.Point(330, 130);
            this.lciOk.MaxSize = new System.Drawing.Size(100, 26);
            this.lciOk.MinSize = new System.Drawing.Size(100, 26);
            this.lciOk.Name = "lciOk";
            this.lciOk.Size = new System.Drawing.Size(100, 26);
            this.lciOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOk.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(430, 130);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCancel
            // 
            this.lciCancel.Control = this.btCancel;
            this.lciCancel.Location = new System.Drawing.Point(440, 130);
            this.lciCancel.MaxSize = new System.Drawing.Size(100, 26);
            this.lciCancel.MinSize = new System.Drawing.Size(100, 26);
            this.lciCancel.Name = "lciCancel";
            this.lciCancel.Size = new System.Drawing.Size(100, 26);
            this.lciCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCancel.TextVisible = false;
            // 
            // frmNewBlindJumper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(560, 176);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewBlindJumper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Blind Jumper";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbMainLayerOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSeriesModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSysType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbManuModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSysType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSeriesModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMainLayerOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region C'tor
        public frmNewBlindJumper(Workspace ws)
        {
            this._ws = ws;

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Releases the designer container only on managed disposal and only when one exists, then
        /// lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the help window modally without calling the base method, so the HelpButtonClicked
        /// event is not raised.
        /// </summary>
        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            frmHelpProvider frm = new frmHelpProvider();
            frm.ShowDialog();
        }

        /// <summary>
        /// F1 opens the same help window; because the base method is skipped, HelpRequested
        /// handlers do not run.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            frmHelpProvider frm = new frmHelpProvider();
            frm.ShowDialog();
        }

        /// <summary>
        /// The system list is filled before the NullText step at the end, which reads the loaded
        /// items. base.OnLoad runs last, so Load handlers see a filled form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection();
            systems.Query.OrderBy(systems.Query.SystemName, esOrderByDirection.Ascending);
            if (systems.Query.Load())
            {
                foreach (AldaVio.ProjectFile.DAL.Systems system in systems)
                {
                    this.cbSysType.Properties.Items.Add(system.SystemName);
                }
            }

            this.btCancel.Text = LanguageParser.GetWord(ApplicationResourceKeys.kCancel, "Cancel");
            this.btOk.Text = LanguageParser.GetWord(ApplicationResourceKeys.kUpdate, "Apply");
            this.lbSysType.Text = LanguageParser.GetWord(ApplicationResourceKeys.kTALDAREN_ParallelType, "Parallel Type");
            this.lbManufacturer.Text = LanguageParser.GetWord(ApplicationResourceKeys.kTALDAREN_SeriesModel, "Series/Model");
            this.cbMainLayerOnly.Text = LanguageParser.GetWord(ApplicationResourceKeys.kTALDAREN_BlindJumperMAin, "Blind Jumper - Main Layer Only");

            // With systems Alpha and Beta loaded, the box shows Alpha while nothing is chosen;
            // with none loaded, it shows an empty string.
            this.cbSysType.Properties.NullText = this.cbSysType.Properties.Items.Count > 0 ? Convert.ToString(this.cbSysType.Properties.Items[0]) : string.Empty;
            base.OnLoad(e);
        }

        /// <summary>
        /// Each read runs a fresh query for the Systems row whose name equals the box text, or the
        /// NullText when the box is empty, so an untouched box yields the first system. Returns
        /// null when no row matches.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Systems SelectedSysName
        {
            get
            {
                AldaVio.ProjectFile.DAL.Systems system = new AldaVio.ProjectFile.DAL.Systems();
                system.Query.Where(system.Query.SystemName == (this.cbSysType.Text.Length > 0 ? this.cbSysType.Text : this.cbSysType.Properties.NullText));
                return system.Query.Load() ? system : null;
            }
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public string SelectedManuModel
        {
            get { return (this.cbManuModel.SelectedItem as string); }
        }

        public bool IsSelectedSysName
        {
            get { return this.cbMainLayerOnly.Checked; }
        }

        /// <summary>
        /// Shared by Apply and Cancel; the caller's result comes from each button's DialogResult,
        /// not from this handler.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            if (this._ws != null)
                this._ws = null;
        }

        /// <summary>
        /// Clears the manufacturer list before refilling it, so no earlier entries remain. Rows are
        /// filtered by the value the session returns for the SysName configuration key.
        /// </summary>
        private void OnSelectedValueChanged(object sender, EventArgs e)
        {
            this.cbManuModel.Properties.Items.Clear();

            AldaVio.Session.SessionInfo sessInfo = new AldaVio.Session.SessionInfo();
            ParallelBlindsCollection parallelBlinds = new ParallelBlindsCollection();
            // Many rows can share one manufacturer model; Distinct makes each appear once.
            parallelBlinds.Query.es.Distinct = true;
            parallelBlinds.Query.Select(parallelBlinds.Query.ManufacturerModel);
            parallelBlinds.Query.Where(parallelBlinds.Query.SystemName == sessInfo.GetConfigurationKeyWord("SysName"));
            parallelBlinds.Query.OrderBy(parallelBlinds.Query.ManufacturerModel, esOrderByDirection.Ascending);
            if (parallelBlinds.Query.Load())
            {
                foreach (ParallelBlinds drListItem in parallelBlinds)
                {
                    this.cbManuModel.Properties.Items.Add(drListItem.ManufacturerModel);
                }
            }
        }

        /// <summary>
        /// Refills the series list with the SeriesModelName of each ParallelBlinds row whose
        /// ManufacturerModel equals the manufacturer box text, sorted ascending.
        /// </summary>
        private void cbManuModel_SelectedValueChanged(object sender, EventArgs e)
        {
            this.cbSeriesModel.Properties.Items.Clear();

            ParallelBlindsCollection seriesModels = new ParallelBlindsCollection();
            seriesModels.Query.Select(seriesModels.Query.SeriesModelName);
            seriesModels.Query.Where(seriesModels.Query.ManufacturerModel == this.cbManuModel.Text);
            seriesModels.Query.OrderBy(seriesModels.Query.SeriesModelName, esOrderByDirection.Ascending);
            if (seriesModels.Query.Load())
            {
                foreach (ParallelBlinds drListItem in seriesModels)
                {
                    this.cbSeriesModel.Properties.Items.Add(drListItem.SeriesModelName);
                }
            }
        }
    }
}
