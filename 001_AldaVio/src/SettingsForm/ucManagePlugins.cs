namespace AldaVio.SettingsForm {
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	
	using DevExpress.XtraLayout;
	using DevExpress.XtraEditors;
	
	using System.IO;
	
	using VDrawBaseControl;
	
	/// <summary>
	///Plugin folder <see cref="Workspace"/> settings GUI
	/// </summary>
	public partial class ucManagePlugins : XtraUserControl, ISettingsControlPanel {

        Workspace ws = null;
        int _selPLugCount = -1;
        int _selPlugsPos = 0;
        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton scriptsOpenExploreBtn;
        private SimpleButton scriptsSelAllBtn;
        private ListBoxControl lbxSelAddPlugs;
        private ListBoxControl lbxSelPlugs;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem setSelPlugfldrLI;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem setLocationLI;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleLabelItem simpleLabelItem2;
        private EmptySpaceItem emptySpaceItem10;
        private SimpleButton scriptsDeleteFolderBtn;
        private SimpleButton firstBtn;
        private LayoutControlItem scriptsOpenExploreBtnLI;
        private LayoutControlItem scriptsDeleteFolderBtnLI;
        internal static ucManagePlugins currentInstanceBtn;

		/// <summary>
		///Creates a new <see cref="ucManagePlugins"/> instance.
		/// </summary>
		public ucManagePlugins(){
			InitializeComponent();
		}

		#region ISettingsControlPanel Members
		
		/// <summary>
		///<see cref="SettingsForm.SaveSettings">Saves settings</see>
		/// </summary>
		/// <param name="ws">A <see cref="Workspace"/> instance.</param>
		public void SaveSettings(Workspace ws){
			// Entries are stored in the order shown, each as its ToString text.
			var _PluginFolders = lbxSelPlugs.Items.Cast<object>().Select(x => x.ToString()).ToArray();
 
            ws.SetGetExtr_UserPluginPAth = _PluginFolders;

            // This runs after the assignment, so initialisation that reads the plugin paths sees
            // the new list.
            PythonUtils.PythonScriptsExecution.InitPython();
		}

		/// <summary>
		///<see cref="SettingsForm.GetSettings">Read settings</see>
		/// </summary>
		/// <param name="ws">A <see cref="Workspace"/> instance.</param>
		public void GetSettings(Workspace ws){
            // Both lists are cleared first because this also runs from RestoreDefaults and
            // installForm. Without the clear, re-reading would append duplicate entries.
            lbxSelPlugs.Items.Clear();
            lbxSelPlugs.Items.AddRange(ws.SetGetExtr_UserPluginPAth);
            lbxSelAddPlugs.Items.Clear();
            // DirectoryInfo.Name is the last path segment, so "C:\Scripts\Tools" gives "Tools".
            // This list is only used for the name filter below.
            var _fldrs = ws.SetGetExtr_UserPluginPAth.Select(x => new DirectoryInfo(x).Name).ToArray();
            // A missing Python_Scripts folder yields an empty array rather than letting
            // GetDirectories throw. The Length check below then skips the filtering.
            var _add = Directory.Exists(ws.PersonalDataDir + @"Python_Scripts\")
                ? Directory.GetDirectories(ws.PersonalDataDir + @"Python_Scripts\")
                : new string[0];
            if (_add.Length > 0)
            {
                // Candidates are matched by folder name only, so a folder under Python_Scripts is
                // hidden when any selected path ends in the same name. For example, a selected
                // "D:\Ext\Tools" hides "...\Python_Scripts\Tools".
                _add = _add.Where(x => !_fldrs.Contains(new DirectoryInfo(x).Name)).ToArray();
                lbxSelAddPlugs.Items.AddRange(_add);
            }
            // With no candidates left, the method returns before the selection step, so no entry
            // in the selected list is preselected.
            if (lbxSelAddPlugs.ItemCount == 0)
            {
                ws.SetColoredText("There is no plugin to select from! Please have a look at the addresses above.\n", BaseObjects.MessageType.Warning);

                scriptsSelAllBtn.Enabled = scriptsOpenExploreBtn.Enabled = scriptsDeleteFolderBtn.Enabled =
                    scriptsOpenExploreBtnLI.Enabled = scriptsDeleteFolderBtnLI.Enabled = Directory.Exists(ws.UserTempDir + @"Python_Scripts");
                return;
            }
            scriptsSelAllBtn.Enabled = true;
            
            // Open and delete act on the selected entry, so they are enabled only when the
            // selected list has items. Index 0 is then selected so the open handler has something
            // to act on.
            bool _bln = lbxSelPlugs.Items.Count > 0;
            scriptsOpenExploreBtn.Enabled = scriptsDeleteFolderBtn.Enabled = scriptsOpenExploreBtnLI.Enabled = scriptsDeleteFolderBtnLI.Enabled = _bln;
            if (_bln)
                lbxSelPlugs.SelectedIndex = 0;
		}

		/// <summary>
		///<see cref="SettingsForm.RestoreDefaults"/>
		/// </summary>
		/// <param name="ws">A <see cref="Workspace"/> instance.</param>
		public void RestoreDefaults(Workspace ws){
			// There is no separate default set; restoring re-reads the values stored in the
			// workspace.
			GetSettings(ws);
		}

        /// <summary>
        ///<see cref="SettingsForm.ShowHelp"/>
        /// </summary>
        /// <param name="ws">A <see cref="Workspace"/> instance.</param>
        public void ShowHelp(Workspace ws){
		}

		Workspace ISettingsControlPanel.ws {
			get { return ws; }
			set { ws = value; }
		}

		/// <summary>
		///The panel's control
		/// </summary>
		public UserControl UserControl {
			get { return this; }
		}

		/// <summary>
		///Reads the settings and adds the panel to the settings dialog's panels
		/// </summary>
		public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms) {
			GetSettings(ws);
			forms.Add(this);
		}

		/// <summary>
		///Saves the settings
		/// </summary>
		public void Save() {
			SaveSettings(ws);
		}

		#endregion

        void loadIL(Workspace workspace) {

        }

      
       
        void scriptsOpenExploreBtn_Click(object sender, EventArgs e) {
            // SelectedIndex is -1 when nothing is selected. Returning here keeps SelectedItem from
            // being dereferenced as null.
            if (lbxSelPlugs.SelectedIndex < 0) return;

            string _inFolder = lbxSelPlugs.SelectedItem.ToString();

            // A folder path passed to Process.Start is opened through the shell, in a file browser
            // window.
            System.Diagnostics.Process.Start(_inFolder);
            
        }

        void scriptsSelAllBtn_Click(object sender, EventArgs e) {
            // OfType<string> skips any candidate that is not a string. Clearing the source
            // afterwards keeps a folder from being listed on both sides.
            lbxSelPlugs.Items.AddRange(lbxSelAddPlugs.Items.OfType<string>().ToArray());
            lbxSelAddPlugs.Items.Clear();
            var o = sender as SimpleButton;
            bool _bln = o.Name == "scriptsSelAllBtn";
            scriptsSelAllBtn.Enabled = _bln;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (layoutControl1 != null) layoutControl1.Dispose();
                // Handlers are detached with new delegate instances; removal matches on target and
                // method, so this works.
                lbxSelAddPlugs.SelectedValueChanged -= new EventHandler(lbxSelAddPlugs_SelectedValueChanged);
                lbxSelPlugs.SelectedValueChanged -= new EventHandler(lbxSelPlugs_SelectedValueChanged);
                scriptsSelAllBtn.Click -= new EventHandler(scriptsSelAllBtn_Click);
                scriptsOpenExploreBtn.Click -= new EventHandler(scriptsOpenExploreBtn_Click);

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void lbxSelPlugs_SelectedValueChanged(object sender, EventArgs e) {
            int _selPLugCountTemp = lbxSelPlugs.SelectedIndex;
          
            _selPLugCount = _selPLugCountTemp;
        }

        void lbxSelAddPlugs_SelectedValueChanged(object sender, EventArgs e) {

            int _selPLugCountTemp = lbxSelAddPlugs.SelectedIndex;
            
            _selPlugsPos = _selPLugCountTemp;
        }

    }
}
