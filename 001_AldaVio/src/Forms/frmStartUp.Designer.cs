using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace AldaVio.Forms
{
public partial class frmStartUp
{
    private LabelControl messAboutCAD;

    void Locales_NotifyFormLoad_SYNC(object sender, Pabo.Locale.NotifyFormLoadEventArgs e)
    {
    }

    void Locales_NotifyComponent_SYNC(object sender, Pabo.Locale.NotifyComponentEventArgs e)
    {
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        navBarControl1 = new NavBarControl();
        nbgProjects = new NavBarGroup();
        nbgFeatures = new NavBarGroup();
        lbl_current_version = new TextEdit();
        lbl_release_year = new TextEdit();
        gaugeVersionRelease = new DevExpress.XtraGauges.Win.GaugeControl();
        txtUpdateStatus = new TextEdit();
        btnCheckForUpdates = new SimpleButton();
        txtReleaseNotes = new TextEdit();
        messAboutCAD = new LabelControl();
        Panel right = new Panel();
        SuspendLayout();
        navBarControl1.Dock = DockStyle.Left;
        navBarControl1.Name = "navBarControl1";
        navBarControl1.Width = 280;
        navBarControl1.Groups.AddRange(new NavBarGroup[] { nbgProjects, nbgFeatures });
        navBarControl1.Click += navBarControl1_Click;
        nbgProjects.Caption = "Projekte";
        nbgProjects.Name = "nbgProjects";
        nbgFeatures.Caption = "Neuerungen";
        nbgFeatures.Name = "nbgFeatures";
        lbl_current_version.Dock = DockStyle.Top;
        lbl_current_version.Name = "lbl_current_version";
        lbl_current_version.Properties.ReadOnly = true;
        lbl_current_version.Text = "AldaVio Version {0} vom {1}";
        lbl_current_version.Click += lbl_current_version_Click;
        lbl_release_year.Dock = DockStyle.Top;
        lbl_release_year.Name = "lbl_release_year";
        lbl_release_year.Properties.ReadOnly = true;
        lbl_release_year.Click += lbl_release_year_Click;
        gaugeVersionRelease.Dock = DockStyle.Top;
        gaugeVersionRelease.Height = 120;
        gaugeVersionRelease.Name = "gaugeVersionRelease";
        gaugeVersionRelease.Click += gaugeVersionRelease_Click;
        txtUpdateStatus.Dock = DockStyle.Top;
        txtUpdateStatus.Name = "txtUpdateStatus";
        txtUpdateStatus.Properties.ReadOnly = true;
        txtUpdateStatus.Click += txtUpdateStatus_Click;
        btnCheckForUpdates.Dock = DockStyle.Top;
        btnCheckForUpdates.Name = "btnCheckForUpdates";
        btnCheckForUpdates.Text = "Nach Updates suchen";
        btnCheckForUpdates.Click += btnCheckForUpdates_Click;
        txtReleaseNotes.Dock = DockStyle.Top;
        txtReleaseNotes.Name = "txtReleaseNotes";
        txtReleaseNotes.Properties.ReadOnly = true;
        txtReleaseNotes.Click += txtReleaseNotes_Click;
        messAboutCAD.Dock = DockStyle.Top;
        messAboutCAD.Name = "messAboutCAD";
        right.Dock = DockStyle.Fill;
        right.Padding = new Padding(12);
        right.Controls.AddRange(new Control[] { messAboutCAD, txtReleaseNotes, btnCheckForUpdates, txtUpdateStatus, gaugeVersionRelease, lbl_release_year, lbl_current_version });
        Controls.Add(right);
        Controls.Add(navBarControl1);
        ClientSize = new System.Drawing.Size(900, 600);
        Name = "frmStartUp";
        Text = "Startseite";
        Load += frmStartUp_Load;
        Shown += frmStartUp_Shown;
        Activated += frmStartUp_Activated;
        FormClosing += frmStartUp_FormClosing;
        ResumeLayout(false);
    }
}
}
