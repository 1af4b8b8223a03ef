using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AldaVio.VectorDrawSet;
using AldaVio.VectorDrawSet.Objects;

namespace AldaVio.SettingsForm
{
    public partial class ucOwner : DevExpress.XtraEditors.XtraUserControl, ISettingsControlPanel
    {
        public ucOwner()
        {
            InitializeComponent();

            // This replaces the type-only DataSource set in InitializeComponent, which supplies
            // just the field schema, with the shared owners list. The text boxes then edit those
            // items directly.
            this.ownersBindingSource.DataSource = OwnersHelper.Instance.Owners.Items;
        }

        /// <summary>
        /// Save all settings for current settings maintained by this control panel
        /// </summary>        
        public void SaveSettings(Workspace ws)
        {
            try
            {
                // EndEdit commits a value still being edited in a bound text box to the current
                // item. Without it, the last edited field could be missing from the save.
                this.ownersBindingSource.EndEdit();

                OwnersHelper.Save();            
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a prefixed message, and the original is kept as
                // InnerException.
                throw new Exception("SaveSettings Failed: " + ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Get settings to be used by Settings Form
        /// </summary>
        public void GetSettings(Workspace ws)
        {

        }

        /// <summary>
        /// Restore default settings values for this control panel
        /// </summary>
        public void RestoreDefaults(Workspace ws)
        {

        }

        /// <summary>
        /// Show help for this control panel
        /// </summary>
        public void ShowHelp(Workspace ws)
        {
            System.Diagnostics.ProcessStartInfo psi = new ProcessStartInfo();
            // The help file is named after the runtime type, e.g. "manual/ucOwner.chm". The path
            // is relative, so it is not tied to the install folder.
            psi.Arguments = "manual/" + this.GetType().Name + ".chm";
            psi.FileName = paths.WindowsDirectory + @"\hh.exe";
            psi.CreateNoWindow = true;
            System.Diagnostics.Process.Start(psi);
        }

        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(List<ISettingsControlPanel> forms)
        {
            // GetSettings does nothing here because the data is bound in the constructor.
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because it may be absent when no designer components
            // were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ownersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtZipCode = new DevExpress.XtraEditors.TextEdit();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblOwnerInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceContact = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.liState = new DevExpress.XtraLayout.LayoutControlItem();
            this.liZipCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.liContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.liFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtAbbreviation = new DevExpress.XtraEditors.TextEdit();
            this.liAbbreviation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAbbreviation)).BeginInit();
            this.SuspendLayout();
            // 
            // ownersBindingSource
            // 
            this.ownersBindingSource.DataSource = typeof(AldaVio.DataEntity.Owners);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtAddress1);
            this.layoutControl1.Controls.Add(this.txtAbbreviation);
            this.layoutControl1.Controls.Add(this.txtAddress2);
            this.layoutControl1.Controls.Add(this.txtCity);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtZipCode);
            this.layoutControl1.Controls.Add(this.txtContact);
            this.layoutControl1.Controls.Add(this.txtPhone);
            this.layoutControl1.Controls.Add(this.txtFax);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(625, 458);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "Address1", true));
            this.txtAddress1.Location = new System.Drawing.Point(99, 60);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(514, 21);
            this.txtAddress1.StyleController = this.layoutControl1;
            this.txtAddress1.TabIndex = 10;
            // 
            // txtAddress2
            // 
            this.txtAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "Address2", true));
            this.txtAddress2.Location = new System.Drawing.Point(99, 85);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(514, 21);
            this.txtAddress2.StyleController = this.layoutControl1;
            this.txtAddress2.TabIndex = 11;
            // 
            // txtCity
            // 
            this.txtCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "City", true));
            this.txtCity.Location = new System.Drawing.Point(99, 110);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(514, 21);
            this.txtCity.StyleController = this.layoutControl1;
            this.txtCity.TabIndex = 12;
            // 
            // txtState
            // 
            this.txtState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "State", true));
            this.txtState.Location = new System.Drawing.Point(99, 135);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(514, 21);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 13;
            // 
            // txtZipCode
            // 
            this.txtZipCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "ZipCode", true));
            this.txtZipCode.Location = new System.Drawing.Point(99, 160);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(514, 21);
            this.txtZipCode.StyleController = this.layoutControl1;
            this.txtZipCode.TabIndex = 14;
            // 
            // txtContact
            // 
            this.txtContact.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "Contact", true));
            this.txtContact.Location = new System.Drawing.Point(99, 214);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(514, 21);
            this.txtContact.StyleController = this.layoutControl1;
            this.txtContact.TabIndex = 15;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "PhoneNumber", true));
            this.txtPhone.Location = new System.Drawing.Point(99, 239);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(514, 21);
            this.txtPhone.StyleController = this.layoutControl1;
            this.txtPhone.TabIndex = 16;
            // 
            // txtFax
            // 
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "FaxNumber", true));
            this.txtFax.Location = new System.Drawing.Point(99, 264);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(514, 21);
            this.txtFax.StyleController = this.layoutControl1;
            this.txtFax.TabIndex = 17;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "Email", true));
            this.txtEmail.Location = new System.Drawing.Point(99, 289);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(514, 21);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblOwnerInfo,
            this.liAddress1,
            this.liAddress2,
            this.liCity,
            this.liState,
            this.liZipCode,
            this.liContact,
            this.liPhone,
            this.liFax,
            this.liEmail,
            this.lblName,
            this.emptySpaceItem2,
            this.liAbbreviation});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(625, 458);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lblOwnerInfo
            // 
            this.lblOwnerInfo.AllowHotTrack = false;
            this.lblOwnerInfo.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblOwnerInfo.AppearanceItemCaption.Options.UseFont = true;
            this.lblOwnerInfo.CustomizationFormText = "Owner Info";
            this.lblOwnerInfo.Location = new System.Drawing.Point(0, 28);
            this.lblOwnerInfo.Name = "lblOwnerInfo";
            this.lblOwnerInfo.Size = new System.Drawing.Size(613, 18);
            this.lblOwnerInfo.Text = "Owner Info";
            this.lblOwnerInfo.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lblName
            // 
            this.lblName.AllowHotTrack = false;
            this.lblName.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblName.AppearanceItemCaption.Options.UseFont = true;
            this.lblName.CustomizationFormText = "Name";
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(613, 18);
            this.lblName.Text = "Name";
            this.lblName.TextSize = new System.Drawing.Size(33, 13);
            // 
            // emptySpaceContact
            // 
            this.emptySpaceContact.AllowHotTrack = false;
            this.emptySpaceContact.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.emptySpaceContact.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceContact.CustomizationFormText = "Contact";
            this.emptySpaceContact.Location = new System.Drawing.Point(0, 204);
            this.emptySpaceContact.Name = "emptySpaceContact";
            this.emptySpaceContact.Size = new System.Drawing.Size(613, 24);
            this.emptySpaceContact.Text = "Contact";
            this.emptySpaceContact.TextSize = new System.Drawing.Size(46, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 310);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(613, 138);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liAddress1
            // 
            this.liAddress1.AllowHtmlStringInCaption = true;
            this.liAddress1.Control = this.txtAddress1;
            this.liAddress1.CustomizationFormText = "Addres 1:";
            this.liAddress1.Location = new System.Drawing.Point(0, 46);
            this.liAddress1.Name = "liAddress1";
            this.liAddress1.Size = new System.Drawing.Size(613, 25);
            this.liAddress1.Text = "Addres 1:";
            this.liAddress1.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liAddress2
            // 
            this.liAddress2.AllowHtmlStringInCaption = true;
            this.liAddress2.Control = this.txtAddress2;
            this.liAddress2.CustomizationFormText = "Addrs 2:";
            this.liAddress2.Location = new System.Drawing.Point(0, 71);
            this.liAddress2.Name = "liAddress2";
            this.liAddress2.Size = new System.Drawing.Size(613, 25);
            this.liAddress2.Text = "Addrs 2:";
            this.liAddress2.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liCity
            // 
            this.liCity.AllowHtmlStringInCaption = true;
            this.liCity.Control = this.txtCity;
            this.liCity.CustomizationFormText = "City:";
            this.liCity.Location = new System.Drawing.Point(0, 96);
            this.liCity.Name = "liCity";
            this.liCity.Size = new System.Drawing.Size(613, 25);
            this.liCity.Text = "City:";
            this.liCity.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liState
            // 
            this.liState.AllowHtmlStringInCaption = true;
            this.liState.Control = this.txtState;
            this.liState.CustomizationFormText = "State:";
            this.liState.Location = new System.Drawing.Point(0, 121);
            this.liState.Name = "liState";
            this.liState.Size = new System.Drawing.Size(613, 25);
            this.liState.Text = "State:";
            this.liState.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liZipCode
            // 
            this.liZipCode.AllowHtmlStringInCaption = true;
            this.liZipCode.Control = this.txtZipCode;
            this.liZipCode.CustomizationFormText = "Zip Code:";
            this.liZipCode.Location = new System.Drawing.Point(0, 146);
            this.liZipCode.Name = "liZipCode";
            this.liZipCode.Size = new System.Drawing.Size(613, 25);
            this.liZipCode.Text = "Zip Code:";
            this.liZipCode.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liContact
            // 
            this.liContact.AllowHtmlStringInCaption = true;
            this.liContact.Control = this.txtContact;
            this.liContact.CustomizationFormText = "Contact:";
            this.liContact.Location = new System.Drawing.Point(0, 200);
            this.liContact.Name = "liContact";
            this.liContact.Size = new System.Drawing.Size(613, 25);
            this.liContact.Text = "Contact:";
            this.liContact.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liPhone
            // 
            this.liPhone.AllowHtmlStringInCaption = true;
            this.liPhone.Control = this.txtPhone;
            this.liPhone.CustomizationFormText = "Phone:";
            this.liPhone.Location = new System.Drawing.Point(0, 225);
            this.liPhone.Name = "liPhone";
            this.liPhone.Size = new System.Drawing.Size(613, 25);
            this.liPhone.Text = "Phone:";
            this.liPhone.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liFax
            // 
            this.liFax.AllowHtmlStringInCaption = true;
            this.liFax.Control = this.txtFax;
            this.liFax.CustomizationFormText = "Fax:";
            this.liFax.Location = new System.Drawing.Point(0, 250);
            this.liFax.Name = "liFax";
            this.liFax.Size = new System.Drawing.Size(613, 25);
            this.liFax.Text = "Fax:";
            this.liFax.TextSize = new System.Drawing.Size(82, 13);
            // 
            // liEmail
            // 
            this.liEmail.AllowHtmlStringInCaption = true;
            this.liEmail.Control = this.txtEmail;
            this.liEmail.CustomizationFormText = "Email:";
            this.liEmail.Location = new System.Drawing.Point(0, 275);
            this.liEmail.Name = "liEmail";
            this.liEmail.Size = new System.Drawing.Size(613, 25);
            this.liEmail.Text = "Email:";
            this.liEmail.TextSize = new System.Drawing.Size(82, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 18);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(613, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtAbbreviation
            // 
            this.txtAbbreviation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ownersBindingSource, "Abbreviation", true));
            this.txtAbbreviation.Location = new System.Drawing.Point(99, 36);
            this.txtAbbreviation.Name = "txtAbbreviation";
            this.txtAbbreviation.Size = new System.Drawing.Size(514, 21);
            this.txtAbbreviation.StyleController = this.layoutControl1;
            this.txtAbbreviation.TabIndex = 9;
            // 
            // liAbbreviation
            // 
            this.liAbbreviation.Control = this.txtAbbreviation;
            this.liAbbreviation.CustomizationFormText = "Abbreviation:";
            this.liAbbreviation.Location = new System.Drawing.Point(0, 28);
            this.liAbbreviation.Name = "liAbbreviation";
            this.liAbbreviation.Size = new System.Drawing.Size(613, 18);
            this.liAbbreviation.Text = "Abbreviation:";
            this.liAbbreviation.TextSize = new System.Drawing.Size(82, 13);
            // 
            // ucOwner
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucOwner";
            this.Size = new System.Drawing.Size(625, 458);
            ((System.ComponentModel.ISupportInitialize)(this.ownersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOwnerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAbbreviation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem lblOwnerInfo;
        private DevExpress.XtraLayout.SimpleLabelItem lblName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceContact;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtAbbreviation;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtZipCode;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraLayout.LayoutControlItem liAddress1;
        private DevExpress.XtraLayout.LayoutControlItem liAddress2;
        private DevExpress.XtraLayout.LayoutControlItem liCity;
        private DevExpress.XtraLayout.LayoutControlItem liState;
        private DevExpress.XtraLayout.LayoutControlItem liZipCode;
        private DevExpress.XtraLayout.LayoutControlItem liContact;
        private DevExpress.XtraLayout.LayoutControlItem liPhone;
        private DevExpress.XtraLayout.LayoutControlItem liFax;
        private DevExpress.XtraLayout.LayoutControlItem liEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem liAbbreviation;
        private BindingSource ownersBindingSource;
    }
}
