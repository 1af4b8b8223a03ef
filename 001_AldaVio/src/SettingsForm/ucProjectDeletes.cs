using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AldaVio.VectorDrawSet;
using AldaVio.VectorDrawSet.Objects;

namespace AldaVio.SettingsForm
{
    public partial class ucProjectDeletes : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
    {
        public ucProjectDeletes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save all settings for current settings maintained by this control panel
        /// </summary>        
        public void SaveSettings(Workspace ws)
        {
            
        }


        /// <summary>
        /// Get settings to be used by Settings Form
        /// </summary>
        public void GetSettings(Workspace ws)
        {

        }

        /// <summary>
        /// Restore default settings values for this control panel
        /// </summary>
        public void RestoreDefaults(Workspace ws)
        {

        }

        /// <summary>
        /// Show help for this control panel
        /// </summary>
        public void ShowHelp(Workspace ws)
        {
            System.Diagnostics.ProcessStartInfo psi = new ProcessStartInfo();
            // The help file name comes from the runtime type name, so renaming this class also
            // requires renaming the .chm. The relative path resolves against the process's current
            // directory.
            psi.Arguments = "manual/" + this.GetType().Name + ".chm";
            // This runs the HTML Help viewer from the Windows directory rather than relying on
            // PATH.
            psi.FileName = paths.WindowsDirectory + @"\hh.exe";
            psi.CreateNoWindow = true;
            System.Diagnostics.Process.Start(psi);
        }

