using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using InputBoxes;
using AldaVio.ProjectFile.DAL;
using AldaVio.FormPersistence.Configuration;

namespace AldaVio.Dialogs
{
	public partial class frmNewDrawingWizard : XtraForm
	{
		private Workspace _workspace;

		private string _defaultFolderName;

		private IContainer components;

		private WizardControl wizardControl1;

		private WelcomeWizardPage welcomeWizardPage1;

		private WizardPage wizardPage1;

		private CompletionWizardPage completionWizardPage1;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControl layoutControl2;

		private LayoutControlGroup layoutControlGroup2;

		private PictureEdit pictureEdit1;

		private CheckEdit chkUseTemplate;

		private SpinEdit spinEdit1;

		private SpinEdit spnProjectCode;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem4;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LayoutControlItem layoutControlItem5;

		private ButtonEdit txtProjectPath;

		private LayoutControlItem layoutControlItem6;

		private WizardPage wizardPage2;

		private LayoutControl layoutControl3;

		private SimpleButton simpleButton1;

		private TextEdit txtProjectTitle;

		private LayoutControlGroup layoutControlGroup3;

		private LayoutControlItem layoutControlItem7;

		private EmptySpaceItem emptySpaceItem1;

		private LayoutControlItem layoutControlItem8;

		private MemoEdit memoDescription;

		private LayoutControlItem layoutControlItem9;

		private EmptySpaceItem emptySpaceItem2;

		private ImageListBoxControl imageListBoxControl1;

		private LayoutControlItem layoutControlItem10;

		#region Constructor

		public frmNewDrawingWizard(Workspace ws)
		{
			// The controls must exist before any handler can run, so they are built before the
			// workspace is stored.
			InitializeComponent();
			_workspace = ws;
		}

		#endregion

		#region Event Functions

		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			base.OnHelpButtonClicked(e);
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			base.OnHelpRequested(hevent);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		private void chkUseTemplate_CheckedChanged(object sender, EventArgs e)
		{
			UpdateTemplateState();
		}

		private void UpdateTemplateState()
		{
		}

		private void txtProjectPath_Validating(object sender, CancelEventArgs e)
		{
			if (!Directory.Exists(txtProjectPath.Text)) {
				// Setting e.Cancel keeps focus in the path field. That happens when the user
				// declines to create the folder or when creating it throws.
				if (MessageBox.Show ("Directory entered does not exist. Do you want to create it", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) {
					e.Cancel = true;
				} else {
					try {
						Directory.CreateDirectory (txtProjectPath.Text);
					} catch (Exception ex) {
						MessageBox.Show (ex.Message, Text);
						e.Cancel = true;
					}
				}
			}
		}

		private void Template_Changed(object sender, EventArgs e)
		{
			chkUseTemplate.Enabled = true;
		}

		private void Field_EditValueChanged(object sender, EventArgs e)
		{
			// The button stays visible either way. Plus is shown for a path of two characters or
			// fewer, Redo for a longer one, and ButtonPressed opens the folder browser for both
			// kinds.
			if (txtProjectPath.Text == "" || txtProjectPath.Text.Length <= 2) {
				txtProjectPath.Properties.Buttons[0].Visible = true;
				txtProjectPath.Properties.Buttons[0].Kind = ButtonPredefines.Plus;
			} else {
				txtProjectPath.Properties.Buttons[0].Kind = ButtonPredefines.Redo;
				txtProjectPath.Properties.Buttons[0].Visible = true;
			}

			// Values 0 and null mean no template. 1 and 2 are checked against 1000x800, 3 against
			// 594x420 and 4 against 841x594. A failed check asks whether to continue.
			if (Equals(pictureEdit1.EditValue, 0) | pictureEdit1.EditValue == null) {
				pictureEdit1.Tag = "";
			} else if (Equals(pictureEdit1.EditValue, 1) | Equals(pictureEdit1.EditValue, 2)) {
				double xScale=1;
				double yScale=1;
				if (!Symbols.CheckCoordinates (1000, 800, ref xScale, ref yScale)) {
					// Here only an explicit No drops the template back to 0. Cancel keeps the
					// chosen value.
					if (System.Windows.Forms.MessageBox.Show ("Template size is not multiple of 1000x800. Do you want to continue ?","",MessageBoxButtons.YesNoCancel)==DialogResult.No) {
						pictureEdit1.EditValue = 0;
					}
				}
			} else if (Equals(pictureEdit1.EditValue, 3) | Equals(pictureEdit1.EditValue, 4)) {
				double xScale = 1;
				double yScale = 1;
				switch (System.Convert.ToInt32( pictureEdit1.EditValue)) {
				case 3:
					if (!Symbols.CheckCoordinates (594, 420, ref xScale, ref yScale)) {
						// Here any answer other than Yes drops the template back to 0, Cancel
						// included.
						if (DevExpress.XtraEditors.XtraMessageBox.Show (
							    "Template size is not multiple of 594x420. Do you want to continue ?",
							    "",
							    MessageBoxButtons.YesNoCancel) != DialogResult.Yes) {
							pictureEdit1.EditValue = 0;
						}
					}
					break;
				case 4:
					if (!Symbols.CheckCoordinates (841, 594, ref xScale, ref yScale)) {
						if (DevExpress.XtraEditors.XtraMessageBox.Show (
							    "Template size is not multiple of 841x594. Do you want to continue ?",
							    "",
							    MessageBoxButtons.YesNoCancel) != DialogResult.Yes) {
							pictureEdit1.EditValue = 0;
						}
					}
					break;
				default:
					break;
				}
			}

			// The tag is rewritten only for a non-zero, non-null template, so a template reset to
			// 0 above skips this. With description "Plan" and template 3 the tag is "6 - Plan -
			// 3".
			if (!Equals(pictureEdit1.EditValue, 0)
			    & pictureEdit1.EditValue != null) {
				pictureEdit1.Tag = "" + 6 + " - " + this.memoDescription.Text + " - " + pictureEdit1.EditValue;
			}

			// The completion page can move on only while the path and both codes all pass their
			// checks. One error from any of them blocks it.
			if ((ValidDirectory.HasError(this.txtProjectPath.Text)) | (ValidFileName.HasError(this.spnProjectCode.EditValue)) | (ValidFileName.HasError(this.spinEdit1.EditValue))) {
				this.completionWizardPage1.AllowNext = false;
			} else {
				this.completionWizardPage1.AllowNext = true;
			}
		}

		private void frmNewDrawingWizard_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = false;
		}

