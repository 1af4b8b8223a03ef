using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWizard;
using InputBoxes;
using AldaVio.ReportDesign;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace AldaVio.ReportDesign
{
    /// <summary>
    /// Wraps a list entry so ListBoxControl shows DisplayName through ToString while Tag carries
    /// the value; a null Tag marks the prompt row at index 0.
    /// </summary>
    public class ListBoxItemObj
    {
        string sName;
        object otag;
        public string DisplayName
        {
            get
            {
                return sName;
            }
            set
            {
                sName = value;
            }
        }
        public override string ToString()
        {
            return sName;
        }
        public object Tag
        {
            get
            {
                return otag;
            }
            set
            {
                otag = value;
            }
        }
    }
    public class frmReportWizardEx : DevExpress.XtraEditors.XtraForm
    {
        Workspace ws;

        BlankReport myreport;

        bool Wizardcompcancel;
        DevExpress.XtraReports.Design.XtraReportWizardBase _TheWizard;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private AldaVio.ProjectFile.DAL.CablesDrawingsCablesCollection cablesCollection;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraLayout.LayoutControl welcomeLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup welcomeLayoutGroup;
        private DevExpress.XtraWizard.WizardPage fieldsPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionPage;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraLayout.EmptySpaceItem welcomeEmptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem radioGroupItem;
        private DevExpress.XtraLayout.EmptySpaceItem welcomeEmptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem welcomeEmptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem welcomeEmptySpaceItem4;
        private DevExpress.XtraEditors.ListBoxControl fieldsListBox;
        private DevExpress.XtraWizard.WizardPage sectionsPage;
        private DevExpress.XtraLayout.LayoutControl sectionsLayoutControl;
        private DevExpress.XtraEditors.SimpleButton moveSelectedSectionsButton;
        private DevExpress.XtraEditors.SimpleButton moveAllSectionsButton;
        private DevExpress.XtraEditors.SimpleButton moveSelectedTubeHosesButton;
        private DevExpress.XtraEditors.SimpleButton moveAllTubeHosesButton;
        private DevExpress.XtraEditors.ListBoxControl sectionsListBox;
        private DevExpress.XtraEditors.ListBoxControl tubeHosesListBox;
        private DevExpress.XtraLayout.LayoutControlGroup sectionsLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem moveSelectedSectionsItem;
        private DevExpress.XtraLayout.LayoutControlItem moveAllSectionsItem;
        private DevExpress.XtraLayout.LayoutControlItem moveSelectedTubeHosesItem;
        private DevExpress.XtraLayout.LayoutControlItem moveAllTubeHosesItem;
        private DevExpress.XtraLayout.LayoutControlItem sectionsItem;
        private DevExpress.XtraLayout.LayoutControlItem tubeHosesItem;
        private DevExpress.XtraLayout.EmptySpaceItem sectionsEmptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem sectionsEmptySpaceItem2;
        private DevExpress.XtraWizard.WizardPage groupingPage;
        private DevExpress.XtraWizard.WizardPage pageLayoutPage;
        private DevExpress.XtraLayout.EmptySpaceItem sectionsEmptySpaceItem3;
        private ucGrouping groupingControl;
        private ucReportLayout reportLayoutControl;
        private DevExpress.XtraWizard.WizardPage labelsPage;
        private DevExpress.XtraLayout.LayoutControl descriptionLayoutControl;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private DevExpress.XtraLayout.LayoutControlGroup descriptionLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem descriptionItem;
        private DevExpress.XtraLayout.EmptySpaceItem descriptionEmptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem descriptionEmptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem descriptionEmptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem descriptionEmptySpaceItem4;
        private DevExpress.XtraWizard.WizardPage pageLabelTypePage;
        private DevExpress.XtraWizard.WizardPage optionsPage;
        private ucPageLabelType pageLabelTypeControl;
        private ucLabelOptions labelOptionsControl;

        public DevExpress.XtraReports.Design.XtraReportWizardBase TheWizard
        {
            get
            {
                return _TheWizard;
            }
            set
            {
                _TheWizard = value;
            }
        }

        /// <summary>
        /// ws must be assigned before InitFormCableFieldsList runs, because that method reads the
        /// project's cable drawings through it.
        /// </summary>
        public frmReportWizardEx(BlankReport rpt, AldaVioStandardReportWizard wiz, Workspace ws)
            : base()
        {
            InitializeComponent();
            myreport = rpt;
            TheWizard = wiz;
            this.ws = ws;
            this.wizardControl.CancelClick += new CancelEventHandler(wizardControl_CancelClick);
            this.wizardControl.FinishClick +=new CancelEventHandler(wizardControl_FinishClick);
            this.wizardControl.NextClick += new WizardCommandButtonClickEventHandler(wizardControl_NextClick);
            this.wizardControl.PrevClick += new WizardCommandButtonClickEventHandler(wizardControl_PrevClick);
            this.welcomePage.AllowNext=true;
            this.welcomePage.AllowBack =false;
            this.wizardControl.NextText =Localizer.Active.GetLocalizedString(StringId.ReportWizardNextBtn);
            this.wizardControl.PreviousText = Localizer.Active.GetLocalizedString(StringId.ReportWizardBackBtn);
            this.wizardControl.FinishText = Localizer.Active.GetLocalizedString(StringId.ReportWizardFinishBtn);
            Shown += new EventHandler(frmReportWizardEx_Shown);
            this.wizardControl.Text = "Report Wizard";
            welcomePage.Text = "Report Wizard";
            fieldsPage.Text = "Description and Fields";
            
            pageLayoutPage.Text = "Page Layout";
            labelsPage.Text="Labels";
            completionPage.Text="All set to go";

            this.Text = "Report Wizard";
            pageLayoutPage.Text = "Page Layout";
            this.welcomeEmptySpaceItem2.Visibility =DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            InitFormCableFieldsList();
        }
        /// <summary>
        /// Fills the field list and builds the sections and tube-hose lists from distinct names
        /// across all cable drawings; a list with no names is hidden rather than shown empty.
        /// </summary>
        private void InitFormCableFieldsList()
        {
            this.cablesCollection = new AldaVio.ProjectFile.DAL.CablesDrawingsCablesCollection(this.ws.Project.CablesDrawings);
            this.cablesCollection.LoadAllFields();
            foreach (string field in this.cablesCollection.Fields)
                this.fieldsListBox.Items.Add(new ListBoxItemObj() { DisplayName = field, Tag = field });
            // The tube-hose handler is detached while the lists are filled so that adding items
            // cannot clear the other list's selection; it is attached again at the end.
            this.tubeHosesListBox.SelectedIndexChanged -=
               new EventHandler(tubeHosesListBox_SelectedIndexChanged);
            // Duplicate section names across drawings collapse to one entry; HashSet enumeration
            // order is unspecified, so the list order may not match the drawings.
            HashSet<string> HashSec = new HashSet<string>();
            if (this.ws.Project.CablesDrawings.Sections.Count > 0)
                foreach (CablesDrawing cd in this.ws.Project.CablesDrawings.Sections)
                {
                    foreach (string sSec in cd.Sections)
                    {
                        if (!HashSec.Contains(sSec))
                        {
                            HashSec.Add(sSec);
                        }
                    }
                }
            if(HashSec.Count>0)
            {
                // The prompt row always sits at index 0 with a null Tag; the move handlers treat
                // index 0 as "nothing chosen" and never move it.
                this.sectionsListBox.Items.Add(new ListBoxItemObj() { DisplayName = Localizer.Active.GetLocalizedString(StringId.ReportWizardSelectSectionMessage), Tag =null });
                foreach (string s in HashSec)
                {
                    this.sectionsListBox.Items.Add(new ListBoxItemObj() { DisplayName = s, Tag = s });
                }
                this.sectionsItem.Text = Localizer.Active.GetLocalizedString(StringId.ReportWizardSectionLabel);
                this.sectionsItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.sectionsListBox.Visible = true;
            }
            else
            {
                this.sectionsItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.sectionsListBox.Visible = false;
            }
            HashSet<string> HashTubeHose = new HashSet<string>();
            if (this.ws.Project.CablesDrawings.TubeHoses.Count > 0)
                foreach (CablesDrawing cd in this.ws.Project.CablesDrawings.TubeHoses)
                {
                    foreach (string sSec in cd.TubeHoses)
                    {
                        if (!HashTubeHose.Contains(sSec))
                        {
                            HashTubeHose.Add(sSec);
                        }
                    }
                }
            if (HashTubeHose.Count > 0)
            {
                this.tubeHosesListBox.Items.Add(new ListBoxItemObj() { DisplayName = Localizer.Active.GetLocalizedString(StringId.ReportWizardSelectTubeHoseMessage), Tag = null });
                foreach (string s in HashTubeHose)
                {
                    this.tubeHosesListBox.Items.Add(new ListBoxItemObj() { DisplayName = s, Tag = s });
                }
                this.tubeHosesItem.Text = Localizer.Active.GetLocalizedString(StringId.ReportWizardTubeHoseLabel);
                this.tubeHosesItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.tubeHosesListBox.Visible = true;
            }
            else
            {
                this.tubeHosesListBox.Visible = false;
                this.tubeHosesItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            this.tubeHosesListBox.SelectedIndexChanged +=
                new EventHandler(tubeHosesListBox_SelectedIndexChanged);

        }
        /// <summary>
        /// Selecting in one list clears the other. The opposite handler is detached around
        /// ClearSelected so that clearing does not fire back and wipe this list's selection too.
        /// </summary>
        private void tubeHosesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.sectionsListBox.SelectedIndexChanged -=
                new EventHandler(sectionsListBox_SelectedIndexChanged);
            this.sectionsListBox.ClearSelected();
            this.sectionsListBox.SelectedIndexChanged +=
                new EventHandler(sectionsListBox_SelectedIndexChanged);
        }

        private void sectionsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tubeHosesListBox.SelectedIndexChanged -=
               new EventHandler(tubeHosesListBox_SelectedIndexChanged);
            this.tubeHosesListBox.ClearSelected();
            this.tubeHosesListBox.SelectedIndexChanged +=
                new EventHandler(tubeHosesListBox_SelectedIndexChanged);
        }
        private void frmReportWizardEx_Load(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// DialogResult is set before Close so that the caller of ShowDialog sees OK or Cancel.
        /// </summary>
        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void wizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void wizardControl_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
        }

        /// <summary>
        /// Validates and copies each page's choices into the wizard when leaving that page;
        /// e.Handled = true keeps the wizard on the current page.
        /// </summary>
        void wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            try
            {
                if (e.Page == fieldsPage)
                {
                    StringBuilder sb = new StringBuilder();
                    if (this.fieldsListBox.SelectedItems.Count <= 0)
                    {
                        MessageBox.Show("Please select at least 1 field!");
                        e.Handled = true;
                        return;
                    }
                    // Tags are joined with "; " and no trailing separator, e.g. selecting A, B and
                    // C gives "A; B; C".
                    int ico = this.fieldsListBox.SelectedItems.Count;
                    for (int i = 0; i < this.fieldsListBox.SelectedItems.Count; i++)
                    {
                        if (i < ico - 1)
                            sb.Append(((ListBoxItemObj)(this.fieldsListBox.SelectedItems[i])).Tag.ToString() + "; ");
                        else
                            sb.Append(((ListBoxItemObj)(this.fieldsListBox.SelectedItems[i])).Tag.ToString());
                    }
                    ((AldaVioStandardReportWizard)TheWizard).SelectedItems = sb.ToString();
                    // In open-project mode the description and Connector are blanked, but
                    // ReportTitle still takes the typed text.
                    if (!Workspace.bOpenProjectMode)
                        this.TheWizard.ReportDescription = descriptionTextBox.Text;
                    else
                    {
                        ((AldaVioStandardReportWizard)TheWizard).Connector = "";
                        this.TheWizard.ReportDescription = "";
                    }
                    this.TheWizard.ReportTitle = descriptionTextBox.Text;
                    this.groupingControl.InitControl((AldaVioStandardReportWizard)TheWizard);
                }
                if (e.Page == groupingPage)
                {
                    this.groupingControl.PopulateGrouping();
                    if (((AldaVioStandardReportWizard)TheWizard).GroupFields.Count > 0)
                        this.reportLayoutControl.InitGroupLayoutControl((AldaVioStandardReportWizard)TheWizard);
                    else
                        this.reportLayoutControl.InitUnGroupedLayoutControl((AldaVioStandardReportWizard)TheWizard);
                }
                if (e.Page == pageLayoutPage && !Workspace.bOpenProjectMode)
                {
                    this.groupingControl.PopulateGrouping();
                    this.reportLayoutControl.ApplyChanges();
                }
                // In open-project mode nothing is applied when leaving the page layout page, so
                // the labels check below is skipped as well.
                if (e.Page == pageLayoutPage && Workspace.bOpenProjectMode)
                {
                    return;
                }
                if (e.Page == labelsPage)
                {
                    // The label setup is written to ProjectSettingsManagerV2 only when
                    // ProjectSettingsManager reports UseThis_Settings as off.
                    if (!ProjectSettingsManager.Settings.LabelSetup.UseThis_Settings)
                    {
                        ProjectSettingsManagerV2.Settings.LabelSetup = labelOptionsControl.LabelSetup;
                        ProjectSettingsManagerV2.Settings.Update();
                    }

                }
            }
            catch(Exception ex)
            {
                // Exceptions are reported and not rethrown; e.Handled keeps whatever value it had
                // before the throw.
                ErrorHandle.ErrorHandler.Report(ex);
            }
        }

        private BaseWizardPage GetWizardPage(string wizardName)
        {
            return null;
        }

        void frmReportWizardEx_Shown(object sender, EventArgs e)
        {
			this.pageLayoutPage.Text="Page Layout";
        }

        void ReportCanceled()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Moves one item per selected entry, each time taking the current SelectedIndex and
        /// removing it; with nothing selected the loop does not run.
        /// </summary>
        private void moveSelectedSectionsButton_Click(object sender, EventArgs e)
        {
            int i = this.sectionsListBox.SelectedIndices.Count;
            for (int j = 0; j < i; j++)
            {
                int index = this.sectionsListBox.SelectedIndex;
                // Index 0 is the prompt row, so reaching it stops the move and shows a message;
                // items already moved stay moved.
                if (index == 0)
                {
                    MessageBox.Show("Please slect at least one section!", "Error");
                    return;
                }
                this.tubeHosesListBox.Items.Add(((ListBoxItemObj)this.sectionsListBox.Items[index]));
                this.sectionsListBox.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Starts at 1 to leave the prompt row in place, e.g. 4 items copies indices 1 to 3.
        /// </summary>
        private void moveAllSectionsButton_Click(object sender, EventArgs e)
        {
            int i = this.sectionsListBox.Items.Count;
            for (int j = 1; j < i; j++)
            {
                this.tubeHosesListBox.Items.Add(((ListBoxItemObj)this.sectionsListBox.Items[j]));
                
            }
            // Removal runs from the end down to 1 so that earlier indices stay valid; e.g. 4 items
            // removes 3, then 2, then 1.
            for (int j = i - 1; j >= 1; j--)
            {
                this.sectionsListBox.Items.RemoveAt(j);
            }

        }

        /// <summary>
        /// Mirror of moveSelectedSectionsButton_Click, moving entries from the tube-hose list into
        /// the sections list.
        /// </summary>
        private void moveSelectedTubeHosesButton_Click(object sender, EventArgs e)
        {
            int i = this.tubeHosesListBox.SelectedIndices.Count;
            for (int j = 0; j < i; j++)
            {
                int index = this.tubeHosesListBox.SelectedIndex;
                if(index==0)
                {
                    MessageBox.Show("Please slect at least one cable warp TubeHose id!", "Error");
                    return;
                }
                this.sectionsListBox.Items.Add(((ListBoxItemObj)this.tubeHosesListBox.Items[index]));
                this.tubeHosesListBox.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Mirror of moveAllSectionsButton_Click; index 0 is kept, and removal runs backwards for
        /// the same reason.
        /// </summary>
        private void moveAllTubeHosesButton_Click(object sender, EventArgs e)
        {
            int i = this.tubeHosesListBox.Items.Count;
            for (int j = 1; j < i; j++)
            {
                this.sectionsListBox.Items.Add(((ListBoxItemObj)this.tubeHosesListBox.Items[j]));
            }
            for (int j = i - 1; j >= 1; j--)
            {
                this.tubeHosesListBox.Items.RemoveAt(j);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pages.AddRange fixes the step order (welcome, fields, sections, grouping, page layout,
        /// label type, options, labels, completion); NextClick relies on fieldsPage coming before
        /// groupingPage and groupingPage before pageLayoutPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.welcomeLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.welcomeLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.radioGroupItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.welcomeEmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.welcomeEmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.welcomeEmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.welcomeEmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.fieldsPage = new DevExpress.XtraWizard.WizardPage();
            this.fieldsListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.descriptionLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.descriptionLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.descriptionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.descriptionEmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.descriptionEmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.descriptionEmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.descriptionEmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sectionsPage = new DevExpress.XtraWizard.WizardPage();
            this.sectionsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.moveSelectedSectionsButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveAllSectionsButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveSelectedTubeHosesButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveAllTubeHosesButton = new DevExpress.XtraEditors.SimpleButton();
            this.sectionsListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.tubeHosesListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.sectionsLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.moveSelectedSectionsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.moveAllSectionsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.moveSelectedTubeHosesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.moveAllTubeHosesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sectionsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tubeHosesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sectionsEmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sectionsEmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sectionsEmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupingPage = new DevExpress.XtraWizard.WizardPage();
            this.groupingControl = new ucGrouping();
            this.pageLayoutPage = new DevExpress.XtraWizard.WizardPage();
            this.reportLayoutControl = new ucReportLayout();
            this.pageLabelTypePage = new DevExpress.XtraWizard.WizardPage();
            this.pageLabelTypeControl = new ucPageLabelType();
            this.optionsPage = new DevExpress.XtraWizard.WizardPage();
            this.labelsPage = new DevExpress.XtraWizard.WizardPage();
            this.labelOptionsControl = new ucLabelOptions();
            this.completionPage = new DevExpress.XtraWizard.CompletionWizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayoutControl)).BeginInit();
            this.welcomeLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem4)).BeginInit();
            this.fieldsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionLayoutControl)).BeginInit();
            this.descriptionLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem4)).BeginInit();
            this.sectionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsLayoutControl)).BeginInit();
            this.sectionsLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeHosesListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveSelectedSectionsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveAllSectionsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveSelectedTubeHosesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveAllTubeHosesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeHosesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsEmptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsEmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsEmptySpaceItem3)).BeginInit();
            this.groupingPage.SuspendLayout();
            this.pageLayoutPage.SuspendLayout();
            this.pageLabelTypePage.SuspendLayout();
            this.labelsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.fieldsPage);
            this.wizardControl.Controls.Add(this.sectionsPage);
            this.wizardControl.Controls.Add(this.groupingPage);
            this.wizardControl.Controls.Add(this.pageLayoutPage);
            this.wizardControl.Controls.Add(this.pageLabelTypePage);
            this.wizardControl.Controls.Add(this.optionsPage);
            this.wizardControl.Controls.Add(this.labelsPage);
            this.wizardControl.Controls.Add(this.completionPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.fieldsPage,
            this.sectionsPage,
            this.groupingPage,
            this.pageLayoutPage,
            this.pageLabelTypePage,
            this.optionsPage,
            this.labelsPage,
            this.completionPage});
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.welcomeLayoutControl);
            this.welcomePage.Name = "welcomePage";
            // 
            // welcomeLayoutControl
            // 
            this.welcomeLayoutControl.Controls.Add(this.radioGroup);
            this.welcomeLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomeLayoutControl.Name = "welcomeLayoutControl";
            this.welcomeLayoutControl.Root = this.welcomeLayoutGroup;
            // 
            // radioGroup
            // 
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.StyleController = this.welcomeLayoutControl;
            // 
            // welcomeLayoutGroup
            // 
            this.welcomeLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.welcomeLayoutGroup.GroupBordersVisible = false;
            this.welcomeLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.radioGroupItem,
            this.welcomeEmptySpaceItem1,
            this.welcomeEmptySpaceItem2,
            this.welcomeEmptySpaceItem3,
            this.welcomeEmptySpaceItem4});
            this.welcomeLayoutGroup.Name = "welcomeLayoutGroup";
            this.welcomeLayoutGroup.TextVisible = false;
            // 
            // radioGroupItem
            // 
            this.radioGroupItem.Control = this.radioGroup;
            this.radioGroupItem.Name = "radioGroupItem";
            this.radioGroupItem.TextVisible = false;
            // 
            // welcomeEmptySpaceItem1
            // 
            this.welcomeEmptySpaceItem1.AllowHotTrack = false;
            this.welcomeEmptySpaceItem1.Name = "welcomeEmptySpaceItem1";
            // 
            // welcomeEmptySpaceItem2
            // 
            this.welcomeEmptySpaceItem2.AllowHotTrack = false;
            this.welcomeEmptySpaceItem2.Name = "welcomeEmptySpaceItem2";
            // 
            // welcomeEmptySpaceItem3
            // 
            this.welcomeEmptySpaceItem3.AllowHotTrack = false;
            this.welcomeEmptySpaceItem3.Name = "welcomeEmptySpaceItem3";
            // 
            // welcomeEmptySpaceItem4
            // 
            this.welcomeEmptySpaceItem4.AllowHotTrack = false;
            this.welcomeEmptySpaceItem4.Name = "welcomeEmptySpaceItem4";
            // 
            // fieldsPage
            // 
            this.fieldsPage.Controls.Add(this.fieldsListBox);
            this.fieldsPage.Controls.Add(this.descriptionLayoutControl);
            this.fieldsPage.Name = "fieldsPage";
            // 
            // fieldsListBox
            // 
            this.fieldsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsListBox.Name = "fieldsListBox";
            this.fieldsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // descriptionLayoutControl
            // 
            this.descriptionLayoutControl.Controls.Add(this.descriptionTextBox);
            this.descriptionLayoutControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionLayoutControl.Name = "descriptionLayoutControl";
            this.descriptionLayoutControl.Root = this.descriptionLayoutGroup;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Name = "descriptionTextBox";
            // 
            // descriptionLayoutGroup
            // 
            this.descriptionLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.descriptionLayoutGroup.GroupBordersVisible = false;
            this.descriptionLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.descriptionItem,
            this.descriptionEmptySpaceItem1,
            this.descriptionEmptySpaceItem2,
            this.descriptionEmptySpaceItem3,
            this.descriptionEmptySpaceItem4});
            this.descriptionLayoutGroup.Name = "descriptionLayoutGroup";
            this.descriptionLayoutGroup.TextVisible = false;
            // 
            // descriptionItem
            // 
            this.descriptionItem.Control = this.descriptionTextBox;
            this.descriptionItem.Name = "descriptionItem";
            this.descriptionItem.Text = "Description";
            // 
            // descriptionEmptySpaceItem1
            // 
            this.descriptionEmptySpaceItem1.AllowHotTrack = false;
            this.descriptionEmptySpaceItem1.Name = "descriptionEmptySpaceItem1";
            // 
            // descriptionEmptySpaceItem2
            // 
            this.descriptionEmptySpaceItem2.AllowHotTrack = false;
            this.descriptionEmptySpaceItem2.Name = "descriptionEmptySpaceItem2";
            // 
            // descriptionEmptySpaceItem3
            // 
            this.descriptionEmptySpaceItem3.AllowHotTrack = false;
            this.descriptionEmptySpaceItem3.Name = "descriptionEmptySpaceItem3";
            // 
            // descriptionEmptySpaceItem4
            // 
            this.descriptionEmptySpaceItem4.AllowHotTrack = false;
            this.descriptionEmptySpaceItem4.Name = "descriptionEmptySpaceItem4";
            // 
            // sectionsPage
            // 
            this.sectionsPage.Controls.Add(this.sectionsLayoutControl);
            this.sectionsPage.Name = "sectionsPage";
            // 
            // sectionsLayoutControl
            // 
            this.sectionsLayoutControl.Controls.Add(this.moveSelectedSectionsButton);
            this.sectionsLayoutControl.Controls.Add(this.moveAllSectionsButton);
            this.sectionsLayoutControl.Controls.Add(this.moveSelectedTubeHosesButton);
            this.sectionsLayoutControl.Controls.Add(this.moveAllTubeHosesButton);
            this.sectionsLayoutControl.Controls.Add(this.sectionsListBox);
            this.sectionsLayoutControl.Controls.Add(this.tubeHosesListBox);
            this.sectionsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sectionsLayoutControl.Name = "sectionsLayoutControl";
            this.sectionsLayoutControl.Root = this.sectionsLayoutGroup;
            // 
            // moveSelectedSectionsButton
            // 
            this.moveSelectedSectionsButton.Name = "moveSelectedSectionsButton";
            this.moveSelectedSectionsButton.StyleController = this.sectionsLayoutControl;
            this.moveSelectedSectionsButton.Text = ">";
            this.moveSelectedSectionsButton.Click += new System.EventHandler(this.moveSelectedSectionsButton_Click);
            // 
            // moveAllSectionsButton
            // 
            this.moveAllSectionsButton.Name = "moveAllSectionsButton";
            this.moveAllSectionsButton.StyleController = this.sectionsLayoutControl;
            this.moveAllSectionsButton.Text = ">>";
            this.moveAllSectionsButton.Click += new System.EventHandler(this.moveAllSectionsButton_Click);
            // 
            // moveSelectedTubeHosesButton
            // 
            this.moveSelectedTubeHosesButton.Name = "moveSelectedTubeHosesButton";
            this.moveSelectedTubeHosesButton.StyleController = this.sectionsLayoutControl;
            this.moveSelectedTubeHosesButton.Text = "<";
            this.moveSelectedTubeHosesButton.Click += new System.EventHandler(this.moveSelectedTubeHosesButton_Click);
            // 
            // moveAllTubeHosesButton
            // 
            this.moveAllTubeHosesButton.Name = "moveAllTubeHosesButton";
            this.moveAllTubeHosesButton.StyleController = this.sectionsLayoutControl;
            this.moveAllTubeHosesButton.Text = "<<";
            this.moveAllTubeHosesButton.Click += new System.EventHandler(this.moveAllTubeHosesButton_Click);
            // 
            // sectionsListBox
            // 
            this.sectionsListBox.Name = "sectionsListBox";
            this.sectionsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.sectionsListBox.StyleController = this.sectionsLayoutControl;
            this.sectionsListBox.SelectedIndexChanged += new System.EventHandler(this.sectionsListBox_SelectedIndexChanged);
            // 
            // tubeHosesListBox
            // 
            this.tubeHosesListBox.Name = "tubeHosesListBox";
            this.tubeHosesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.tubeHosesListBox.StyleController = this.sectionsLayoutControl;
            // 
            // sectionsLayoutGroup
            // 
            this.sectionsLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.sectionsLayoutGroup.GroupBordersVisible = false;
            this.sectionsLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.sectionsItem,
            this.moveSelectedSectionsItem,
            this.moveAllSectionsItem,
            this.moveSelectedTubeHosesItem,
            this.moveAllTubeHosesItem,
            this.tubeHosesItem,
            this.sectionsEmptySpaceItem1,
            this.sectionsEmptySpaceItem2,
            this.sectionsEmptySpaceItem3});
            this.sectionsLayoutGroup.Name = "sectionsLayoutGroup";
            this.sectionsLayoutGroup.TextVisible = false;
            // 
            // moveSelectedSectionsItem
            // 
            this.moveSelectedSectionsItem.Control = this.moveSelectedSectionsButton;
            this.moveSelectedSectionsItem.Name = "moveSelectedSectionsItem";
            this.moveSelectedSectionsItem.TextVisible = false;
            // 
            // moveAllSectionsItem
            // 
            this.moveAllSectionsItem.Control = this.moveAllSectionsButton;
            this.moveAllSectionsItem.Name = "moveAllSectionsItem";
            this.moveAllSectionsItem.TextVisible = false;
            // 
            // moveSelectedTubeHosesItem
            // 
            this.moveSelectedTubeHosesItem.Control = this.moveSelectedTubeHosesButton;
            this.moveSelectedTubeHosesItem.Name = "moveSelectedTubeHosesItem";
            this.moveSelectedTubeHosesItem.TextVisible = false;
            // 
            // moveAllTubeHosesItem
            // 
            this.moveAllTubeHosesItem.Control = this.moveAllTubeHosesButton;
            this.moveAllTubeHosesItem.Name = "moveAllTubeHosesItem";
            this.moveAllTubeHosesItem.TextVisible = false;
            // 
            // sectionsItem
            // 
            this.sectionsItem.Control = this.sectionsListBox;
            this.sectionsItem.Name = "sectionsItem";
            this.sectionsItem.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // tubeHosesItem
            // 
            this.tubeHosesItem.Control = this.tubeHosesListBox;
            this.tubeHosesItem.Name = "tubeHosesItem";
            this.tubeHosesItem.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // sectionsEmptySpaceItem1
            // 
            this.sectionsEmptySpaceItem1.AllowHotTrack = false;
            this.sectionsEmptySpaceItem1.Name = "sectionsEmptySpaceItem1";
            // 
            // sectionsEmptySpaceItem2
            // 
            this.sectionsEmptySpaceItem2.AllowHotTrack = false;
            this.sectionsEmptySpaceItem2.Name = "sectionsEmptySpaceItem2";
            // 
            // sectionsEmptySpaceItem3
            // 
            this.sectionsEmptySpaceItem3.AllowHotTrack = false;
            this.sectionsEmptySpaceItem3.Name = "sectionsEmptySpaceItem3";
            // 
            // groupingPage
            // 
            this.groupingPage.Controls.Add(this.groupingControl);
            this.groupingPage.Name = "groupingPage";
            // 
            // groupingControl
            // 
            this.groupingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupingControl.Name = "groupingControl";
            // 
            // pageLayoutPage
            // 
            this.pageLayoutPage.Controls.Add(this.reportLayoutControl);
            this.pageLayoutPage.Name = "pageLayoutPage";
            // 
            // reportLayoutControl
            // 
            this.reportLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportLayoutControl.Name = "reportLayoutControl";
            // 
            // pageLabelTypePage
            // 
            this.pageLabelTypePage.Controls.Add(this.pageLabelTypeControl);
            this.pageLabelTypePage.Name = "pageLabelTypePage";
            // 
            // pageLabelTypeControl
            // 
            this.pageLabelTypeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageLabelTypeControl.Name = "pageLabelTypeControl";
            // 
            // optionsPage
            // 
            this.optionsPage.Name = "optionsPage";
            // 
            // labelsPage
            // 
            this.labelsPage.Controls.Add(this.labelOptionsControl);
            this.labelsPage.Name = "labelsPage";
            // 
            // labelOptionsControl
            // 
            this.labelOptionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOptionsControl.Name = "labelOptionsControl";
            // 
            // completionPage
            // 
            this.completionPage.Name = "completionPage";
            // 
            // frmReportWizardEx
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.wizardControl);
            this.Name = "frmReportWizardEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmReportWizardEx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayoutControl)).EndInit();
            this.welcomeLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeEmptySpaceItem4)).EndInit();
            this.fieldsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldsListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionLayoutControl)).EndInit();
            this.descriptionLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.descriptionLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEmptySpaceItem4)).EndInit();
            this.sectionsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sectionsLayoutControl)).EndInit();
            this.sectionsLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sectionsListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeHosesListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveSelectedSectionsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveAllSectionsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveSelectedTubeHosesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveAllTubeHosesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubeHosesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsEmptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsEmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsEmptySpaceItem3)).EndInit();
            this.groupingPage.ResumeLayout(false);
            this.pageLayoutPage.ResumeLayout(false);
            this.pageLabelTypePage.ResumeLayout(false);
            this.labelsPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
