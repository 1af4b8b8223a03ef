using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AldaVio.FormPersistence;

namespace AldaVio.SettingsForm
{
	public class ucProjectSettingsPanel : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
	{
		private ProjectSettings _settings;

		private Workspace _workspace;

		private IContainer components;

		private LayoutControl layoutControl;

		private LayoutControlGroup layoutControlGroupRoot;

		private SpinEdit spinDefaultWireLength;

		private SimpleLabelItem labelItem1;

		private SimpleLabelItem labelItem2;

		private EmptySpaceItem emptySpaceItem1;

		private LayoutControlItem layoutItemDefaultWireLength;

		private SimpleLabelItem labelItem3;

		private EmptySpaceItem emptySpaceItem2;

		private SpinEdit spinExplodeLength;

		private CheckEdit checkAngularReduction;

		private SpinEdit spinAngleTolerance;

		private LayoutControlItem layoutItemExplodeLength;

		private LayoutControlItem layoutItemAngularReduction;

		private LayoutControlItem layoutItemAlwaysESLayout5;

		private ComboBoxEdit comboOption1;

		private ComboBoxEdit comboOption2;

		private CheckEdit checkShowProjectWindow;

		private LayoutControlItem layoutItemShowProjectWindow;

		private LayoutControlItem layoutItemCombo1;

		private LayoutControlItem layoutItemCombo2;

		private SimpleLabelItem labelItem4;

		private EmptySpaceItem emptySpaceItem3;

		private LayoutControlGroup groupAutolayout;

		private LayoutControlGroup groupReductionTool;

		private LayoutControlGroup groupOptions;

		private EmptySpaceItem emptySpaceItem4;

		private CheckEdit checkAlwaysESLayout5;

		private LayoutControlItem layoutItemOption;

		private CheckEdit checkOption;

		private LayoutControlItem layoutItemAngleTolerance;

		private BindingSource bindingSource;

		private ButtonEdit buttonDeviceName;

		private LayoutControlItem layoutItemDeviceName;

		private CheckEdit checkRehideBranches;

		private LayoutControlItem layoutItemRehideBranches;

		/// <summary>
		/// Plain wrapper over _settings with no change notification.
		/// </summary>
		private ProjectSettings Settings
		{
			get
			{
				return _settings;
			}
			set
			{
				_settings = value;
			}
		}

		public ucProjectSettingsPanel()
		{
			InitializeComponent();
		}

		public void SaveSettings(Workspace ws)
		{
		}

		public void GetSettings(Workspace ws)
		{
		}

		private void UpdateControlStates()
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

		public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
		{
			GetSettings(ws);
			forms.Add(this);
		}

		public void Save()
		{
			SaveSettings(ws);
		}

		private void checkAngularReduction_CheckedChanged(object a, EventArgs b)
		{
		}

		public void ApplySettingsToGui(ProjectSettings settings)
		{
		}

		/// <summary>
		/// Autolayout values go to MySettings.Default, not to s; only the reduction-tool values
		/// travel in the returned object.
		/// </summary>
		public ProjectSettings RetrieveSettingFromGui(ProjectSettings s)
		{
			// A null argument yields a fresh ProjectSettings, so the result is never null.
			if (s == null)
			{
				s = new ProjectSettings();
			}
			s.RETool.AngularReductionEnabled = checkAngularReduction.Checked;
			// The editor mask is N2, so input has at most two decimals; for example, 12.50 arrives
			// as 12.5.
			s.RETool.AngularReduction = Convert.ToDouble(spinAngleTolerance.Value);
			MySettings instance = MySettings.Default;
			MySettings instance2 = MySettings.Default;
			// The D0 mask admits only whole lengths; the editor starts at 0.
			instance2.AutolayoutExplodeLengthBetweenDuplicateWires = Convert.ToDouble(spinExplodeLength.Value);
			// The editor caps at 1000000 and starts at 1000, and both are exact as double.
			instance2.AutolayoutDefaultLengthPerWire = Convert.ToDouble(spinDefaultWireLength.Value);
			instance2.AutoLayoutAlwaysRehideBranches = checkRehideBranches.Checked;
			instance2.AutoAlwaysESLayout5 = checkAlwaysESLayout5.Checked;
			instance2.DefaultAutoLayoutProjectWindowOpen = checkShowProjectWindow.Checked;
			// Free text from the ellipsis editor, stored as typed; its initial text is set in
			// InitializeComponent.
			instance.autoGridSettingDeviceName = buttonDeviceName.Text;
			return s;
		}