		private void txtProjectPath_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// Auto-save stays disabled for as long as the folder dialog is open and is restored
			// when the disabler is disposed.
			using (WCAutoSaveDisabler autoSaveDisabler = new WCAutoSaveDisabler()) {
				if (e.Button.Kind == ButtonPredefines.Plus || e.Button.Kind == ButtonPredefines.Redo) {
					using (FolderBrowserDialog folderDialog = new FolderBrowserDialog()) {
						if (folderDialog.ShowDialog () == DialogResult.OK) {
							this.txtProjectPath.Text = folderDialog.SelectedPath;
						}
					}
				}
			}
		}

		private void btnDefaultFolder_Click(object sender, EventArgs e)
		{
			this.txtProjectPath.Text = Application.StartupPath + "\\" + this._defaultFolderName;
		}

		private void btnCurrentFolder_Click(object sender, EventArgs e)
		{
			this.txtProjectPath.Text = System.Environment.CurrentDirectory;
		}

		private void ValidateProjectName(object sender, CancelEventArgs e)
		{
			string fn = txtProjectPath.Text;

			// An empty path returns without cancelling, so validation passes.
			if (String.IsNullOrEmpty(fn))
				return;

			// Check project name does not already exist
			string projectFileName;
			bool projectExistsFlag;
			using (ProjectDALWIP dalProject = new ProjectDALWIP()) {
				if (dalProject.Check_ProjectFileName(fn, out projectExistsFlag) > -1) {
					// Project already exists
					if (fn.EndsWith("sdb") || fn.EndsWith("smh")) {
						DevExpress.XtraEditors.XtraMessageBox.Show("A Project by this name already exists but is not attached to any user." + "\r\n" + "Select next and double click the project to add it as a member." + "\r\n\r\n" + "Project: \"" + Path.GetFileNameWithoutExtension(fn) + "\" already exists in folder \"" + Path.GetDirectoryName(fn) + "\"");
						e.Cancel = false;
					} else {
						DevExpress.XtraEditors.XtraMessageBox.Show("Project with the same name exists on another path." + "\r\n" + "Name : \"" + Path.GetFileNameWithoutExtension(fn) + "\"" + "\r\n" + "Path : \"" + Path.GetDirectoryName(fn) + "\"" + "\r\n" + "\r\n" + "Change project name");
						e.Cancel = true;
					}
					if (e.Cancel == true) {
						return;
					}
				}

				// This looks for a project file named after the last path segment, inside that
				// folder. For "C:\Work\Alpha" it checks "C:\Work\Alpha\Alpha.wdp".
				if(dalProject.Check_ProjectFileName(Path.Combine(fn, Path.GetFileNameWithoutExtension(fn) + ".wdp"), out projectFileName)>-1){
					DevExpress.XtraEditors.XtraMessageBox.Show("A Project with the same name and path already exists." + "\r\n\r\n" + "Project: \"" + Path.GetFileNameWithoutExtension(fn) + "\" already exists in folder \"" + Path.GetDirectoryName(fn) + "\"");
					e.Cancel = true;
					return;
				}
			}

			// A title with invalid path characters is passed as typed. Otherwise the trimmed title
			// is placed in the folder that contains the path. ValidFileName.Validate may rewrite
			// pname through the ref.
			string pname = txtProjectTitle.Text.Trim().IndexOfAny(Path.GetInvalidPathChars()) >= 0 ? txtProjectTitle.Text : Path.Combine(Path.GetDirectoryName(fn), txtProjectTitle.Text.Trim());
			if (!ValidFileName.Validate (ref pname)) {
				DevExpress.XtraEditors.XtraMessageBox.Show ("Invalid Project Name");
				e.Cancel = true;
				return;
			}

			// Only -1 and -2 reject the title. Every other result lets validation pass.
			switch (CheckProjectcode(pname)) {
			case -1:
				DevExpress.XtraEditors.XtraMessageBox.Show("Project Title already exists in this workspace.\r\nTry adding your username to the project title,e.g. ZincProject_jsmith");
				e.Cancel = true;
				break;
			case -2:
				DevExpress.XtraEditors.XtraMessageBox.Show ("Project Title is already used as a Data in another project\r\nTry adding your username to the project title,e.g. ZincProject_jsmith");
				e.Cancel = true;
				break;
			}
		}

