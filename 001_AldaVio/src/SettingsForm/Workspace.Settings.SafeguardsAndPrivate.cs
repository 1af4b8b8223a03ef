namespace AldaVio.SettingsForm
{
    #region General region
    /// <summary>
    /// Settings page for the language choice. Like the other panels, it reads its values in
    /// installForm and writes them in Save, always through the ws property.
    /// </summary>
    public class ucLanguageSelector : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
    {
        private string selectedLanguage;
        private bool languageChanged;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.ComboBoxEdit cboLanguage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.SimpleLabelItem lblTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace1;
        private DevExpress.XtraLayout.SimpleLabelItem lblNote;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace2;
        private DevExpress.XtraLayout.LayoutControlItem itemLanguage;
        
        public ucLanguageSelector() { }
        public void GetSettings(Workspace ws) { }
        public void RestoreDefaults(Workspace ws) { }
        public void SaveSettings(Workspace ws) { }
        public void ShowHelp(Workspace ws) { }
        public Workspace ws { get; set; }
        public System.Windows.Forms.UserControl UserControl { get { return this; } }
        /// <summary>
        /// ws must be assigned before this call, because GetSettings receives it. Adding the panel
        /// to the list is what puts it in the settings form's Save loop.
        /// </summary>
        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms) { GetSettings(ws); forms.Add(this); }
        public void Save() { SaveSettings(ws); }
        private void cboLanguage_SelectedIndexChanged(object sender, System.EventArgs e) { }
        /// <summary>
        /// Designer components are released only when disposing is true. The finalizer path leaves
        /// managed objects alone.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent() { }

    }
    #endregion
    #region Project rules
    /// <summary>
    /// Settings page for project rules. It uses the same lifecycle: ws is set first, installForm
    /// loads values and registers the panel, and Save writes them back.
    /// </summary>
    public class ucProjectRules : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.SimpleLabelItem lblTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace2;
        private DevExpress.XtraLayout.SimpleLabelItem lblNote;
        private DevExpress.XtraEditors.CheckEdit chkRule;
        private DevExpress.XtraLayout.LayoutControlItem itemRule;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace3;
        private System.Windows.Forms.BindingSource bindingSource;
        
        public ucProjectRules() { }
        public void SaveSettings(Workspace ws) { }
        public void GetSettings(Workspace ws) { }
        public void RestoreDefaults(Workspace ws) { }
        public void ShowHelp(Workspace ws) { }
        public Workspace ws { get; set; }
        public System.Windows.Forms.UserControl UserControl { get { return this; } }
        /// <summary>
        /// GetSettings runs with the current ws, so ws has to be set before registration.
        /// </summary>
        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms) { GetSettings(ws); forms.Add(this); }
        public void Save() { SaveSettings(ws); }
        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent() { }
    }
    #endregion
}
