using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Actions;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Generics;

namespace AldaVio.SettingsForm
{
    public partial class frmSettings : DevExpress.XtraEditors.XtraForm
    {
        Workspace ws;
        List<ISettingsControlPanel> loadedControles;
        List<UserControl> additionalControls;

        public frmSettings(Workspace ws)
        {
            // ws is stored before InitializeComponent so it is available to anything created
            // during form setup.
            this.ws = ws;
            InitializeComponent();

            // The first panel shown defaults to the general CAD settings. Callers can override
            // this through InitialPanelName before the form loads.
            initPanelName = guClsCADGeneralSettings.uniqueName;
        }
        string initPanelName;

        public string InitialPanelName
        {
            get { return initPanelName; }
            set { initPanelName = value; }
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            // Cancel is set before the base call, so the title-bar help button does not put the
            // form into context-help mode.
            e.Cancel = true;
            base.OnHelpButtonClicked(e);
        }

        /// <summary>
        /// The base method is not called, so HelpRequested is never raised and F1 does nothing on
        /// this form.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // Panels add themselves to this list during DoWork. RegisterSettingsPanel also adds to
            // it, so that method needs OnLoad to have run first.
            this.loadedControles = new List<ISettingsControlPanel>();

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = false;
            worker.WorkerReportsProgress = false;
            worker.DoWork += new DoWorkEventHandler(this.DoWork);
            // DoWork is called directly, so it runs on the UI thread. That is required, because it
            // creates and parents controls.
            this.DoWork(worker, new DoWorkEventArgs(null));
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Only uncategorised entries go here. MenuNO sets the order in which they are
            // installed and in which they appear in the navigation bar.
            var settingsForms = MenuRoutines.GetGeneralSettingsFormList(this.ws).Where(x => string.IsNullOrEmpty(x.MenuCategory)).OrderBy(x => x.MenuNO).ToList();

            foreach (var sf in settingsForms)
            {
                // With throwOnError false, a name that does not resolve returns null and the entry
                // falls through to the script path.
                Type formType = Type.GetType(sf.ProgFormName, false);
                if (formType != null)
                {
                    var settForm = (ISettingsControlPanel)Activator.CreateInstance(formType);
                    // ws must be set before installForm, because installForm calls
                    // GetSettings(ws).
                    settForm.ws = ws;
                    settForm.UserControl.Text = sf.MenuName;
                    settForm.installForm(loadedControles);
                }
                else
                {
                    // Only the type name before the first comma is kept. For example, "Ns.Panel,
                    // Asm" becomes the script "Ns.Panel.cs" in the working directory. A script
                    // that does not implement ISettingsControlPanel is silently skipped.
                    var formTypeName = sf.ProgFormName.Split(',')[0];
                    var pluginItem = CSScriptLibrary.CSScript.LoadWCCurrentWorkingDirComponent<UserControl>(formTypeName + ".cs");
                    if (pluginItem is ISettingsControlPanel)
                    {
                        var pluginISettingsItem = pluginItem as ISettingsControlPanel;
                        pluginISettingsItem.ws = ws;
                        pluginItem.Text = sf.MenuName;
                        pluginISettingsItem.installForm(loadedControles);
                    }
                }
            }

            this.layoutControl5.AllowCustomization = !XtraEditors.Repository.RepositoryItem.ReadOnly;

            WindowState = FormWindowState.Maximized;
            StartPosition = FormStartPosition.CenterParent;

            layoutControl5.BeginUpdate();

            navBarControl1.Size = new Size(160, 435);

            this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;

            for (int i = 0; i < loadedControles.Count; i++)
            {
                var ctrl = loadedControles[i];

                // A control that is already on the form or on the content panel gets no second
                // navigation item.
                if (ctrl.UserControl.Parent == this || ctrl.UserControl.Parent == this.panelControl2)
                    continue;

                ctrl.UserControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelControl2.Controls.Add(ctrl.UserControl);
                // The link tag is the full type name, and ShowPanel looks links up by it without
                // regard to case.
                this.navBarControl1.AddSelectableItem(Resources.info).SetTag(ctrl.UserControl.GetType().FullName).Caption(ctrl.UserControl.Text).LinkClicked(navSettingsSectionChanged);

                ctrl.UserControl.Visible = false;
            }

