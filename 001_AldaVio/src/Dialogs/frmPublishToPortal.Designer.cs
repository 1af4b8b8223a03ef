using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;

namespace AldaVio.Dialogs
{
    public partial class frmPublishToPortal
    {
        /// <summary>
        /// The wizard: a welcome page, the portal page, the choice page and the completion page with what is published and its progress
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl1 = new WizardControl();
            this.welcomeWizardPage1 = new WelcomeWizardPage();
            this.wizardPage1 = new WizardPage();
            this.wizardPage2 = new WizardPage();
            this.completionWizardPage1 = new CompletionWizardPage();
            this.layoutControl1 = new LayoutControl();
            this.layoutControl2 = new LayoutControl();
            this.layoutControl3 = new LayoutControl();
            this.layoutControl4 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.checkEdit1 = new CheckEdit();
            this.checkEdit2 = new CheckEdit();
            this.checkEdit3 = new CheckEdit();
            this.checkEdit4 = new CheckEdit();
            this.checkEdit5 = new CheckEdit();
            this.checkEdit6 = new CheckEdit();
            this.checkEdit7 = new CheckEdit();
            this.checkEdit8 = new CheckEdit();
            this.progressBarControl1 = new ProgressBarControl();
            this.textEdit1 = new TextEdit();
            this.textEdit2 = new TextEdit();
            this.textEdit3 = new TextEdit();
            this.hyperLinkEdit1 = new HyperLinkEdit();
            this.hyperLinkEdit2 = new HyperLinkEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.simpleLabelItem2 = new SimpleLabelItem();
            this.simpleLabelItem3 = new SimpleLabelItem();
            this.simpleLabelItem4 = new SimpleLabelItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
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
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Text = "Im Portal veröffentlichen";
            this.welcomeWizardPage1.Controls.Add(this.layoutControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.Add(this.simpleLabelItem3);
            this.simpleLabelItem3.Text = "Der Assistent veröffentlicht das Projekt im AldaVio-Portal.";
            // 
            // wizardPage1: the portal
            // 
            this.wizardPage1.Controls.Add(this.layoutControl3);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Text = "Portal";
            this.layoutControl3.Controls.AddRange(new System.Windows.Forms.Control[] { this.textEdit1, this.hyperLinkEdit1, this.hyperLinkEdit2, this.textEdit2, this.textEdit3 });
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12, this.layoutControlItem13 });
            this.layoutControlItem9.Control = this.textEdit1;
            this.layoutControlItem10.Control = this.hyperLinkEdit1;
            this.layoutControlItem11.Control = this.hyperLinkEdit2;
            this.layoutControlItem12.Control = this.textEdit2;
            this.layoutControlItem13.Control = this.textEdit3;
            // 
            // wizardPage2: the choice
            // 
            this.wizardPage2.Controls.Add(this.layoutControl4);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Text = "Auswahl";
            this.layoutControl4.Controls.Add(this.comboBoxEdit1);
            this.layoutControl4.Controls.Add(this.checkEdit8);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.simpleLabelItem4, this.layoutControlItem14, this.layoutControlItem15 });
            this.layoutControlItem14.Control = this.comboBoxEdit1;
            this.layoutControlItem15.Control = this.checkEdit8;
            // 
            // completionWizardPage1: what is published and its progress
            // 
            this.completionWizardPage1.Controls.Add(this.layoutControl1);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Text = "Veröffentlichen";
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.checkEdit5, this.checkEdit6, this.checkEdit7, this.progressBarControl1 });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.simpleLabelItem1, this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4,
                this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7, this.simpleLabelItem2, this.layoutControlItem8 });
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem2.Control = this.checkEdit2;
            this.layoutControlItem3.Control = this.checkEdit3;
            this.layoutControlItem4.Control = this.checkEdit4;
            this.layoutControlItem5.Control = this.checkEdit5;
            this.layoutControlItem6.Control = this.checkEdit6;
            this.layoutControlItem7.Control = this.checkEdit7;
            this.layoutControlItem8.Control = this.progressBarControl1;
            // 
            // frmPublishToPortal
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.wizardControl1);
            this.Name = "frmPublishToPortal";
            this.Text = "Im Portal veröffentlichen";
            this.ResumeLayout(false);
        }
    }
}
