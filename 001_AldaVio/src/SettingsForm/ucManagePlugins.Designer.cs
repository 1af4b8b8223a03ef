namespace AldaVio.SettingsForm {
	using System;
	using System.Collections.Generic;

    partial class ucManagePlugins {

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.scriptsOpenExploreBtn = new DevExpress.XtraEditors.SimpleButton();
            this.scriptsSelAllBtn = new DevExpress.XtraEditors.SimpleButton();
            this.lbxSelAddPlugs = new DevExpress.XtraEditors.ListBoxControl();
            this.lbxSelPlugs = new DevExpress.XtraEditors.ListBoxControl();
            this.scriptsDeleteFolderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.setLocationLI = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.scriptsOpenExploreBtnLI = new DevExpress.XtraLayout.LayoutControlItem();
            this.scriptsDeleteFolderBtnLI = new DevExpress.XtraLayout.LayoutControlItem();
            this.setSelPlugfldrLI = new DevExpress.XtraLayout.LayoutControlItem();
            this.firstBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbxSelAddPlugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbxSelPlugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setLocationLI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsOpenExploreBtnLI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsDeleteFolderBtnLI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setSelPlugfldrLI)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.scriptsOpenExploreBtn);
            this.layoutControl1.Controls.Add(this.scriptsSelAllBtn);
            this.layoutControl1.Controls.Add(this.lbxSelAddPlugs);
            this.layoutControl1.Controls.Add(this.lbxSelPlugs);
            this.layoutControl1.Controls.Add(this.scriptsDeleteFolderBtn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 518);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // scriptsOpenExploreBtn
            // 
            this.scriptsOpenExploreBtn.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.scriptsOpenExploreBtn.Appearance.Options.UseBackColor = true;
            this.scriptsOpenExploreBtn.Enabled = false;
            this.scriptsOpenExploreBtn.Location = new System.Drawing.Point(171, 224);
            this.scriptsOpenExploreBtn.Name = "scriptsOpenExploreBtn";
            this.scriptsOpenExploreBtn.Size = new System.Drawing.Size(103, 22);
            this.scriptsOpenExploreBtn.StyleController = this.layoutControl1;
            this.scriptsOpenExploreBtn.TabIndex = 29;
            this.scriptsOpenExploreBtn.Text = "Explorer →";
            this.scriptsOpenExploreBtn.Click += new System.EventHandler(this.scriptsOpenExploreBtn_Click);
            // 
            // scriptsSelAllBtn
            // 
            this.scriptsSelAllBtn.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.scriptsSelAllBtn.Appearance.Options.UseBackColor = true;
            this.scriptsSelAllBtn.Enabled = false;
            this.scriptsSelAllBtn.Location = new System.Drawing.Point(277, 109);
            this.scriptsSelAllBtn.Name = "scriptsSelAllBtn";
            this.scriptsSelAllBtn.Size = new System.Drawing.Size(122, 22);
            this.scriptsSelAllBtn.StyleController = this.layoutControl1;
            this.scriptsSelAllBtn.TabIndex = 25;
            this.scriptsSelAllBtn.Text = "Select all plugins ↓";
            this.scriptsSelAllBtn.Click += new System.EventHandler(this.scriptsSelAllBtn_Click);
            // 
            // lbxSelAddPlugs
            // 
            this.lbxSelAddPlugs.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.lbxSelAddPlugs.Appearance.Options.UseBackColor = true;
            this.lbxSelAddPlugs.Location = new System.Drawing.Point(277, 47);
            this.lbxSelAddPlugs.Name = "lbxSelAddPlugs";
            this.lbxSelAddPlugs.Size = new System.Drawing.Size(122, 58);
            this.lbxSelAddPlugs.StyleController = this.layoutControl1;
            this.lbxSelAddPlugs.TabIndex = 27;
            this.lbxSelAddPlugs.SelectedValueChanged += new System.EventHandler(this.lbxSelAddPlugs_SelectedValueChanged);
            // 
            // lbxSelPlugs
            // 
            this.lbxSelPlugs.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.lbxSelPlugs.Appearance.Options.UseBackColor = true;
            this.lbxSelPlugs.Location = new System.Drawing.Point(171, 25);
            this.lbxSelPlugs.Name = "lbxSelPlugs";
            this.lbxSelPlugs.Size = new System.Drawing.Size(103, 175);
            this.lbxSelPlugs.StyleController = this.layoutControl1;
            this.lbxSelPlugs.TabIndex = 23;
            this.lbxSelPlugs.SelectedValueChanged += new System.EventHandler(this.lbxSelPlugs_SelectedValueChanged);
            // 
            // scriptsDeleteFolderBtn
            // 
            this.scriptsDeleteFolderBtn.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.scriptsDeleteFolderBtn.Appearance.Options.UseBackColor = true;
            this.scriptsDeleteFolderBtn.Enabled = false;
            this.scriptsDeleteFolderBtn.Location = new System.Drawing.Point(277, 25);
            this.scriptsDeleteFolderBtn.Name = "scriptsDeleteFolderBtn";
            this.scriptsDeleteFolderBtn.Size = new System.Drawing.Size(122, 22);
            this.scriptsDeleteFolderBtn.StyleController = this.layoutControl1;
            this.scriptsDeleteFolderBtn.TabIndex = 25;
            this.scriptsDeleteFolderBtn.Text = "←  Unassign plugins";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.setLocationLI,
            this.emptySpaceItem4,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.emptySpaceItem5,
            this.simpleLabelItem2,
            this.emptySpaceItem10,
            this.scriptsOpenExploreBtnLI,
            this.scriptsDeleteFolderBtnLI,
            this.setSelPlugfldrLI});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 518);
            this.layoutControlGroup1.Text = "Root";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbxSelAddPlugs;
            this.layoutControlItem2.CustomizationFormText = "Select Platform Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(265, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(130, 66);
            this.layoutControlItem2.Text = "6_Select Platform Name";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(155, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            this.layoutControlItem2.TextVisible = false;
            // 
            // setLocationLI
            // 
            this.setLocationLI.Control = this.scriptsSelAllBtn;
            this.setLocationLI.CustomizationFormText = "2_Manager for BasePackageData Platform Name";
            this.setLocationLI.Location = new System.Drawing.Point(265, 101);
            this.setLocationLI.Name = "setLocationLI";
            this.setLocationLI.OptionsTableLayoutItem.ColumnIndex = 1;
            this.setLocationLI.OptionsTableLayoutItem.ColumnSpan = 2;
            this.setLocationLI.OptionsTableLayoutItem.RowIndex = 2;
            this.setLocationLI.Size = new System.Drawing.Size(130, 32);
            this.setLocationLI.Text = "2_Manager for BasePackageData Platform Name";
            this.setLocationLI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.setLocationLI.TextSize = new System.Drawing.Size(155, 13);
            this.setLocationLI.TextToControlDistance = 5;
            this.setLocationLI.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(253, 25);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItem4.Size = new System.Drawing.Size(12, 156);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(407, 25);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.OptionsTableLayoutItem.ColumnIndex = 3;
            this.emptySpaceItem3.Size = new System.Drawing.Size(13, 156);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lbxSelPlugs;
            this.layoutControlItem5.CustomizationFormText = "Plugin folder path";
            this.layoutControlItem5.Location = new System.Drawing.Point(159, 13);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem5.OptionsTableLayoutItem.RowSpan = 6;
            this.layoutControlItem5.Size = new System.Drawing.Size(107, 179);
            this.layoutControlItem5.Text = "Set Plugins path for AldaVio 2D/3D";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(155, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 13);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(35, 100);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.OptionsTableLayoutItem.ColumnIndex = 2;
            this.emptySpaceItem5.OptionsTableLayoutItem.RowIndex = 6;
            this.emptySpaceItem5.OptionsTableLayoutItem.RowSpan = 3;
            this.emptySpaceItem5.Size = new System.Drawing.Size(159, 179);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "Other content for user section page";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.simpleLabelItem2.Size = new System.Drawing.Size(412, 13);
            this.simpleLabelItem2.Text = "Usefull Python Scripting utilities folder";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(155, 13);
            this.simpleLabelItem2.TextToControlDistance = 0;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(394, 204);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.OptionsTableLayoutItem.ColumnIndex = 2;
            this.emptySpaceItem10.OptionsTableLayoutItem.RowIndex = 7;
            this.emptySpaceItem10.Size = new System.Drawing.Size(13, 12);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // scriptsOpenExploreBtnLI
            // 
            this.scriptsOpenExploreBtnLI.Control = this.scriptsOpenExploreBtn;
            this.scriptsOpenExploreBtnLI.CustomizationFormText = "microScript tool";
            this.scriptsOpenExploreBtnLI.Location = new System.Drawing.Point(159, 211);
            this.scriptsOpenExploreBtnLI.Name = "scriptsOpenExploreBtnLI";
            this.scriptsOpenExploreBtnLI.Size = new System.Drawing.Size(107, 26);
            this.scriptsOpenExploreBtnLI.Text = "microScript tool";
            this.scriptsOpenExploreBtnLI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.scriptsOpenExploreBtnLI.TextSize = new System.Drawing.Size(155, 13);
            this.scriptsOpenExploreBtnLI.TextToControlDistance = 5;
            this.scriptsOpenExploreBtnLI.TextVisible = false;
            // 
            // scriptsDeleteFolderBtnLI
            // 
            this.scriptsDeleteFolderBtnLI.Control = this.scriptsDeleteFolderBtn;
            this.scriptsDeleteFolderBtnLI.CustomizationFormText = "Scripting Folder Add to Library";
            this.scriptsDeleteFolderBtnLI.Location = new System.Drawing.Point(265, 13);
            this.scriptsDeleteFolderBtnLI.Name = "scriptsDeleteFolderBtnLI";
            this.scriptsDeleteFolderBtnLI.OptionsTableLayoutItem.ColumnIndex = 1;
            this.scriptsDeleteFolderBtnLI.OptionsTableLayoutItem.ColumnSpan = 2;
            this.scriptsDeleteFolderBtnLI.OptionsTableLayoutItem.RowSpan = 2;
            this.scriptsDeleteFolderBtnLI.Size = new System.Drawing.Size(130, 22);
            this.scriptsDeleteFolderBtnLI.Text = "Scripting Folder Add to Library";
            this.scriptsDeleteFolderBtnLI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.scriptsDeleteFolderBtnLI.TextSize = new System.Drawing.Size(155, 13);
            this.scriptsDeleteFolderBtnLI.TextToControlDistance = 5;
            this.scriptsDeleteFolderBtnLI.TextVisible = false;
            // 
            // setSelPlugfldrLI
            // 
            this.setSelPlugfldrLI.AllowHotTrack = false;
            this.setSelPlugfldrLI.CustomizationFormText = "Actual Platform Name";
            this.setSelPlugfldrLI.Location = new System.Drawing.Point(0, 25);
            this.setSelPlugfldrLI.Name = "setSelPlugfldrLI";
            this.setSelPlugfldrLI.OptionsTableLayoutItem.ColumnIndex = 1;
            this.setSelPlugfldrLI.OptionsTableLayoutItem.RowIndex = 1;
            this.setSelPlugfldrLI.Size = new System.Drawing.Size(253, 156);
            this.setSelPlugfldrLI.Text = "5_Select own Plugins library path for VectorDraw10 Python Scripting";
            this.setSelPlugfldrLI.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.setSelPlugfldrLI.TextSize = new System.Drawing.Size(155, 13);
            this.setSelPlugfldrLI.TextToControlDistance = 5;
            // 
            // firstBtn
            // 
            this.firstBtn.Location = new System.Drawing.Point(191, 136);
            this.firstBtn.Name = "firstBtn";
            this.firstBtn.Size = new System.Drawing.Size(26, 23);
            this.firstBtn.TabIndex = 27;
            this.firstBtn.Text = "✕t";
            this.firstBtn.Visible = false;
            // 
            // ucManagePlugins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(420, 518);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucManagePlugins";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbxSelAddPlugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbxSelPlugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setLocationLI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsOpenExploreBtnLI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsDeleteFolderBtnLI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setSelPlugfldrLI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
