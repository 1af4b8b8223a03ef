using DevExpress.XtraWizard;
using AldaVio.ProjectFile.DAL;
using System;
using System.ComponentModel;
using AldaVio.ES.Common.Helpers;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Publish a project to the AldaVio portal.
    /// </summary>
    public partial class frmPublishToPortal : XtraForm
    {
        #region Private fields
        Workspace _ws = null;
        private string _projectId;
        private string _projectFile;
        private ProjectInfo _projectInfo = null;
        private string _ftpHost;
        private string _ftpRootFolder;
        private bool _OK;
        private string _errorMessage;
        private string _last_file_Path;
        #endregion

        private IContainer components;
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private CompletionWizardPage completionWizardPage1;
        private LayoutControl layoutControl1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private ProgressBarControl progressBarControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleLabelItem simpleLabelItem1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private SimpleLabelItem simpleLabelItem2;
        private EmptySpaceItem emptySpaceItem2;
        private WizardPage wizardPage1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleLabelItem simpleLabelItem3;
        private LayoutControl layoutControl3;
        private TextEdit textEdit1;
        private HyperLinkEdit hyperLinkEdit1;
        private HyperLinkEdit hyperLinkEdit2;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem6;
        private WizardPage wizardPage2;
        private LayoutControl layoutControl4;
        private ComboBoxEdit comboBoxEdit1;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem14;
        private SimpleLabelItem simpleLabelItem4;
        private SimpleSeparator simpleSeparator1;
        private EmptySpaceItem emptySpaceItem8;
        private CheckEdit checkEdit8;
        private LayoutControlItem layoutControlItem15;

        #region Constructors
        /// <summary>
        /// Creates a new form
        /// </summary>
        /// <param name="ws">The AldaVio workspace</param>
        public frmPublishToPortal(Workspace ws)
        {
            // Any failure here is reported, not rethrown, so the caller still gets a form. Fields
            // assigned after the failing step stay null.
            try
            {
                // Controls are built first, so the wizard exists even when reading the workspace
                // fails.
                InitializeComponent();
                this._ws = ws;
                this._projectInfo = ws.ProjectInfo;
                // Keeps only the file name, without its folder. For example, C:\Proj\Plant.avp
                // gives Plant.avp, and _projectId then becomes Plant. A null FileName makes both
                // values null without throwing.
                this._projectFile = Path.GetFileName(this._projectInfo.FileName);
                this._projectId = Path.GetFileNameWithoutExtension(this._projectFile);
            }
            catch (Exception ex)
            {
                // ReportException is called in place of a throw. A null ws or ProjectInfo ends up
                // here, with _projectFile and _projectId left unset.
                ex.ReportException();
            }
        }
        #endregion
    }
}
