using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using System.ComponentModel;
using AldaVio.GlobalDataAccess;
using AldaVio.FormPersistence;

namespace AldaVio.Dialogs
{
    public class frmSpare : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SpinEdit seQtyPerUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cbLeftLocations;
        private DevExpress.XtraEditors.ComboBoxEdit cbCableTypes;
        private DevExpress.XtraEditors.ComboBoxEdit cbLeftLocationPin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit ddSignalType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private Workspace m_ws;
        private System.Windows.Forms.BindingSource baseCablesBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit cbRightLocations;
        private DevExpress.XtraEditors.ComboBoxEdit cbRightLocationPin;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup eplanInfoLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CheckEdit cbColorBySignalType;
        private DevExpress.XtraEditors.CheckEdit cbShowCableType;
        private DevExpress.XtraEditors.CheckEdit cbShowCableNos;
        private DevExpress.XtraEditors.CheckEdit cbShowLocations;
        private DevExpress.XtraEditors.CheckEdit cbShowConnector;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.BindingSource signalTypeBindingSource;
        private System.Windows.Forms.BindingSource connectorsBindingSource;

        #region Build Dialog

        static frmSpare m_Instance;

        //*********************************************
        public frmSpare(Workspace ws)
        {
            InitializeComponent();

            m_ws = ws;

            // Holds the most recently constructed dialog; the closing handler sets it back to
            // null.
            m_Instance = this;
            this.FormClosing += new FormClosingEventHandler(frmName_FormClosing);
            ControlExtender formPrstSvc = new ControlExtender();
            formPrstSvc.TrackingOperation += new AldaVio.FormPersistence.Configuration.TrackingOperationEventHandler(formPrstSvc_TrackingOperation);
            formPrstSvc.LoadFromRegistryOnStartup(this);

        }

