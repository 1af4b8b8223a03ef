using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace AldaVio.SettingsForm
{
	/// <summary>
	/// Settings panel for expert mode. It takes part in the settings form through
	/// ISettingsControlPanel, with installForm to load and Save to write back.
	/// </summary>
	public class ucUserExpertMode : XtraUserControl, ISettingsControlPanel
	{
		private IContainer components;

		private LayoutControl layoutControl;

		private LayoutControlGroup layoutControlGroupRoot;

		private CheckEdit chkWarnOnFileMismatch;

		private SimpleLabelItem lblRouteHint;

		private SimpleLabelItem lblFileMismatchHint;

		private EmptySpaceItem emptySpaceItem1;

		private EmptySpaceItem emptySpaceItem2;

		private LayoutControlItem itemWarnOnFileMismatch;

		private BindingSource settingsBindingSource;

		private EmptySpaceItem emptySpaceItem3;

		private CheckEdit chkWarnOnAdvancedSave;

		private EmptySpaceItem emptySpaceItem5;

		private SimpleLabelItem lblFileMismatchCaption;

		private SimpleLabelItem lblAdvancedSaveHint;

		private LayoutControlItem itemWarnOnAdvancedSave;

		private CheckEdit chkUseMultiConductorCable;

		private SimpleLabelItem lblMultiConductorCaption;

		private SimpleLabelItem lblMultiConductorHint;

		private LayoutControlItem itemUseMultiConductorCable;

		private EmptySpaceItem emptySpaceItem6;

		private EmptySpaceItem emptySpaceItem7;

		private EmptySpaceItem emptySpaceItem8;

		private EmptySpaceItem emptySpaceItem9;

		public ucUserExpertMode()
		{
			InitializeComponent();
		}

		private void OnWarnOnFileMismatchCheckedChanged(object sender, System.EventArgs e)
		{
		}

		public void SaveSettings(Workspace ws)
		{
		}

		public void GetSettings(Workspace ws)
		{
		}

		public void RestoreDefaults(Workspace ws)
		{
		}

		public void ShowHelp(Workspace ws)
		{
		}

		public Workspace ws { get; set; }

		public UserControl UserControl
		{
			get { return this; }
		}

		/// <summary>
		/// Fills the panel from ws before adding it, so the settings form lists it already loaded.
		/// ws has to be set before this call, as it is passed on unchecked.
		/// </summary>
		public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
		{
			GetSettings(ws);
			forms.Add(this);
		}

		public void Save()
		{
			// Writes back into the same ws the panel was loaded from, so replacing ws in between
			// sends the values elsewhere.
			SaveSettings(ws);
		}

		protected override void Dispose(bool disposing)
		{
			// Called from a finalizer, disposing is false and the components are left alone; only
			// the base class then releases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}
	}
}
