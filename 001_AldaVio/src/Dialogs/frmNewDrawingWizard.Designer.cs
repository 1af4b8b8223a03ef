namespace AldaVio.Dialogs
{
	partial class frmNewDrawingWizard
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtProjectPath = new DevExpress.XtraEditors.ButtonEdit();
			this.spnProjectCode = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.txtProjectTitle = new DevExpress.XtraEditors.TextEdit();
			this.memoDescription = new DevExpress.XtraEditors.MemoEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.chkUseTemplate = new DevExpress.XtraEditors.CheckEdit();
			this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.SuspendLayout();
			//
			// wizardControl1
			//
			this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPage2);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardCommandButtonClick);
			//
			// welcomeWizardPage1
			//
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			this.welcomeWizardPage1.Text = "Neues Projekt";
			this.welcomeWizardPage1.ProceedText = "Der Assistent legt ein neues Projekt an: einen Projektordner mit Projektdatei und Projektdatenbank.";
			//
			// wizardPage1
			//
			this.wizardPage1.Controls.Add(this.layoutControl1);
			this.wizardPage1.Name = "wizardPage1";
			this.wizardPage1.Text = "Projektordner und Projektcode";
			//
			// layoutControl1
			//
			this.layoutControl1.Controls.Add(this.labelControl1);
			this.layoutControl1.Controls.Add(this.txtProjectPath);
			this.layoutControl1.Controls.Add(this.spnProjectCode);
			this.layoutControl1.Controls.Add(this.spinEdit1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			//
			// labelControl1
			//
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Text = "Der Projektordner trägt den Namen des Projekts.";
			//
			// txtProjectPath
			//
			this.txtProjectPath.Name = "txtProjectPath";
			this.txtProjectPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
			this.txtProjectPath.ApplyProperties();
			this.txtProjectPath.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProjectPath_ButtonPressed);
			this.txtProjectPath.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
			this.txtProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtProjectPath_Validating);
			//
			// spnProjectCode
			//
			this.spnProjectCode.Name = "spnProjectCode";
			this.spnProjectCode.Properties.IsFloatValue = false;
			this.spnProjectCode.ApplyProperties();
			this.spnProjectCode.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
			this.spnProjectCode.Leave += new System.EventHandler(this.spnProjectCode_Leave);
			//
			// spinEdit1
			//
			this.spinEdit1.Name = "spinEdit1";
			this.spinEdit1.Properties.IsFloatValue = false;
			this.spinEdit1.ApplyProperties();
			this.spinEdit1.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
			//
			// layoutControlGroup1
			//
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem1,
				this.layoutControlItem6,
				this.layoutControlItem2,
				this.layoutControlItem3,
				this.emptySpaceItem1});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.labelControl1;
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem6.Control = this.txtProjectPath;
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Text = "Projektordner";
			this.layoutControlItem2.Control = this.spnProjectCode;
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Text = "Projektcode";
			this.layoutControlItem3.Control = this.spinEdit1;
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Text = "Projektnummer";
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			//
			// wizardPage2
			//
			this.wizardPage2.Controls.Add(this.layoutControl3);
			this.wizardPage2.Name = "wizardPage2";
			this.wizardPage2.Text = "Projekttitel";
			//
			// layoutControl3
			//
			this.layoutControl3.Controls.Add(this.txtProjectTitle);
			this.layoutControl3.Controls.Add(this.memoDescription);
			this.layoutControl3.Controls.Add(this.simpleButton1);
			this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup3;
			this.txtProjectTitle.Name = "txtProjectTitle";
			this.txtProjectTitle.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateProjectName);
			this.memoDescription.Name = "memoDescription";
			this.memoDescription.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Text = "Aktueller Ordner als Projektordner";
			this.simpleButton1.Click += new System.EventHandler(this.btnCurrentFolder_Click);
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem7,
				this.layoutControlItem9,
				this.layoutControlItem8,
				this.emptySpaceItem2});
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.TextVisible = false;
			this.layoutControlItem7.Control = this.txtProjectTitle;
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Text = "Titel";
			this.layoutControlItem9.Control = this.memoDescription;
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Text = "Beschreibung";
			this.layoutControlItem8.Control = this.simpleButton1;
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.TextVisible = false;
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			//
			// completionWizardPage1
			//
			this.completionWizardPage1.Controls.Add(this.layoutControl2);
			this.completionWizardPage1.Name = "completionWizardPage1";
			this.completionWizardPage1.Text = "Vorlage";
			this.completionWizardPage1.FinishText = "Fertig stellen legt das Projekt an und öffnet es.";
			//
			// layoutControl2
			//
			this.layoutControl2.Controls.Add(this.labelControl2);
			this.layoutControl2.Controls.Add(this.chkUseTemplate);
			this.layoutControl2.Controls.Add(this.imageListBoxControl1);
			this.layoutControl2.Controls.Add(this.pictureEdit1);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Text = "Fertig stellen legt das Projekt an und öffnet es.";
			this.chkUseTemplate.Name = "chkUseTemplate";
			this.chkUseTemplate.Text = "Vorlage verwenden";
			this.chkUseTemplate.Enabled = false;
			this.chkUseTemplate.CheckedChanged += new System.EventHandler(this.chkUseTemplate_CheckedChanged);
			this.imageListBoxControl1.Name = "imageListBoxControl1";
			this.imageListBoxControl1.SelectedIndexChanged += new System.EventHandler(this.Template_Changed);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem5,
				this.layoutControlItem4,
				this.layoutControlItem10});
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.TextVisible = false;
			this.layoutControlItem5.Control = this.labelControl2;
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem4.Control = this.chkUseTemplate;
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.TextVisible = false;
			this.layoutControlItem10.Control = this.imageListBoxControl1;
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Text = "Vorlagen";
			//
			// frmNewDrawingWizard
			//
			this.ClientSize = new System.Drawing.Size(560, 420);
			this.Controls.Add(this.wizardControl1);
			this.Name = "frmNewDrawingWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Neues Projekt";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewDrawingWizard_FormClosing);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