		private void buttonDeviceName_ButtonClick(object a, ButtonPressedEventArgs b)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, never from the finalizer path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			layoutControl = new LayoutControl();
			layoutControlGroupRoot = new LayoutControlGroup();
			spinDefaultWireLength = new SpinEdit();
			labelItem1 = new SimpleLabelItem();
			labelItem2 = new SimpleLabelItem();
			emptySpaceItem1 = new EmptySpaceItem();
			layoutItemDefaultWireLength = new LayoutControlItem();
			labelItem3 = new SimpleLabelItem();
			emptySpaceItem2 = new EmptySpaceItem();
			spinExplodeLength = new SpinEdit();
			checkAngularReduction = new CheckEdit();
			spinAngleTolerance = new SpinEdit();
			layoutItemExplodeLength = new LayoutControlItem();
			layoutItemAngularReduction = new LayoutControlItem();
			layoutItemAlwaysESLayout5 = new LayoutControlItem();
			comboOption1 = new ComboBoxEdit();
			comboOption2 = new ComboBoxEdit();
			checkShowProjectWindow = new CheckEdit();
			layoutItemShowProjectWindow = new LayoutControlItem();
			layoutItemCombo1 = new LayoutControlItem();
			layoutItemCombo2 = new LayoutControlItem();
			labelItem4 = new SimpleLabelItem();
			emptySpaceItem3 = new EmptySpaceItem();
			groupAutolayout = new LayoutControlGroup();
			groupReductionTool = new LayoutControlGroup();
			groupOptions = new LayoutControlGroup();
			emptySpaceItem4 = new EmptySpaceItem();
			checkAlwaysESLayout5 = new CheckEdit();
			layoutItemOption = new LayoutControlItem();
			checkOption = new CheckEdit();
			layoutItemAngleTolerance = new LayoutControlItem();
			bindingSource = new BindingSource(components);
			buttonDeviceName = new ButtonEdit();
			layoutItemDeviceName = new LayoutControlItem();
			checkRehideBranches = new CheckEdit();
			layoutItemRehideBranches = new LayoutControlItem();
			((ISupportInitialize)layoutControl).BeginInit();
			layoutControl.SuspendLayout();
			((ISupportInitialize)layoutControlGroupRoot).BeginInit();
			((ISupportInitialize)spinDefaultWireLength.Properties).BeginInit();
			((ISupportInitialize)labelItem1).BeginInit();
			((ISupportInitialize)labelItem2).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			((ISupportInitialize)layoutItemDefaultWireLength).BeginInit();
			((ISupportInitialize)labelItem3).BeginInit();
			((ISupportInitialize)emptySpaceItem2).BeginInit();
			((ISupportInitialize)spinExplodeLength.Properties).BeginInit();
			((ISupportInitialize)checkAngularReduction.Properties).BeginInit();
			((ISupportInitialize)spinAngleTolerance.Properties).BeginInit();
			((ISupportInitialize)layoutItemExplodeLength).BeginInit();
			((ISupportInitialize)layoutItemAngularReduction).BeginInit();
			((ISupportInitialize)layoutItemAlwaysESLayout5).BeginInit();
			((ISupportInitialize)comboOption1.Properties).BeginInit();
			((ISupportInitialize)comboOption2.Properties).BeginInit();
			((ISupportInitialize)checkShowProjectWindow.Properties).BeginInit();
			((ISupportInitialize)layoutItemShowProjectWindow).BeginInit();
			((ISupportInitialize)layoutItemCombo1).BeginInit();
			((ISupportInitialize)layoutItemCombo2).BeginInit();
			((ISupportInitialize)labelItem4).BeginInit();
			((ISupportInitialize)emptySpaceItem3).BeginInit();
			((ISupportInitialize)groupAutolayout).BeginInit();
			((ISupportInitialize)groupReductionTool).BeginInit();
			((ISupportInitialize)groupOptions).BeginInit();
			((ISupportInitialize)emptySpaceItem4).BeginInit();
			((ISupportInitialize)checkAlwaysESLayout5.Properties).BeginInit();
			((ISupportInitialize)layoutItemOption).BeginInit();
			((ISupportInitialize)checkOption.Properties).BeginInit();
			((ISupportInitialize)layoutItemAngleTolerance).BeginInit();
			((ISupportInitialize)bindingSource).BeginInit();
			((ISupportInitialize)buttonDeviceName.Properties).BeginInit();
			((ISupportInitialize)layoutItemDeviceName).BeginInit();
			((ISupportInitialize)checkRehideBranches.Properties).BeginInit();
			((ISupportInitialize)layoutItemRehideBranches).BeginInit();
			SuspendLayout();
			layoutControl.Controls.Add(checkRehideBranches);
			layoutControl.Controls.Add(buttonDeviceName);
			layoutControl.Controls.Add(checkOption);
			layoutControl.Controls.Add(checkAlwaysESLayout5);
			layoutControl.Controls.Add(checkShowProjectWindow);
			layoutControl.Controls.Add(comboOption2);
			layoutControl.Controls.Add(comboOption1);
			layoutControl.Controls.Add(spinAngleTolerance);
			layoutControl.Controls.Add(checkAngularReduction);
			layoutControl.Controls.Add(spinExplodeLength);
			layoutControl.Controls.Add(spinDefaultWireLength);
			layoutControl.Dock = DockStyle.Fill;
			layoutControl.Location = new Point(0, 0);
			layoutControl.Name = "layoutControl";
			layoutControl.Root = layoutControlGroupRoot;
			layoutControl.Size = new Size(628, 514);
			layoutControl.TabIndex = 0;
			layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroupRoot.GroupBordersVisible = false;
			layoutControlGroupRoot.Name = "layoutControlGroupRoot";
			layoutControlGroupRoot.Size = new Size(628, 514);
			layoutControlGroupRoot.TextVisible = false;
			layoutControlGroupRoot.AddItem(groupAutolayout);
			layoutControlGroupRoot.AddItem(groupReductionTool);
			layoutControlGroupRoot.AddItem(groupOptions);
			groupAutolayout.Name = "groupAutolayout";
			groupAutolayout.Text = "Autolayout";
			groupAutolayout.AddItem(labelItem1);
			groupAutolayout.AddItem(layoutItemExplodeLength);
			groupAutolayout.AddItem(layoutItemDefaultWireLength);
			groupAutolayout.AddItem(emptySpaceItem1);
			groupAutolayout.AddItem(layoutItemRehideBranches);
			groupAutolayout.AddItem(layoutItemAlwaysESLayout5);
			groupAutolayout.AddItem(layoutItemShowProjectWindow);
			groupAutolayout.AddItem(layoutItemDeviceName);
			groupReductionTool.Name = "groupReductionTool";
			groupReductionTool.Text = "Reduction Tool";
			groupReductionTool.AddItem(labelItem2);
			groupReductionTool.AddItem(layoutItemAngularReduction);
			groupReductionTool.AddItem(layoutItemAngleTolerance);
			groupReductionTool.AddItem(emptySpaceItem2);
			groupOptions.Name = "groupOptions";
			groupOptions.Text = "Options";
			groupOptions.AddItem(labelItem3);
			groupOptions.AddItem(layoutItemCombo1);
			groupOptions.AddItem(layoutItemCombo2);
			groupOptions.AddItem(labelItem4);
			groupOptions.AddItem(layoutItemOption);
			groupOptions.AddItem(emptySpaceItem3);
			groupOptions.AddItem(emptySpaceItem4);
			labelItem1.Name = "labelItem1";
			labelItem2.Name = "labelItem2";
			labelItem3.Name = "labelItem3";
			labelItem4.Name = "labelItem4";
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(346, 10);
			emptySpaceItem1.TextSize = new Size(0, 0);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.TextSize = new Size(0, 0);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.TextSize = new Size(0, 0);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.TextSize = new Size(0, 0);
			spinDefaultWireLength.EditValue = new decimal(1000);
			spinDefaultWireLength.Name = "spinDefaultWireLength";
			spinDefaultWireLength.Properties.AllowMouseWheel = false;
			spinDefaultWireLength.Properties.MaxValue = new decimal(1000000);
			spinDefaultWireLength.Properties.NullText = "1000 mm";
			spinDefaultWireLength.Size = new Size(198, 20);
			spinDefaultWireLength.StyleController = layoutControl;
			layoutItemDefaultWireLength.Control = spinDefaultWireLength;
			layoutItemDefaultWireLength.CustomizationFormText = "Autolayout default wire length";
			layoutItemDefaultWireLength.MinSize = new Size(70, 30);
			layoutItemDefaultWireLength.Name = "layoutItemDefaultWireLength";
			layoutItemDefaultWireLength.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemDefaultWireLength.Text = "Autolayout default wire length";
			spinExplodeLength.EditValue = new decimal(0);
			spinExplodeLength.Name = "spinExplodeLength";
			spinExplodeLength.Properties.AllowMouseWheel = false;
			spinExplodeLength.Properties.Mask.EditMask = "D0";
			spinExplodeLength.Size = new Size(198, 20);
			spinExplodeLength.StyleController = layoutControl;
			layoutItemExplodeLength.Control = spinExplodeLength;
			layoutItemExplodeLength.CustomizationFormText = "Explode length between duplicate wires";
			layoutItemExplodeLength.MinSize = new Size(73, 30);
			layoutItemExplodeLength.Name = "layoutItemExplodeLength";
			layoutItemExplodeLength.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemExplodeLength.Text = "Explode length between duplicate wires";
			checkAngularReduction.EditValue = true;
			checkAngularReduction.Name = "checkAngularReduction";
			checkAngularReduction.Properties.AutoWidth = true;
			checkAngularReduction.Properties.Caption = "Angular Reduction";
			checkAngularReduction.Size = new Size(200, 19);
			checkAngularReduction.StyleController = layoutControl;
			checkAngularReduction.CheckedChanged += checkAngularReduction_CheckedChanged;
			layoutItemAngularReduction.Control = checkAngularReduction;
			layoutItemAngularReduction.CustomizationFormText = "Angular Reduction";
			layoutItemAngularReduction.MinSize = new Size(72, 23);
			layoutItemAngularReduction.Name = "layoutItemAngularReduction";
			layoutItemAngularReduction.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemAngularReduction.TextVisible = false;
			spinAngleTolerance.EditValue = new decimal(0);
			spinAngleTolerance.Name = "spinAngleTolerance";
			spinAngleTolerance.Properties.AllowMouseWheel = false;
			spinAngleTolerance.Properties.Mask.EditMask = "N2";
			spinAngleTolerance.Properties.NullText = "0.0°";
			spinAngleTolerance.Size = new Size(95, 19);
			spinAngleTolerance.StyleController = layoutControl;
			layoutItemAngleTolerance.Control = spinAngleTolerance;
			layoutItemAngleTolerance.CustomizationFormText = "Angle tolerance";
			layoutItemAngleTolerance.MinSize = new Size(100, 24);
			layoutItemAngleTolerance.Name = "layoutItemAngleTolerance";
			layoutItemAngleTolerance.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemAngleTolerance.Text = "Angle tolerance";
			comboOption1.Name = "comboOption1";
			comboOption1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			comboOption1.Size = new Size(200, 19);
			comboOption1.StyleController = layoutControl;
			layoutItemCombo1.Control = comboOption1;
			layoutItemCombo1.Name = "layoutItemCombo1";
			comboOption2.Name = "comboOption2";
			comboOption2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			comboOption2.Size = new Size(200, 19);
			comboOption2.StyleController = layoutControl;
			layoutItemCombo2.Control = comboOption2;
			layoutItemCombo2.Name = "layoutItemCombo2";
			checkShowProjectWindow.EditValue = true;
			checkShowProjectWindow.Name = "checkShowProjectWindow";
			checkShowProjectWindow.Properties.AutoWidth = true;
			checkShowProjectWindow.Properties.Caption = "Default show autolayout project window for new loaded files";
			checkShowProjectWindow.Size = new Size(200, 19);
			checkShowProjectWindow.StyleController = layoutControl;
			layoutItemShowProjectWindow.Control = checkShowProjectWindow;
			layoutItemShowProjectWindow.CustomizationFormText = "Default show autolayout project window for new loaded files";
			layoutItemShowProjectWindow.MinSize = new Size(72, 23);
			layoutItemShowProjectWindow.Name = "layoutItemShowProjectWindow";
			layoutItemShowProjectWindow.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemShowProjectWindow.TextVisible = false;
			checkAlwaysESLayout5.Name = "checkAlwaysESLayout5";
			checkAlwaysESLayout5.Properties.AutoWidth = true;
			checkAlwaysESLayout5.Properties.Caption = "Always layout in Electro-Stepper 5";
			checkAlwaysESLayout5.Size = new Size(200, 19);
			checkAlwaysESLayout5.StyleController = layoutControl;
			layoutItemAlwaysESLayout5.Control = checkAlwaysESLayout5;
			layoutItemAlwaysESLayout5.CustomizationFormText = "Always layout in Electro-Stepper 5";
			layoutItemAlwaysESLayout5.MinSize = new Size(72, 23);
			layoutItemAlwaysESLayout5.Name = "layoutItemAlwaysESLayout5";
			layoutItemAlwaysESLayout5.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemAlwaysESLayout5.TextVisible = false;
			checkOption.Name = "checkOption";
			checkOption.Properties.AutoWidth = true;
			checkOption.Size = new Size(200, 20);
			checkOption.StyleController = layoutControl;
			layoutItemOption.Control = checkOption;
			layoutItemOption.Name = "layoutItemOption";
			layoutItemOption.TextVisible = false;
			buttonDeviceName.EditValue = "Silent 45";
			buttonDeviceName.Name = "buttonDeviceName";
			buttonDeviceName.Properties.AllowMouseWheel = false;
			buttonDeviceName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
			buttonDeviceName.Size = new Size(198, 20);
			buttonDeviceName.StyleController = layoutControl;
			buttonDeviceName.ButtonClick += buttonDeviceName_ButtonClick;
			layoutItemDeviceName.Control = buttonDeviceName;
			layoutItemDeviceName.CustomizationFormText = "Auto layout device name";
			layoutItemDeviceName.Name = "layoutItemDeviceName";
			layoutItemDeviceName.Text = "Auto layout device name";
			checkRehideBranches.Name = "checkRehideBranches";
			checkRehideBranches.Properties.AutoWidth = true;
			checkRehideBranches.Properties.Caption = "Always layout rehide branches";
			checkRehideBranches.Size = new Size(200, 19);
			checkRehideBranches.StyleController = layoutControl;
			layoutItemRehideBranches.Control = checkRehideBranches;
			layoutItemRehideBranches.CustomizationFormText = "Always layout rehide branches";
			layoutItemRehideBranches.MinSize = new Size(72, 23);
			layoutItemRehideBranches.Name = "layoutItemRehideBranches";
			layoutItemRehideBranches.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutItemRehideBranches.TextVisible = false;
			Controls.Add(layoutControl);
			Name = "ucProjectSettingsPanel";
			Size = new Size(628, 514);
			((ISupportInitialize)layoutControl).EndInit();
			layoutControl.ResumeLayout(false);
			((ISupportInitialize)layoutControlGroupRoot).EndInit();
			((ISupportInitialize)spinDefaultWireLength.Properties).EndInit();
			((ISupportInitialize)labelItem1).EndInit();
			((ISupportInitialize)labelItem2).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			((ISupportInitialize)layoutItemDefaultWireLength).EndInit();
			((ISupportInitialize)labelItem3).EndInit();
			((ISupportInitialize)emptySpaceItem2).EndInit();
			((ISupportInitialize)spinExplodeLength.Properties).EndInit();
			((ISupportInitialize)checkAngularReduction.Properties).EndInit();
			((ISupportInitialize)spinAngleTolerance.Properties).EndInit();
			((ISupportInitialize)layoutItemExplodeLength).EndInit();
			((ISupportInitialize)layoutItemAngularReduction).EndInit();
			((ISupportInitialize)layoutItemAlwaysESLayout5).EndInit();
			((ISupportInitialize)comboOption1.Properties).EndInit();
			((ISupportInitialize)comboOption2.Properties).EndInit();
			((ISupportInitialize)checkShowProjectWindow.Properties).EndInit();
			((ISupportInitialize)layoutItemShowProjectWindow).EndInit();
			((ISupportInitialize)layoutItemCombo1).EndInit();
			((ISupportInitialize)layoutItemCombo2).EndInit();
			((ISupportInitialize)labelItem4).EndInit();
			((ISupportInitialize)emptySpaceItem3).EndInit();
			((ISupportInitialize)groupAutolayout).EndInit();
			((ISupportInitialize)groupReductionTool).EndInit();
			((ISupportInitialize)groupOptions).EndInit();
			((ISupportInitialize)emptySpaceItem4).EndInit();
			((ISupportInitialize)checkAlwaysESLayout5.Properties).EndInit();
			((ISupportInitialize)layoutItemOption).EndInit();
			((ISupportInitialize)checkOption.Properties).EndInit();
			((ISupportInitialize)layoutItemAngleTolerance).EndInit();
			((ISupportInitialize)bindingSource).EndInit();
			((ISupportInitialize)buttonDeviceName.Properties).EndInit();
			((ISupportInitialize)layoutItemDeviceName).EndInit();
			((ISupportInitialize)checkRehideBranches.Properties).EndInit();
			((ISupportInitialize)layoutItemRehideBranches).EndInit();
			ResumeLayout(false);
		}
	}
}