        //************************************************
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            HelpRequestHandler.TraceHelpInfo(this.GetType().FullName, "OnHelpButtonClicked");
            // The help topic is the form's full type name plus ".htm" inside the help namespace.
            // Cancelling stops the default help-cursor mode.
            System.Windows.Forms.Help.ShowHelp(this, m_ws.GetHelpFilePath(), System.Windows.Forms.HelpNavigator.Topic, m_ws.HelpNameSpace + "::/" + this.GetType().FullName + ".htm");
            e.Cancel = true;
        }

        //*********************************************
        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
            HelpRequestHandler.TraceHelpInfo(this.GetType().FullName, "OnHelpRequested");
            System.Windows.Forms.Help.ShowHelp(this, m_ws.GetHelpFilePath(), System.Windows.Forms.HelpNavigator.Topic, m_ws.HelpNameSpace + "::/" + this.GetType().FullName + ".htm");
            // Marked handled so the request does not travel on to parent controls.
            hevent.Handled = true;
        }
        //************************************************
        protected override void OnLoad(EventArgs e)
        {
            FillControls();
        }
        #endregion Build Dialog
        #region Main Properties

        public CableTypes TheCableType
        {
            // Null when nothing is selected or the value is not a CableTypes.
            get { return cbCableTypes.EditValue as CableTypes; }
        }

        public int TheCount
        {
            // The spin editor takes whole numbers from 1 to 1000 only, so the conversion cannot
            // overflow.
            get { return Convert.ToInt32(seQtyPerUnit.Value); }
        }

        public string TheSignalType
        {
            get
            {
                // Display text; it equals the selected Name because display and value members are
                // both Name.
                return ddSignalType.Text;
            }
        }

        public string TheLeftLocation
        {
            // Location and pin joined by a space, e.g. "A" and "3" give "A 3". A null part adds
            // nothing, so with no selection the result is a single space.
            get { return cbLeftLocations.EditValue + " " + cbLeftLocationPin.EditValue; }
        }

        public string TheRightLocation
        {
            get { return cbRightLocations.EditValue + " " + cbRightLocationPin.EditValue; }
        }

        public string TheLefConnector
        {
            // Convert.ToString turns a null pin into an empty string.
            get { return Convert.ToString(cbLeftLocationPin.EditValue); }
        }

        public string TheRightConnector
        {
            get { return Convert.ToString(cbRightLocationPin.EditValue); }
        }

        public bool ShowCableNos
        {
            get { return cbShowCableNos.Checked; }
        }

        public bool ShowLocation
        {
            get { return cbShowLocations.Checked; }
        }

        public bool ShowConnector
        {
            get { return cbShowConnector.Checked; }
        }

        public bool ShowCableType
        {
            get { return cbShowCableType.Checked; }
        }

        public bool ColorBySignalType
        {
            get { return cbColorBySignalType.Checked; }
        }

        #endregion Main Properties
        #region Method

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void frmSelectFromAvailableCables_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after OnLoad has filled the controls, to start both pin combos on
            // their first entry.
            cbLeftLocationPin.SelectedIndex = 0;
            cbRightLocationPin.SelectedIndex = 0;
        }

        private void FillControls()
        {
            this.signalTypeBindingSource.DataSource = GetSignalTypeCollection();

            // ddSignalType uses Name as both value and display member, so the first entry is
            // chosen by its Name. When None was missing, that first entry is None.
            if ((signalTypeBindingSource.DataSource as SignalTypesCollection).Count > 0)
                ddSignalType.EditValue = (signalTypeBindingSource.DataSource as SignalTypesCollection)[0].Name;

            var connectors = m_ws.CurrentDocument.ConnectorManager.GetConnectors();
            connectorsBindingSource.DataSource = connectors;

            // With no connectors the user may open the pin editor now; choosing No leaves the
            // dialog open with an empty connector source.
            if (connectors.Count == 0)
            {
                DialogResult dlgResult = MessageBox.Show("No pins are defined for connectors, do you want to define pins now?", "AldaVio", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                    DefinePins();
            }

            baseCablesBindingSource.DataSource = m_ws.Project.CableTypes;


            if ((baseCablesBindingSource.DataSource as CableTypesCollection).Count > 0)
                cbCableTypes.EditValue = (baseCablesBindingSource.DataSource as CableTypesCollection)[0];

        }

        /// <summary>
        /// When the project list lacks the None entry, it is put at index 0 and the resource-file
        /// names are appended after it, skipping None so it appears once. When None is already
        /// present, no resource-file names are added here.
        /// </summary>
        private SignalTypesCollection GetSignalTypeCollection()
        {
            SignalTypesCollection oList = new SignalTypesCollection();

            oList = m_ws.Project.SignalTypes;

            SignalTypes signalType = new SignalTypes();
            if (!oList.Contains(SignalTypeName.None, false))
            {
                signalType.Name = SignalTypeName.None;

                LanguageMap map = new LanguageMap();
                map.Description = "None";
                map.LanguageId = m_ws.SelectedLanguage.LanguageId;
                signalType.LanguageMaps.Add(map);

                signalType.IsNew = true;
                oList.Insert(0, signalType);

                string[] records = m_ws.Project.SignalTypes.GetXmlResourceFiles(m_ws.SelectedLanguage);
                if (records.Length > 0)
                {
                    foreach (string name in records)
                    {
                        if (name == SignalTypeName.None)
                        {
                            continue;
                        }
                        signalType = new SignalTypes();
                        signalType.Name = name;
                        signalType.LanguageMaps.SelectByLanguage(m_ws.SelectedLanguage);
                        signalType.IsNew = false;
                        oList.Add(signalType);
                    }
                }
            }
            // Runs in both cases, so the None entry is always re-localised to the selected
            // language and its Name reset to the constant before binding.
            signalType = oList.Find(SignalTypeName.None, m_ws.SelectedLanguage);
            if (signalType != null)
            {
                signalType.LanguageMaps.SelectByLanguage(m_ws.SelectedLanguage);
                signalType.Name = SignalTypeName.None;
            }

            return oList;
        }

        private void txtLeftCableType_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the cable editor; the combo button keeps its normal
            // drop-down.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (DialogBaseCableType diaCables = new DialogBaseCableType(m_ws))
                {
                    if (diaCables.ShowDialog() == DialogResult.OK)
                    {
                        (this.baseCablesBindingSource.DataSource as CableTypesCollection).Insert(0, diaCables.BaseCableInfo);
                        this.baseCablesBindingSource.MoveFirst();
                        cbCableTypes.EditValue = diaCables.BaseCableInfo;
                    }
                }
            }
        }

        #endregion Method

        void DefinePins()
        {
            using (frmDefineConnectorPins frmPins = new frmDefineConnectorPins(m_ws))
            {
                // The connector source is rebound only on OK, so a cancelled pin editor leaves the
                // earlier, possibly empty, list.
                if (frmPins.ShowDialog() == DialogResult.OK)
                {
                    connectorsBindingSource.DataSource = m_ws.CurrentDocument.ConnectorManager.GetConnectors();
                }
            }
        }

        private void frmName_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the static reference so a closed dialog is not kept reachable through it.
            m_Instance = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.seQtyPerUnit = new DevExpress.XtraEditors.SpinEdit();
            this.cbLeftLocations = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbCableTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbLeftLocationPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ddSignalType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbRightLocations = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRightLocationPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbColorBySignalType = new DevExpress.XtraEditors.CheckEdit();
            this.cbShowCableType = new DevExpress.XtraEditors.CheckEdit();
            this.cbShowCableNos = new DevExpress.XtraEditors.CheckEdit();
            this.cbShowLocations = new DevExpress.XtraEditors.CheckEdit();
            this.cbShowConnector = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.eplanInfoLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.baseCablesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.signalTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.connectorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seQtyPerUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLeftLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCableTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLeftLocationPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRightLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRightLocationPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbColorBySignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowCableType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowCableNos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowLocations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowConnector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eplanInfoLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseCablesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.seQtyPerUnit);
            this.layoutControl1.Controls.Add(this.cbLeftLocations);
            this.layoutControl1.Controls.Add(this.cbCableTypes);
            this.layoutControl1.Controls.Add(this.cbLeftLocationPin);
            this.layoutControl1.Controls.Add(this.ddSignalType);
            this.layoutControl1.Controls.Add(this.cbRightLocations);
            this.layoutControl1.Controls.Add(this.cbRightLocationPin);
            this.layoutControl1.Controls.Add(this.cbColorBySignalType);
            this.layoutControl1.Controls.Add(this.cbShowCableType);
            this.layoutControl1.Controls.Add(this.cbShowCableNos);
            this.layoutControl1.Controls.Add(this.cbShowLocations);
            this.layoutControl1.Controls.Add(this.cbShowConnector);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(420, 400);
            this.layoutControl1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // seQtyPerUnit
            // 
            this.seQtyPerUnit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seQtyPerUnit.Name = "seQtyPerUnit";
            this.seQtyPerUnit.Properties.IsFloatValue = false;
            this.seQtyPerUnit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seQtyPerUnit.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // cbLeftLocations
            // 
            this.cbLeftLocations.Name = "cbLeftLocations";
            this.cbLeftLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // cbCableTypes
            // 
            this.cbCableTypes.Name = "cbCableTypes";
            this.cbCableTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cbCableTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCableTypes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtLeftCableType_ButtonClick);
            // 
            // cbLeftLocationPin
            // 
            this.cbLeftLocationPin.Name = "cbLeftLocationPin";
            this.cbLeftLocationPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // ddSignalType
            // 
            this.ddSignalType.Name = "ddSignalType";
            this.ddSignalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddSignalType.Properties.DataSource = this.signalTypeBindingSource;
            this.ddSignalType.Properties.DisplayMember = "Name";
            this.ddSignalType.Properties.ValueMember = "Name";
            this.ddSignalType.Properties.ShowHeader = false;
            // 
            // cbRightLocations
            // 
            this.cbRightLocations.Name = "cbRightLocations";
            this.cbRightLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // cbRightLocationPin
            // 
            this.cbRightLocationPin.Name = "cbRightLocationPin";
            this.cbRightLocationPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // cbColorBySignalType
            // 
            this.cbColorBySignalType.Name = "cbColorBySignalType";
            this.cbColorBySignalType.Properties.Caption = "Color by signal type";
            // 
            // cbShowCableType
            // 
            this.cbShowCableType.Name = "cbShowCableType";
            this.cbShowCableType.Properties.Caption = "Show cable type";
            // 
            // cbShowCableNos
            // 
            this.cbShowCableNos.Name = "cbShowCableNos";
            this.cbShowCableNos.Properties.Caption = "Show cable numbers";
            // 
            // cbShowLocations
            // 
            this.cbShowLocations.Name = "cbShowLocations";
            this.cbShowLocations.Properties.Caption = "Show locations";
            // 
            // cbShowConnector
            // 
            this.cbShowConnector.Name = "cbShowConnector";
            this.cbShowConnector.Properties.Caption = "Show connector";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlGroup2,
            this.eplanInfoLayoutGroup,
            this.layoutControlGroup3,
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbCableTypes;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Cable type";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.seQtyPerUnit;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Quantity";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ddSignalType;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Signal type";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Left side";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cbLeftLocations;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Location";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cbLeftLocationPin;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Pin";
            // 
            // eplanInfoLayoutGroup
            // 
            this.eplanInfoLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem22});
            this.eplanInfoLayoutGroup.Name = "eplanInfoLayoutGroup";
            this.eplanInfoLayoutGroup.Text = "Right side";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbRightLocations;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Location";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.cbRightLocationPin;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "Pin";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Display";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cbShowCableNos;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cbShowLocations;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cbShowConnector;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cbShowCableType;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cbColorBySignalType;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnOk;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCancel;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // frmSpare
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 400);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spare Cables";
            this.Shown += new System.EventHandler(this.frmSelectFromAvailableCables_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seQtyPerUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLeftLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCableTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLeftLocationPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRightLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRightLocationPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbColorBySignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowCableType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowCableNos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowLocations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShowConnector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eplanInfoLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseCablesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signalTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectorsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        void formPrstSvc_TrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
        {
            // Only the loading pass matters here. The empty BeginUpdate/EndUpdate pair makes the
            // layout control re-arrange its items for the restored form size.
            if (e.Operation != AldaVio.FormPersistence.Configuration.Operation.Loading)
                return;

            layoutControl1.BeginUpdate();
            layoutControl1.EndUpdate();
        }
    }
}
