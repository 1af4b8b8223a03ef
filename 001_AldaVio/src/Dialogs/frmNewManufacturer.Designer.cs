using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace AldaVio.Dialogs
{
	public partial class frmNewManufacturer
	{
		private BarButtonItem btnSave;
		private BarButtonItem btnCancel;

		/// <summary>
		/// The dialog: the manufacturer's name, address, phones, website and logo, with Save and Cancel on its ribbon
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.ribbonPageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.btnSave = new BarButtonItem();
			this.btnCancel = new BarButtonItem();
			this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.layoutGroupRoot = new LayoutControlGroup();
			this.txtName = new TextEdit();
			this.txtAddress = new TextEdit();
			this.txtAddressLine2 = new TextEdit();
			this.txtPhone1 = new TextEdit();
			this.txtPhone2 = new TextEdit();
			this.txtMobile = new TextEdit();
			this.txtWebsite = new TextEdit();
			this.hyperLinkWebsite = new HyperLinkEdit();
			this.chkActive = new CheckEdit();
			this.chkDeprecated = new CheckEdit();
			this.picImage = new PictureEdit();
			this.layoutItemName = new LayoutControlItem();
			this.layoutItemAddress = new LayoutControlItem();
			this.layoutItemAddressLine2 = new LayoutControlItem();
			this.layoutItemPhone1 = new LayoutControlItem();
			this.layoutItemPhone2 = new LayoutControlItem();
			this.layoutItemMobile = new LayoutControlItem();
			this.layoutItemWebsite = new LayoutControlItem();
			this.layoutItemHyperLink = new LayoutControlItem();
			this.layoutItemActive = new LayoutControlItem();
			this.layoutItemDeprecated = new LayoutControlItem();
			this.layoutItemImage = new LayoutControlItem();
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.manufacturersBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.SuspendLayout();
			// 
			// ribbonControl1: Save and Cancel
			// 
			this.btnSave.Caption = "Speichern";
			this.btnSave.Name = "btnSave";
			this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
			this.btnCancel.Caption = "Abbrechen";
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ItemClick += new ItemClickEventHandler(this.btnCancel_ItemClick);
			this.ribbonControl1.Items.Add(this.btnSave);
			this.ribbonControl1.Items.Add(this.btnCancel);
			this.ribbonPageGroupFile.ItemLinks.Add(this.btnSave);
			this.ribbonPageGroupFile.ItemLinks.Add(this.btnCancel);
			this.ribbonPageGroupFile.Text = "Hersteller";
			this.ribbonPageFile.Groups.Add(this.ribbonPageGroupFile);
			this.ribbonPageFile.Text = "Hersteller";
			this.ribbonControl1.Pages.Add(this.ribbonPageFile);
			// 
			// the fields
			// 
			this.txtName.Name = "txtName";
			this.txtName.TabIndex = 0;
			this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
			this.txtAddress.Name = "txtAddress";
			this.txtAddressLine2.Name = "txtAddressLine2";
			this.txtPhone1.Name = "txtPhone1";
			this.txtPhone2.Name = "txtPhone2";
			this.txtMobile.Name = "txtMobile";
			this.txtWebsite.Name = "txtWebsite";
			this.hyperLinkWebsite.Name = "hyperLinkWebsite";
			this.chkActive.Name = "chkActive";
			this.chkActive.Properties.Caption = "Aktiv";
			this.chkDeprecated.Name = "chkDeprecated";
			this.chkDeprecated.Properties.Caption = "Veraltet";
			this.picImage.Name = "picImage";
			this.picImage.Size = new System.Drawing.Size(120, 80);
			this.layoutItemName.Control = this.txtName;
			this.layoutItemName.Text = "Name";
			this.layoutItemAddress.Control = this.txtAddress;
			this.layoutItemAddress.Text = "Adresse";
			this.layoutItemAddressLine2.Control = this.txtAddressLine2;
			this.layoutItemAddressLine2.Text = "Adresse (2. Zeile)";
			this.layoutItemPhone1.Control = this.txtPhone1;
			this.layoutItemPhone1.Text = "Telefon 1";
			this.layoutItemPhone2.Control = this.txtPhone2;
			this.layoutItemPhone2.Text = "Telefon 2";
			this.layoutItemMobile.Control = this.txtMobile;
			this.layoutItemMobile.Text = "Mobil";
			this.layoutItemWebsite.Control = this.txtWebsite;
			this.layoutItemWebsite.Text = "Website";
			this.layoutItemHyperLink.Control = this.hyperLinkWebsite;
			this.layoutItemHyperLink.Text = "Link";
			this.layoutItemActive.Control = this.chkActive;
			this.layoutItemActive.TextVisible = false;
			this.layoutItemDeprecated.Control = this.chkDeprecated;
			this.layoutItemDeprecated.TextVisible = false;
			this.layoutItemImage.Control = this.picImage;
			this.layoutItemImage.Text = "Logo";
			this.layoutGroupRoot.GroupBordersVisible = false;
			this.layoutGroupRoot.TextVisible = false;
			this.layoutGroupRoot.Items.AddRange(new BaseLayoutItem[] {
				this.layoutItemName, this.layoutItemAddress, this.layoutItemAddressLine2, this.layoutItemPhone1, this.layoutItemPhone2,
				this.layoutItemMobile, this.layoutItemWebsite, this.layoutItemHyperLink, this.layoutItemActive, this.layoutItemDeprecated,
				this.layoutItemImage });
			this.dataLayoutControl.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.txtName, this.txtAddress, this.txtAddressLine2, this.txtPhone1, this.txtPhone2, this.txtMobile,
				this.txtWebsite, this.hyperLinkWebsite, this.chkActive, this.chkDeprecated, this.picImage });
			this.dataLayoutControl.DataSource = this.manufacturersBindingSource;
			this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataLayoutControl.Name = "dataLayoutControl";
			this.dataLayoutControl.Root = this.layoutGroupRoot;
			// 
			// frmNewManufacturer
			// 
			this.ClientSize = new System.Drawing.Size(460, 440);
			this.Controls.Add(this.dataLayoutControl);
			this.Controls.Add(this.ribbonControl1);
			this.Ribbon = this.ribbonControl1;
			this.Name = "frmNewManufacturer";
			this.Text = "Neuer Hersteller";
			this.ResumeLayout(false);
		}
	}
}
