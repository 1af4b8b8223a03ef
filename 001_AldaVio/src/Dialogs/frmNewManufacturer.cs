using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Card;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using AldaVio.BLL;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraDataLayout;

namespace AldaVio.Dialogs
{
	public partial class frmNewManufacturer : FormBase
	{
		public frmNewManufacturer(Workspace ws)
		{
			// Set before InitializeComponent, so ManufacturerItem is non-null until a caller
			// replaces it.
			manufacturer = new Manufacturers();
			InitializeComponent();
			workspace = ws;
		}

		private Manufacturers manufacturer;
		private Workspace workspace;
		private bool isChanged;
		private string originalName;
		private IContainer components;
		private TextEdit txtName;
		private TextEdit txtAddress;
		private TextEdit txtAddressLine2;
		private CheckEdit chkDeprecated;
		private CheckEdit chkActive;
		private HyperLinkEdit hyperLinkWebsite;
		private PictureEdit picImage;
		private TextEdit txtPhone2;
		private TextEdit txtPhone1;
		private TextEdit txtMobile;
		private TextEdit txtWebsite;
		private LayoutControlItem layoutItemName;
		private LayoutControlItem layoutItemAddress;
		private LayoutControlItem layoutItemAddressLine2;
		private LayoutControlItem layoutItemDeprecated;
		private LayoutControlItem layoutItemActive;
		private LayoutControlItem layoutItemHyperLink;
		private LayoutControlGroup layoutGroupRoot;
		private LayoutControlItem layoutItemImage;
		private LayoutControlItem layoutItemPhone2;
		private LayoutControlItem layoutItemPhone1;
		private LayoutControlItem layoutItemMobile;
		private LayoutControlItem layoutItemWebsite;
		private DXErrorProvider errorProvider;
		internal BindingSource manufacturersBindingSource;
		internal DataLayoutControl dataLayoutControl;

		public Manufacturers ManufacturerItem
		{
			get
			{
				return manufacturer;
			}
			set
			{
				manufacturer = value;
			}
		}

		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			base.OnHelpButtonClicked(e);
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			base.OnHelpRequested(hevent);
			// Routes F1 help through the same path as the help button.
			OnHelpButtonClicked(new CancelEventArgs());
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
		{

			try
			{
				if (dataLayoutControl.Validate())
				{
					// Each save builds a fresh record from the editor texts, trimmed. The
					// ManufacturerItem value is not read here.
					Manufacturers _Manufacturers = new Manufacturers();
					_Manufacturers.CreationTime = DateTime.Now;
					_Manufacturers.CreationUser = Login.Username;
					_Manufacturers.Name = txtName.Text.Trim();
					_Manufacturers.Address = txtAddress.Text.Trim();
					_Manufacturers.AddressLine2 = txtAddressLine2.Text.Trim();
					_Manufacturers.Phone2 = txtPhone2.Text.Trim();
					_Manufacturers.Phone1 = txtPhone1.Text.Trim();
					_Manufacturers.Mobile = txtMobile.Text.Trim();
					_Manufacturers.Website = txtWebsite.Text.Trim();
					// New records always start as not deprecated. chkDeprecated and chkActive are
					// not read.
					_Manufacturers.IsDeprecated = false;
					// Both checks must hold before encoding. The image is always re-encoded as PNG
					// whatever its source format, which is why MimeType is fixed to image/png.
					if (picImage.EditValue != null && picImage.Image != null)
					{
						using (MemoryStream memoryStream = new MemoryStream())
						{
							picImage.Image.Save(memoryStream, ImageFormat.Png);
							_Manufacturers.MimeType = "image/png";
							_Manufacturers.Image = memoryStream.ToArray();
						}
					}
					// RecordSave runs before Close, so if it throws, the catch shows the message
					// and the dialog stays open with the entered values.
					_Manufacturers.RecordSave();
					Close();
				}
			}
			catch (Exception exc)
			{
				XtraMessageBox.Show(this, exc.Message);
			}

		}

		private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		private void txtName_Validating(object sender, CancelEventArgs e)
		{
			BaseEdit edit = sender as BaseEdit;
			// Only null or empty text cancels. Text made only of spaces passes here.
			if (edit != null && string.IsNullOrEmpty(edit.Text))
			{
				e.Cancel = true;
			}
		}
	}
}