            // Categorised entries have no script fallback, and each name has to resolve to a
            // UserControl. They are not added to loadedControles, so Save never reaches them.
            this.additionalControls = MenuRoutines.GetGeneralSettingsFormList(this.ws).Where(x => !string.IsNullOrEmpty(x.MenuCategory)).
                Select(x =>
                {
                    var type = Type.GetType(x.ProgFormName);
                    var ctrl = (UserControl)Activator.CreateInstance(type);
                    ctrl.Text = x.MenuName;
                    ctrl.Dock = DockStyle.Fill;
                    ctrl.Visible = false;

                    return ctrl;
                }).ToList();

            foreach (var c in this.additionalControls)
            {
                this.panelControl2.Controls.Add(c);
                this.navBarControl1.AddSelectableItem(Resources.info).SetTag(c.GetType().FullName).Caption(c.Text).LinkClicked(navSettingsSectionChanged);
            }

            layoutControl5.EndUpdate();

            // The panel is selected only after all navigation items exist, because ShowPanel
            // searches the group's links.
            this.ShowPanel(initPanelName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Because btnOk has DialogResult OK, a modal dialog closes after this handler returns.
            Save();
        }

        private void navSettingsSectionChanged(object sender, NavBarLinkEventArgs e)
        {
            NavBarItem lbl = (NavBarItem)e.Link.Item;
            string name = lbl.Tag.ToString();

            ShowPanel(name);
        }

        /// <summary>
        /// The link lookup ignores case, but visibility uses an exact comparison of the type name,
        /// and loaded panels can also match by Name. If no link matches, all panels end up hidden
        /// and the selection stays unchanged.
        /// </summary>
        public void ShowPanel(string userControlName)
        {
            if (navBarControl1.Groups[0].ItemLinks.Count == 0 ||
                !navBarControl1.Items.Contains(navBarControl1.Groups[0].ItemLinks[0].Item)) //if the settings nav bar does not even have an item do not select it
            {
                return;
            }

            if (navBarControl1.SelectedLink != null &&
                string.Equals(navBarControl1.SelectedLink.Item.Tag as string ?? "", userControlName, StringComparison.OrdinalIgnoreCase)) //do not change anything if the same control is selected again 
            {
                return;
            }

            var link = navBarControl1.Groups[0].ItemLinks.OfType<NavBarItemLink>().FirstOrDefault(l => string.Equals(l.Item.Tag as string, userControlName, StringComparison.OrdinalIgnoreCase));

            foreach (var ctrl in this.loadedControles)
            {
                ctrl.UserControl.Visible = ctrl.UserControl.GetType().FullName == userControlName || String.Equals(ctrl.UserControl.Name, userControlName);
            }

            foreach (var ctrl in this.additionalControls)
            {
                ctrl.Visible = ctrl.GetType().FullName == userControlName;
            }

            if (link == null)
                return;

            this.navBarControl1.SelectedLink = link;
        }

        public NavBarItem RegisterSettingsPanel(UserControl uc, System.Drawing.Image iconImage, string buttonName, string buttonCategory)
        {
            panelControl2.Controls.Add(uc);

            // A plain UserControl is wrapped so that it can sit in loadedControles. It is neither
            // docked nor hidden here.
            loadedControles.Add((uc is ISettingsControlPanel) ? uc as ISettingsControlPanel : new GenericSetControl { UserControl = uc });
            return this.navBarControl1.AddSelectableItem((iconImage == null) ? Resources.info : iconImage).SetTag(uc.GetType().FullName).Caption(buttonName).LinkClicked(navSettingsSectionChanged);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Panels save in registration order. If one throws, the panels after it are not saved.
        /// </summary>
        private void Save()
        {
            foreach (var ctrl in loadedControles)
            {
                ctrl.Save();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing does not undo changes that were already written with the Apply button.
            this.Close();
        }

        private void navBarItemGeneral_LinkClicked(object sender, EventArgs e)
        {
            this.ShowPanel("AldaVio.ES.Common.MailSettingsPanel");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
