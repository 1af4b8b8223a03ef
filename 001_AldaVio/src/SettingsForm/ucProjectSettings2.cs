using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using VectorDraw.Actions;
using System.Drawing.Imaging;
using DevExpress.XtraLayout;
using EntitySpaces.Core;
using AldaVio.ES;

namespace AldaVio.SettingsForm
{
    public partial class ucProjectSettings2 : XtraUserControl, ISettingsControlPanel
    {
        /// <summary>
        /// The fields below are created in InitializeComponent; anything that touches them must run
        /// after this call or it will find them null.
        /// </summary>
        public ucProjectSettings2()
        {
            InitializeComponent();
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
            // Returns this instance, so the host places this very control.
            get { return this; }
        }

        /// <summary>
        /// Depends on the ws property being set first; both this method and Save pass it on.
        /// </summary>
        public void installForm(System.Collections.Generic.List<ISettingsControlPanel> forms)
        {
            // Settings are read before the panel is added, so it is populated when the list is
            // shown.
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        public void ApplySettingsToGui(ProjectSettings settings)
        {
            return;
        }

        public ProjectSettings RetrieveSettingFromGui(ProjectSettings s)
        {
            return null;
        }


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With disposing false (the finalizer path) other managed objects must not be touched,
            // so components is released only on explicit disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.checkEdit5 = new CheckEdit();
            this.checkEdit4 = new CheckEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.simpleLabelItem2 = new SimpleLabelItem();
            this.emptySpaceItem14 = new EmptySpaceItem();
            this.bindingSource1 = new BindingSource();
            this.textBox2 = new TextEdit();
            this.comboBox1 = new ImageComboBoxEdit();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.simpleSeparator3 = new SimpleSeparator();
            this.simpleSeparator5 = new SimpleSeparator();
            this.checkEdit1 = new CheckEdit();
            this.simpleLabelItem3 = new SimpleLabelItem();
            this.simpleSeparator4 = new SimpleSeparator();
            this.simpleLabelItem5 = new SimpleLabelItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.checkEdit2 = new CheckEdit();
            this.layoutControlItem12 = new LayoutControlItem();
            this.simpleSeparator6 = new SimpleSeparator();
            this.emptySpaceItem16 = new EmptySpaceItem();
            this.checkEdit6 = new CheckEdit();
            this.layoutControlItem19 = new LayoutControlItem();
            this.simpleLabelItem6 = new SimpleLabelItem();
            this.emptySpaceItem17 = new EmptySpaceItem();
            this.checkEdit7 = new CheckEdit();
            this.layoutControlItem20 = new LayoutControlItem();
            this.checkEdit3 = new CheckEdit();
            this.layoutControlItem10 = new LayoutControlItem();
        }
        #endregion

        /// <summary>
        /// Owns the designer components that Dispose releases; the editors and layout items are not
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit4;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem8;
        private SimpleSeparator simpleSeparator1;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem simpleLabelItem2;
        private EmptySpaceItem emptySpaceItem14;
        /// <summary>
        /// Constructed without components, so disposing components does not release it.
        /// </summary>
        private BindingSource bindingSource1;
        private TextEdit textBox2;
        private ImageComboBoxEdit comboBox1;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private SimpleSeparator simpleSeparator3;
        private SimpleSeparator simpleSeparator5;
        private CheckEdit checkEdit1;
        private SimpleLabelItem simpleLabelItem3;
        private SimpleSeparator simpleSeparator4;
        private SimpleLabelItem simpleLabelItem5;
        private LayoutControlItem layoutControlItem15;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem12;
        private SimpleSeparator simpleSeparator6;
        private EmptySpaceItem emptySpaceItem16;
        private CheckEdit checkEdit6;
        private LayoutControlItem layoutControlItem19;
        private SimpleLabelItem simpleLabelItem6;
        private EmptySpaceItem emptySpaceItem17;
        private CheckEdit checkEdit7;
        private LayoutControlItem layoutControlItem20;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem10;
    }
}
