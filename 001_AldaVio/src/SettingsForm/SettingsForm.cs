using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ES.Common;

namespace AldaVio.SettingsForm
{
    public partial class QueryPanelsEventArgs : EventArgs
    {
        #region Properties
        public UserControl Panel { get; set; }
        public string Caption { get; set; }
        public string CategoryName { get; set; }
        public Image Glyph { get; set; }
        #endregion

        #region Ctor
        public QueryPanelsEventArgs()
        {
        }


        public QueryPanelsEventArgs(UserControl panel, string caption, string categoryName, Image glyph)
        {
            this.Panel = panel;
            this.Caption = caption;
            this.CategoryName = categoryName;
            this.Glyph = glyph;
        }
        #endregion
    }

    public class SettingsPanelItem
    {
        #region Properties

        public Type PanelType { get; set; }
        public string Caption { get; set; }
        public string CategoryName { get; set; }
        public Image Glyph { get; set; }
        #endregion

        #region Ctor
        public SettingsPanelItem(Type panelType, string caption, string categoryName, Image glyph)
		{
			PanelType = panelType;
			Caption = caption;
			CategoryName = categoryName;
            Glyph = glyph;
		}
        #endregion
    }

    /// <summary>
    /// The private constructor means the static constructor makes the only instance, which starts
    /// empty.
    /// </summary>
    public sealed class SettingsPanelItemsContainer : List<SettingsPanelItem>
    {
        private static SettingsPanelItemsContainer _items;

        #region Ctor
        private SettingsPanelItemsContainer()
		{
		}
		#endregion

		#region Properties
		public static SettingsPanelItemsContainer SettingsPanelItems
		{
			get { return _items; }
		}
		#endregion

        #region Implicitly Initialize
        private static readonly
        object padlock = new object();

        static SettingsPanelItemsContainer()
        {
            _items = new SettingsPanelItemsContainer();
        }
        #endregion
    }

    public partial class ucAppSettings : XtraUserControl, ISettingsControlPanel
    {
        private bool modified;

        public ucAppSettings()
        {
            InitializeComponent();
            this.Load += ucAppSettings_Load;
        }

        private void ucAppSettings_Load(object sender, EventArgs e)
        {
            // Reads from the main window's workspace, not from the ws property.
            GetSettings(MainForm.Instance.Workspace);
        }

        public void SaveSettings(Workspace ws)
        {
            // Resets to 0 first, so turning auto save off also stops the timer.
            ws.AutoSaveInterval = 0;
            // The check boxes' handlers have already written the options, so saving only applies
            // the auto save timer.
            if (MainForm.Instance.Options.AutoSave)
            {
                ws.AutoSaveInterval = MainForm.Instance.Options.AutoSaveInterval;
            }

            if (ws.AutoSaveInterval > 0)
            {
                // The interval is kept in seconds, so the default 300 becomes 300000 ms. A value
                // of zero or less disables the timer instead.
                ws.AutoSaveTimer.Interval = ws.AutoSaveInterval * 1000;   // in milisecond
                ws.AutoSaveTimer.Enabled = true;
            }
            else
                ws.AutoSaveTimer.Enabled = false;
        }

        public void GetSettings(Workspace ws)
        {
            // General Tab
            this.checkEditUndo.CheckState = (MainForm.Instance.Options.UndoRedo == false) ? CheckState.Unchecked : CheckState.Checked;

            // Images Tab
            this.checkEditCompress.CheckState = (MainForm.Instance.Options.ImageAutoCompress == false) ? CheckState.Unchecked : CheckState.Checked;
            // Setting CheckState raises the change handlers when the state differs. They write the
            // same value back and set modified.
            this.checkEditImageAutoResize.CheckState = (MainForm.Instance.Options.ImageAutoResize == false) ? CheckState.Unchecked : CheckState.Checked;
            this.checkEditAutoSave.CheckState = (MainForm.Instance.Options.AutoSave == false) ? CheckState.Unchecked : CheckState.Checked;
        }

        public void RestoreDefaults(Workspace ws)
        {
            var cgs = SettingsPanelItemsContainer.SettingsPanelItems;
            // Matches only a CategoryName that is exactly "PreferencesPanels". Defaults are
            // restored on new instances, not on the panels being shown.
            var prefSettingsPanels = cgs.FindAll(x => x.CategoryName == "PreferencesPanels");
            foreach (var item in prefSettingsPanels)
            {
                // The panel type needs a parameterless constructor and must implement
                // ISettingsControlPanel. Any exception skips that panel without notice.
                try
                {
                    var panel = (ISettingsControlPanel)Activator.CreateInstance(item.PanelType);
                    panel.RestoreDefaults(ws);
                    panel.GetSettings(ws);
                }
                catch
                {
                }
            }
        }

        public void ShowHelp(Workspace ws)
        {
        }

        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(List<ISettingsControlPanel> forms)
        {
            // This GetSettings ignores its argument and reads MainForm's options, so a null ws
            // does no harm.
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        private void checkEditUndo_CheckedChanged(object sender, EventArgs e)
        {
            modified = true;
            MainForm.Instance.Options.UndoRedo = checkEditUndo.Checked;
        }

        /// <summary>
        /// This one is wired to CheckStateChanged rather than CheckedChanged. The effect is the
        /// same.
        /// </summary>
        private void checkEditCompress_CheckStateChanged(object sender, EventArgs e)
        {
            modified = true;
            MainForm.Instance.Options.ImageAutoCompress = checkEditCompress.Checked;
        }

        private void checkEditImageAutoResize_CheckedChanged(object sender, EventArgs e)
        {
            modified = true;
            MainForm.Instance.Options.ImageAutoResize = checkEditImageAutoResize.Checked;
        }

        private void checkEditAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            modified = true;
            MainForm.Instance.Options.AutoSave = checkEditAutoSave.Checked;
        }
    }
}
