namespace AldaVio.Translation
{
    public partial class frmAddDic : global::System.Windows.Forms.Form
    {
        public frmAddDic()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null when the designer adds nothing that needs disposing, hence
                // the check.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(typeof(global::AldaVio.Translation.frmAddDic));
            this.textEdit1 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.textEdit0 = new global::DevExpress.XtraEditors.ButtonEdit();
            this.comboLang = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new global::DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCode = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLanguage = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCode2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit0.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboLang.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemLanguage)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCode2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            this.textEdit1.Location = new global::System.Drawing.Point(0x68, 0x1b);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new global::DevExpress.XtraEditors.Controls.EditorButton() });
            this.textEdit1.Size = new global::System.Drawing.Size(0x154, 0x1a);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit0.Location = new global::System.Drawing.Point(0x68, 12);
            this.textEdit0.Name = "textEdit0";
            this.textEdit0.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new global::DevExpress.XtraEditors.Controls.EditorButton() });
            this.textEdit0.Size = new global::System.Drawing.Size(0x154, 0x1a);
            this.textEdit0.StyleController = this.layoutControl1;
            this.comboLang.Location = new global::System.Drawing.Point(0x68, 0x2a);
            this.comboLang.Name = "comboLang";
            this.comboLang.Properties.AutoComplete = false;
            this.comboLang.Properties.DropDownRows = 20;
            this.comboLang.Size = new global::System.Drawing.Size(0x154, 0x20);
            this.comboLang.StyleController = this.layoutControl1;
            this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new global::System.Drawing.Point(0x122, 0xe1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(0x9a, 0x26);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Tag = "[BLD2074]-CAN-";
            this.btnCancel.Text = "Annulla";
            this.btnSave.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new global::System.Drawing.Point(0x8d, 0xe1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new global::System.Drawing.Size(0x92, 0x26);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "[BLD2110]-OK-";
            this.btnSave.Text = "Aggiungi";
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.comboLang);
            this.layoutControl1.Controls.Add(this.textEdit0);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new global::System.Drawing.Size(0x168, 0x105);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemCode, this.layoutItemLanguage, this.layoutItemCancel, this.layoutItemSave, this.layoutItemCode2, this.emptySpaceItem1, this.emptySpaceItem2 });
            this.layoutControlGroupRoot.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Padding = new global::DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.layoutControlGroupRoot.Size = new global::System.Drawing.Size(0x168, 0x105);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutItemCode.Control = this.textEdit0;
            this.layoutItemCode.CustomizationFormText = "Codice";
            this.layoutItemCode.Location = new global::System.Drawing.Point(0, 0);
            this.layoutItemCode.MaxSize = new global::System.Drawing.Size(0, 30);
            this.layoutItemCode.MinSize = new global::System.Drawing.Size(0x39, 0x1a);
            this.layoutItemCode.Name = "layoutItemCode";
            this.layoutItemCode.ShowInCustomizationForm = false;
            this.layoutItemCode.Size = new global::System.Drawing.Size(0x15c, 30);
            this.layoutItemCode.Text = "Codice";
            this.layoutItemCode.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.layoutItemLanguage.Control = this.comboLang;
            this.layoutItemLanguage.CustomizationFormText = "Language";
            this.layoutItemLanguage.Location = new global::System.Drawing.Point(0, 0x36);
            this.layoutItemLanguage.MaxSize = new global::System.Drawing.Size(0, 30);
            this.layoutItemLanguage.MinSize = new global::System.Drawing.Size(0x6b, 0x1a);
            this.layoutItemLanguage.Name = "layoutItemLanguage";
            this.layoutItemLanguage.ShowInCustomizationForm = false;
            this.layoutItemLanguage.Size = new global::System.Drawing.Size(0x15c, 30);
            this.layoutItemLanguage.Text = "Language";
            this.layoutItemLanguage.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.CustomizationFormText = "Annulla";
            this.layoutItemCancel.Location = new global::System.Drawing.Point(0xb8, 90);
            this.layoutItemCancel.MaxSize = new global::System.Drawing.Size(0x9a, 0x26);
            this.layoutItemCancel.MinSize = new global::System.Drawing.Size(0x9a, 0x26);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.ShowInCustomizationForm = false;
            this.layoutItemCancel.Size = new global::System.Drawing.Size(0x9a, 0x26);
            this.layoutItemCancel.Text = "Annulla";
            this.layoutItemCancel.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.CustomizationFormText = "Salva";
            this.layoutItemSave.Location = new global::System.Drawing.Point(0x23, 90);
            this.layoutItemSave.MaxSize = new global::System.Drawing.Size(0x92, 0x26);
            this.layoutItemSave.MinSize = new global::System.Drawing.Size(0x92, 0x26);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.ShowInCustomizationForm = false;
            this.layoutItemSave.Size = new global::System.Drawing.Size(0x95, 0x26);
            this.layoutItemSave.Text = "Salva";
            this.layoutItemSave.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.layoutItemCode2.Control = this.textEdit1;
            this.layoutItemCode2.CustomizationFormText = "Codice";
            this.layoutItemCode2.Location = new global::System.Drawing.Point(0, 15);
            this.layoutItemCode2.MaxSize = new global::System.Drawing.Size(0, 30);
            this.layoutItemCode2.MinSize = new global::System.Drawing.Size(0x39, 0x1a);
            this.layoutItemCode2.Name = "layoutItemCode2";
            this.layoutItemCode2.ShowInCustomizationForm = false;
            this.layoutItemCode2.Size = new global::System.Drawing.Size(0x15c, 30);
            this.layoutItemCode2.Text = "Codice";
            this.layoutItemCode2.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.emptySpaceItem1.CustomizationFormText = "Separator1";
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(0, 0x3c);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(0x15c, 10);
            this.emptySpaceItem1.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new global::System.Drawing.Point(0, 0x60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new global::System.Drawing.Size(0x158, 0x49);
            this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0x49, 0x10);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(0x168, 0x105);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = (global::System.Drawing.Icon)resourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddDic";
            this.Text = "Dizionario";
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit0.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.comboLang.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemLanguage)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutItemCode2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.PerformLayout();
        }

        private global::System.ComponentModel.IContainer components;

        private global::DevExpress.XtraLayout.LayoutControl layoutControl1;

        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;

        private global::DevExpress.XtraEditors.SimpleButton btnSave;

        private global::DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// Its value names the column the save writes to. OnLoad fills it.
        /// </summary>
        private global::DevExpress.XtraEditors.ComboBoxEdit comboLang;

        /// <summary>
        /// textEdit0 gives the english_text key on save, and textEdit1 gives the text stored under
        /// it.
        /// </summary>
        private global::DevExpress.XtraEditors.ButtonEdit textEdit0;

        private global::DevExpress.XtraEditors.ButtonEdit textEdit1;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCode2;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemSave;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemCode;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutItemLanguage;

        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