        /// <summary>
        /// This must be assigned before installForm or Save, since both pass it on.
        /// </summary>
        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(List<ISettingsControlPanel> forms)
        {
            // Settings are loaded before the panel is registered, so the host never lists a panel
            // that has not been filled.
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        private void chkActAsLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes share RadioGroupIndex 0, and only the local box has a handler. This keeps
            // the global box as the exact inverse of the local one, so exactly one of them stays
            // checked.
            if (this.chkActAsLocal.Checked)
                this.chkActAsGlobal.Checked = false;
            else
                this.chkActAsGlobal.Checked = true;
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.projectDeletesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkActAsGlobal = new DevExpress.XtraEditors.CheckEdit();
            this.chkActAsLocal = new DevExpress.XtraEditors.CheckEdit();
            this.txtDeleteAfterDays = new DevExpress.XtraEditors.TextEdit();
            this.chkDeleteUnusedElements = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblReuseStyle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblDeleteProjectAfter = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblDaysOfDeletionDate = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liActAsLocal = new DevExpress.XtraLayout.LayoutControlItem();
            this.liActAsGlobal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblGlobalLibraryEnforcement = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.lblDeleteUnusedElements = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblReuseProperties = new DevExpress.XtraLayout.SimpleLabelItem();
            this.liDeleteUnusedElements = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDeleteAfterDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReuseStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeleteProjectAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDaysOfDeletionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liActAsLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liActAsGlobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGlobalLibraryEnforcement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeleteUnusedElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReuseProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDeleteUnusedElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDeleteAfterDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // projectDeletesBindingSource
            // 
            this.projectDeletesBindingSource.DataSource = typeof(AldaVio.DataEntity.ProjectDeletes);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkActAsGlobal);
            this.layoutControl1.Controls.Add(this.chkActAsLocal);
            this.layoutControl1.Controls.Add(this.txtDeleteAfterDays);
            this.layoutControl1.Controls.Add(this.chkDeleteUnusedElements);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(669, 336);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "Components Reuse Properties";
            // 
            // chkActAsGlobal
            // 
            this.chkActAsGlobal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectDeletesBindingSource, "ActAsGlobal", true));
            this.chkActAsGlobal.Location = new System.Drawing.Point(12, 130);
            this.chkActAsGlobal.Name = "chkActAsGlobal";
            this.chkActAsGlobal.Properties.Caption = " Act as Global:";
            this.chkActAsGlobal.Properties.RadioGroupIndex = 0;
            this.chkActAsGlobal.Size = new System.Drawing.Size(645, 19);
            this.chkActAsGlobal.StyleController = this.layoutControl1;
            this.chkActAsGlobal.TabIndex = 12;
            this.chkActAsGlobal.TabStop = false;
            // 
            // chkActAsLocal
            // 
            this.chkActAsLocal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectDeletesBindingSource, "ActAsLocal", true));
            this.chkActAsLocal.Location = new System.Drawing.Point(12, 113);
            this.chkActAsLocal.Name = "chkActAsLocal";
            this.chkActAsLocal.Properties.Caption = " Act as Local:";
            this.chkActAsLocal.Properties.RadioGroupIndex = 0;
            this.chkActAsLocal.Size = new System.Drawing.Size(645, 19);
            this.chkActAsLocal.StyleController = this.layoutControl1;
            this.chkActAsLocal.TabIndex = 4;
            this.chkActAsLocal.CheckedChanged += new System.EventHandler(this.chkActAsLocal_CheckedChanged);
            // 
            // txtDeleteAfterDays
            // 
            this.txtDeleteAfterDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectDeletesBindingSource, "DeletePeriodAfterNDays", true));
            this.txtDeleteAfterDays.Location = new System.Drawing.Point(171, 153);
            this.txtDeleteAfterDays.Name = "txtDeleteAfterDays";
            this.txtDeleteAfterDays.Size = new System.Drawing.Size(60, 21);
            this.txtDeleteAfterDays.StyleController = this.layoutControl1;
            this.txtDeleteAfterDays.TabIndex = 5;
            // 
            // chkDeleteUnusedElements
            // 
            this.chkDeleteUnusedElements.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectDeletesBindingSource, "DeleteUnreusedElementsYN", true));
            this.chkDeleteUnusedElements.Location = new System.Drawing.Point(12, 130);
            this.chkDeleteUnusedElements.Name = "chkDeleteUnusedElements";
            this.chkDeleteUnusedElements.Properties.Caption = " Delete Unused Elements:";
            this.chkDeleteUnusedElements.Size = new System.Drawing.Size(645, 19);
            this.chkDeleteUnusedElements.StyleController = this.layoutControl1;
            this.chkDeleteUnusedElements.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblReuseStyle,
            this.lblDeleteProjectAfter,
            this.lblDaysOfDeletionDate,
            this.liActAsLocal,
            this.liActAsGlobal,
            this.lblGlobalLibraryEnforcement,
            this.simpleSeparator1,
            this.lblDeleteUnusedElements,
            this.liDeleteUnusedElements,
            this.liDeleteAfterDays,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.emptySpaceItem5,
            this.lblReuseProperties});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(669, 336);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lblReuseStyle
            // 
            this.lblReuseStyle.AllowHotTrack = false;
            this.lblReuseStyle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblReuseStyle.AppearanceItemCaption.Options.UseFont = true;
            this.lblReuseStyle.CustomizationFormText = "  Component Re-use Style:";
            this.lblReuseStyle.Location = new System.Drawing.Point(0, 28);
            this.lblReuseStyle.Name = "lblReuseStyle";
            this.lblReuseStyle.Size = new System.Drawing.Size(657, 22);
            this.lblReuseStyle.Text = "  Component Re-use Style:";
            this.lblReuseStyle.TextSize = new System.Drawing.Size(129, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 167);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(657, 143);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblDeleteProjectAfter
            // 
            this.lblDeleteProjectAfter.AllowHotTrack = false;
            this.lblDeleteProjectAfter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDeleteProjectAfter.AppearanceItemCaption.Options.UseFont = true;
            this.lblDeleteProjectAfter.CustomizationFormText = "  Leave   days off the end of date to position System Date:";
            this.lblDeleteProjectAfter.Location = new System.Drawing.Point(0, 140);
            this.lblDeleteProjectAfter.Name = "lblDeleteProjectAfter";
            this.lblDeleteProjectAfter.Size = new System.Drawing.Size(657, 27);
            this.lblDeleteProjectAfter.Text = "  Delete project after";
            this.lblDeleteProjectAfter.TextSize = new System.Drawing.Size(129, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(159, 140);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(36, 27);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblDaysOfDeletionDate
            // 
            this.lblDaysOfDeletionDate.AllowHotTrack = false;
            this.lblDaysOfDeletionDate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDaysOfDeletionDate.AppearanceItemCaption.Options.UseFont = true;
            this.lblDaysOfDeletionDate.CustomizationFormText = "days of deletion date";
            this.lblDaysOfDeletionDate.Location = new System.Drawing.Point(231, 140);
            this.lblDaysOfDeletionDate.Name = "lblDaysOfDeletionDate";
            this.lblDaysOfDeletionDate.Size = new System.Drawing.Size(426, 27);
            this.lblDaysOfDeletionDate.Text = "days of deletion date";
            this.lblDaysOfDeletionDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem3.Location = new System.Drawing.Point(195, 140);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(36, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liActAsLocal
            // 
            this.liActAsLocal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.liActAsLocal.Control = this.chkActAsLocal;
            this.liActAsLocal.CustomizationFormText = "Act as Local:";
            this.liActAsLocal.Location = new System.Drawing.Point(0, 45);
            this.liActAsLocal.Name = "liActAsLocal";
            this.liActAsLocal.Size = new System.Drawing.Size(657, 35);
            this.liActAsLocal.Text = "Act as Local:";
            this.liActAsLocal.TextLocation = DevExpress.Utils.Locations.Top;
            this.liActAsLocal.TextSize = new System.Drawing.Size(66, 13);
            this.liActAsLocal.TextVisible = false;
            // 
            // liActAsGlobal
            // 
            this.liActAsGlobal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.liActAsGlobal.Control = this.chkActAsGlobal;
            this.liActAsGlobal.CustomizationFormText = "Act as Global:";
            this.liActAsGlobal.Location = new System.Drawing.Point(0, 80);
            this.liActAsGlobal.Name = "liActAsGlobal";
            this.liActAsGlobal.Size = new System.Drawing.Size(657, 35);
            this.liActAsGlobal.Text = "Act as Global:";
            this.liActAsGlobal.TextLocation = DevExpress.Utils.Locations.Top;
            this.liActAsGlobal.TextSize = new System.Drawing.Size(66, 13);
            this.liActAsGlobal.TextVisible = false;
            // 
            // lblGlobalLibraryEnforcement
            // 
            this.lblGlobalLibraryEnforcement.AllowHotTrack = false;
            this.lblGlobalLibraryEnforcement.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblGlobalLibraryEnforcement.AppearanceItemCaption.Options.UseFont = true;
            this.lblGlobalLibraryEnforcement.CustomizationFormText = "  Global Library Enforcement:";
            this.lblGlobalLibraryEnforcement.Location = new System.Drawing.Point(0, 115);
            this.lblGlobalLibraryEnforcement.Name = "lblGlobalLibraryEnforcement";
            this.lblGlobalLibraryEnforcement.Size = new System.Drawing.Size(657, 13);
            this.lblGlobalLibraryEnforcement.Text = "  Global Library Enforcement:";
            this.lblGlobalLibraryEnforcement.TextSize = new System.Drawing.Size(129, 13);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(657, 6);
            // 
            // lblDeleteUnusedElements
            // 
            this.lblDeleteUnusedElements.AllowHotTrack = false;
            this.lblDeleteUnusedElements.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDeleteUnusedElements.AppearanceItemCaption.Options.UseFont = true;
            this.lblDeleteUnusedElements.CustomizationFormText = "  Delete Unused Elements:";
            this.lblDeleteUnusedElements.Location = new System.Drawing.Point(0, 118);
            this.lblDeleteUnusedElements.Name = "lblDeleteUnusedElements";
            this.lblDeleteUnusedElements.Size = new System.Drawing.Size(657, 22);
            this.lblDeleteUnusedElements.Text = "  Delete Unused Elements:";
            this.lblDeleteUnusedElements.TextSize = new System.Drawing.Size(129, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(657, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 156);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(657, 11);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblReuseProperties
            // 
            this.lblReuseProperties.AllowHotTrack = false;
            this.lblReuseProperties.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblReuseProperties.AppearanceItemCaption.Options.UseFont = true;
            this.lblReuseProperties.CustomizationFormText = "  Component Re-use Properties:";
            this.lblReuseProperties.Location = new System.Drawing.Point(0, 0);
            this.lblReuseProperties.Name = "lblReuseProperties";
            this.lblReuseProperties.Size = new System.Drawing.Size(657, 22);
            this.lblReuseProperties.Text = "  Component Re-use Properties:";
            this.lblReuseProperties.TextSize = new System.Drawing.Size(129, 13);
            // 
            // liDeleteUnusedElements
            // 
            this.liDeleteUnusedElements.AppearanceItemCaption.Options.UseTextOptions = true;
            this.liDeleteUnusedElements.Control = this.chkDeleteUnusedElements;
            this.liDeleteUnusedElements.CustomizationFormText = "Delete Unused Elements:";
            this.liDeleteUnusedElements.Location = new System.Drawing.Point(0, 135);
            this.liDeleteUnusedElements.Name = "liDeleteUnusedElements";
            this.liDeleteUnusedElements.Size = new System.Drawing.Size(657, 32);
            this.liDeleteUnusedElements.Text = "Delete Unused Elements:";
            this.liDeleteUnusedElements.TextLocation = DevExpress.Utils.Locations.Top;
            this.liDeleteUnusedElements.TextSize = new System.Drawing.Size(111, 13);
            this.liDeleteUnusedElements.TextVisible = false;
            // 
            // liDeleteAfterDays
            // 
            this.liDeleteAfterDays.AppearanceItemCaption.Options.UseTextOptions = true;
            this.liDeleteAfterDays.Control = this.txtDeleteAfterDays;
            this.liDeleteAfterDays.CustomizationFormText = "Delete project after";
            this.liDeleteAfterDays.Location = new System.Drawing.Point(0, 140);
            this.liDeleteAfterDays.Name = "liDeleteAfterDays";
            this.liDeleteAfterDays.Size = new System.Drawing.Size(195, 27);
            this.liDeleteAfterDays.Text = "Delete project after";
            this.liDeleteAfterDays.TextLocation = DevExpress.Utils.Locations.Left;
            this.liDeleteAfterDays.TextSize = new System.Drawing.Size(128, 13);
            this.liDeleteAfterDays.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(657, 17);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ucProjectDeletes
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucProjectDeletes";
            this.Size = new System.Drawing.Size(669, 336);
            ((System.ComponentModel.ISupportInitialize)(this.projectDeletesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReuseStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeleteProjectAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDaysOfDeletionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liActAsLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liActAsGlobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGlobalLibraryEnforcement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeleteUnusedElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReuseProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDeleteUnusedElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDeleteAfterDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtDeleteAfterDays;
        private DevExpress.XtraEditors.CheckEdit chkDeleteUnusedElements;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem lblReuseStyle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lblDeleteProjectAfter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem lblDaysOfDeletionDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem liActAsLocal;
        private DevExpress.XtraLayout.LayoutControlItem liActAsGlobal;
        private DevExpress.XtraLayout.SimpleLabelItem lblGlobalLibraryEnforcement;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleLabelItem lblDeleteUnusedElements;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// This binds to the ProjectDeletes type. The editors bind by property name strings
        /// (ActAsLocal, ActAsGlobal, DeletePeriodAfterNDays, DeleteUnreusedElementsYN), so renaming
        /// those properties breaks the binding only at runtime.
        /// </summary>
        private BindingSource projectDeletesBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblReuseProperties;
        private DevExpress.XtraEditors.CheckEdit chkActAsGlobal;
        private DevExpress.XtraLayout.LayoutControlItem liDeleteUnusedElements;
        private DevExpress.XtraEditors.CheckEdit chkActAsLocal;
        private DevExpress.XtraLayout.LayoutControlItem liDeleteAfterDays;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    }

}