		private void spnProjectCode_Leave(object sender, EventArgs e)
		{
			string projCode = System.Convert.ToString(spnProjectCode.EditValue);
			// The prompt repeats until checkProjectNo accepts the code. A null reply from the
			// input box ends the loop.
			while (!checkProjectNo(projCode)) {
				projCode = InputBox.Show("Project Code must be either a number of 4 digits or 4 characters long","Project Code",projCode);
				if (projCode == null) {
					spnProjectCode.EditValue = spnProjectCode.Value;
					break;
				}
			}

			// A code that still fails the check is stored as 0.
			if (checkProjectNo(projCode)==false) {
				spnProjectCode.EditValue = 0;
			} else {
				spnProjectCode.EditValue = projCode;
			}
		}

		private void WizardCommandButtonClick(object sender, WizardCommandButtonClickEventArgs e)
		{
			// A project is created only for commands raised from the completion page.
			if (e.Page == completionWizardPage1) {
				CreateProject();
			}
		}

		private void Persistence_TrackingOperation(object sender, TrackingOperationEventArgs e)
		{
		}

		#endregion

		#region Methods

		protected override void Dispose(bool disposing)
		{
			// The finally makes the base form dispose even if disposing the component container
			// throws.
			try {
				if (disposing && (components != null)) {
					components.Dispose ();
				}
			} finally {
				base.Dispose (disposing);
			}
		}

		/// <summary>
		/// This drops the form's references to its designer controls. It does not dispose them.
		/// </summary>
		private void ReleaseControls()
		{
			this.components = null;
			this.wizardControl1 = null;
			this.welcomeWizardPage1 = null;
			this.completionWizardPage1 = null;
			this.wizardPage1 = null;
			this.layoutControl1 = null;
			this.layoutControlGroup1 = null;
			this.layoutControl2 = null;
			this.layoutControlGroup2 = null;
			this.pictureEdit1 = null;
			this.chkUseTemplate = null;
			this.spinEdit1 = null;
			this.spnProjectCode = null;
			this.layoutControlItem1 = null;
			this.layoutControlItem2 = null;
			this.layoutControlItem3 = null;
			this.layoutControlItem4 = null;
			this.labelControl1 = null;
			this.labelControl2 = null;
			this.layoutControlItem5 = null;
			this.txtProjectPath = null;
			this.layoutControlItem6 = null;
			this.wizardPage2 = null;
			this.layoutControl3 = null;
			this.simpleButton1 = null;
			this.txtProjectTitle = null;
			this.layoutControlGroup3 = null;
			this.layoutControlItem7 = null;
			this.emptySpaceItem1 = null;
			this.layoutControlItem8 = null;
			this.memoDescription = null;
			this.layoutControlItem9 = null;
			this.emptySpaceItem2 = null;
			this.imageListBoxControl1 = null;
			this.layoutControlItem10 = null;
		}

		#endregion
	}
}
