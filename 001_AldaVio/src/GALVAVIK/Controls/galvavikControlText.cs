using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AldaVio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Office.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.Data.PivotGrid;
using VectorDraw.Serialize;
using VectorDraw.Geometry;
using GALVAVIK.Controls;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// Test form that puts the shared editors side by side with the lookup editors.
    /// </summary>
    public class galvavikControlTest: Form
    {
        Workspace ws;
        private IContainer components;
        private GALVAVIKColorCADEdit colorCADEdit;
        private GALVAVIKColorEdit colorEdit;
        private GALVAVIKRotationEdit rotationEdit1;
        private GALVAVIKRotationEdit rotationEdit2;
        private Label label1;
        private GridLookUpEdit gridLookUpEdit;
        private GridView gridLookUpEditView;
        private SearchLookUpEdit searchLookUpEdit;
        private GridView searchLookUpEditView;
        private ComboBoxEdit comboBoxEdit;
        private LookUpEdit lookUpEdit;
        private BindingSource bindingSource;

        public galvavikControlTest(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
        }


        private void label1_Click(object sender, EventArgs e)
        {
            // Clicking the label toggles both colour editors between enabled and disabled.
            colorCADEdit.Enabled = !colorCADEdit.Enabled;
            colorEdit.Enabled = !colorEdit.Enabled;
        }

        private void gridLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Null input is allowed from the first change on, and it stays allowed for later
            // edits.
            gridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        }

        private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {

            // Copies the displayed text, not the edit value, into the search lookup.
            searchLookUpEdit.Text = lookUpEdit.Text;
        }

        private void gridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // comboBoxEdit has its text editor disabled, so its text changes only from code like
            // this or from its list.
            comboBoxEdit.Text = gridLookUpEdit.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.colorCADEdit = new GALVAVIKColorCADEdit();
            this.colorEdit = new GALVAVIKColorEdit();
            this.rotationEdit1 = new GALVAVIKRotationEdit();
            this.rotationEdit2 = new GALVAVIKRotationEdit();
            this.label1 = new Label();
            this.gridLookUpEdit = new GridLookUpEdit();
            this.gridLookUpEditView = new GridView();
            this.searchLookUpEdit = new SearchLookUpEdit();
            this.searchLookUpEditView = new GridView();
            this.comboBoxEdit = new ComboBoxEdit();
            this.lookUpEdit = new LookUpEdit();
            this.bindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.gridLookUpEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEditView)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpEditView)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colorCADEdit
            // 
            this.colorCADEdit.Location = new Point(12, 12);
            this.colorCADEdit.Name = "colorCADEdit";
            this.colorCADEdit.Size = new Size(200, 20);
            this.colorCADEdit.TabIndex = 0;
            // 
            // colorEdit
            // 
            this.colorEdit.Location = new Point(12, 38);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Size = new Size(200, 20);
            this.colorEdit.TabIndex = 1;
            // 
            // rotationEdit1
            // 
            this.rotationEdit1.Location = new Point(12, 64);
            this.rotationEdit1.Name = "rotationEdit1";
            this.rotationEdit1.Size = new Size(200, 20);
            this.rotationEdit1.TabIndex = 2;
            // 
            // rotationEdit2
            // 
            this.rotationEdit2.Location = new Point(12, 90);
            this.rotationEdit2.Name = "rotationEdit2";
            this.rotationEdit2.Size = new Size(200, 20);
            this.rotationEdit2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(230, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // gridLookUpEdit
            // 
            this.gridLookUpEdit.Location = new Point(12, 116);
            this.gridLookUpEdit.Name = "gridLookUpEdit";
            this.gridLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit.Properties.DataSource = this.bindingSource;
            this.gridLookUpEdit.Properties.PopupView = this.gridLookUpEditView;
            this.gridLookUpEdit.Size = new Size(200, 20);
            this.gridLookUpEdit.TabIndex = 5;
            this.gridLookUpEdit.EditValueChanged += new EventHandler(this.gridLookUpEdit_EditValueChanged);
            this.gridLookUpEdit.EditValueChanging += new ChangingEventHandler(this.gridLookUpEdit_EditValueChanging);
            // 
            // gridLookUpEditView
            // 
            this.gridLookUpEditView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditView.Name = "gridLookUpEditView";
            this.gridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // searchLookUpEdit
            // 
            this.searchLookUpEdit.Location = new Point(12, 142);
            this.searchLookUpEdit.Name = "searchLookUpEdit";
            this.searchLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.searchLookUpEdit.Properties.PopupView = this.searchLookUpEditView;
            this.searchLookUpEdit.Size = new Size(200, 20);
            this.searchLookUpEdit.TabIndex = 6;
            // 
            // searchLookUpEditView
            // 
            this.searchLookUpEditView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditView.Name = "searchLookUpEditView";
            this.searchLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // comboBoxEdit
            // 
            this.comboBoxEdit.Location = new Point(12, 168);
            this.comboBoxEdit.Name = "comboBoxEdit";
            this.comboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit.Size = new Size(200, 20);
            this.comboBoxEdit.TabIndex = 7;
            // 
            // lookUpEdit
            // 
            this.lookUpEdit.Location = new Point(12, 194);
            this.lookUpEdit.Name = "lookUpEdit";
            this.lookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookUpEdit.Properties.DataSource = this.bindingSource;
            this.lookUpEdit.Size = new Size(200, 20);
            this.lookUpEdit.TabIndex = 8;
            this.lookUpEdit.EditValueChanged += new EventHandler(this.lookUpEdit_EditValueChanged);
            // 
            // galvavikControlTest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 230);
            this.Controls.Add(this.lookUpEdit);
            this.Controls.Add(this.comboBoxEdit);
            this.Controls.Add(this.searchLookUpEdit);
            this.Controls.Add(this.gridLookUpEdit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rotationEdit2);
            this.Controls.Add(this.rotationEdit1);
            this.Controls.Add(this.colorEdit);
            this.Controls.Add(this.colorCADEdit);
            this.Name = "galvavikControlTest";
            this.Text = "galvavikControlTest";
            ((ISupportInitialize)(this.gridLookUpEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEditView)).EndInit();
            ((ISupportInitialize)(this.searchLookUpEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.searchLookUpEditView)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
