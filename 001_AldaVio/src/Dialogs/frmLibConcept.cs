using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldaVio.Dialogs
{
	public class frmLibConcept : XtraForm
	{
		private Workspace workspace;

		private IContainer components;

		private LayoutControl layoutControl1;

		private LayoutControlGroup Root;

		private PictureEdit pictureEdit;

		private LayoutControlItem layoutControlItemPicture;

		private CheckEdit checkEditCompanyConcept;

		private SimpleButton btnSupport;

		private LayoutControlItem layoutControlItemCompanyConcept;

		private LayoutControlItem layoutControlItemSupport;

		private EmptySpaceItem emptySpaceItemProductInformation;

		public frmLibConcept(Workspace ws)
		{
			// Assigned before InitializeComponent because the CheckedChanged handler is attached
			// before resources are applied to the check box, so a stored Checked value could fire
			// it during construction.
			workspace = ws;
			InitializeComponent();
			Root.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}

		private void checkEditCompanyConcept_CheckedChanged(object sender, EventArgs e)
		{
			// Written on every toggle, stored as 1 when checked and 0 otherwise.
			workspace.CompanyConcept = checkEditCompanyConcept.Checked ? 1 : 0;
		}

		private void btnSupport_Click(object sender, EventArgs e)
		{
		}

		private void frmLibConcept_Load(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLibConcept));
			layoutControl1 = new LayoutControl();
			btnSupport = new SimpleButton();
			checkEditCompanyConcept = new CheckEdit();
			pictureEdit = new PictureEdit();
			Root = new LayoutControlGroup();
			layoutControlItemPicture = new LayoutControlItem();
			layoutControlItemCompanyConcept = new LayoutControlItem();
			layoutControlItemSupport = new LayoutControlItem();
			emptySpaceItemProductInformation = new EmptySpaceItem();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)checkEditCompanyConcept.Properties).BeginInit();
			((ISupportInitialize)pictureEdit.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)layoutControlItemPicture).BeginInit();
			((ISupportInitialize)layoutControlItemCompanyConcept).BeginInit();
			((ISupportInitialize)layoutControlItemSupport).BeginInit();
			((ISupportInitialize)emptySpaceItemProductInformation).BeginInit();
			SuspendLayout();
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.Controls.Add(btnSupport);
			layoutControl1.Controls.Add(checkEditCompanyConcept);
			layoutControl1.Controls.Add(pictureEdit);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = Root;
			btnSupport.Cursor = Cursors.Hand;
			resources.ApplyResources(btnSupport, "An9Mx5bsme5");
			btnSupport.Name = "btnSupport";
			btnSupport.AppearanceHovered.ForeColor = Color.FromArgb(0, 0, 255);
			btnSupport.AppearanceHovered.Options.UseForeColor = true;
			btnSupport.Click += btnSupport_Click;
			checkEditCompanyConcept.CheckedChanged += checkEditCompanyConcept_CheckedChanged;
			resources.ApplyResources(checkEditCompanyConcept, "EKHMxXAuAlQ");
			checkEditCompanyConcept.Name = "checkEditCompanyConcept";
			pictureEdit.EditValue = resources.GetObject("jhEMxPvfY85.EditValue");
			pictureEdit.Properties.Appearance.BackColor = Color.Black;
			pictureEdit.Properties.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(pictureEdit, "jhEMxPvfY85");
			pictureEdit.Name = "pictureEdit";
			pictureEdit.Properties.ShowMenu = true;
			resources.ApplyResources(Root, "kcqMx4ctbFx");
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[]
			{
				emptySpaceItemProductInformation,
				layoutControlItemPicture,
				layoutControlItemCompanyConcept,
				layoutControlItemSupport
			});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
			Root.Size = new Size(487, 116);
			Root.TextVisible = false;
			layoutControlItemPicture.Control = pictureEdit;
			layoutControlItemPicture.Location = new Point(0, 0);
			layoutControlItemPicture.MaxSize = new Size(182, 103);
			layoutControlItemPicture.MinSize = new Size(182, 103);
			layoutControlItemPicture.Name = "layoutControlItemPicture";
			layoutControlItemPicture.Size = new Size(182, 103);
			layoutControlItemPicture.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItemPicture.TextSize = new Size(0, 2);
			layoutControlItemPicture.TextToControlDistance = 0;
			layoutControlItemPicture.TextVisible = false;
			layoutControlItemCompanyConcept.Control = checkEditCompanyConcept;
			layoutControlItemCompanyConcept.Location = new Point(0, 109);
			layoutControlItemCompanyConcept.MaxSize = new Size(307, 25);
			layoutControlItemCompanyConcept.MinSize = new Size(307, 25);
			layoutControlItemCompanyConcept.Name = "layoutControlItemCompanyConcept";
			layoutControlItemCompanyConcept.Size = new Size(307, 25);
			layoutControlItemCompanyConcept.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItemCompanyConcept.TextSize = new Size(268, 25);
			layoutControlItemCompanyConcept.TextVisible = false;
			layoutControlItemSupport.Control = btnSupport;
			layoutControlItemSupport.Location = new Point(307, 109);
			layoutControlItemSupport.MaxSize = new Size(160, 25);
			layoutControlItemSupport.MinSize = new Size(160, 25);
			layoutControlItemSupport.Name = "layoutControlItemSupport";
			layoutControlItemSupport.Size = new Size(160, 25);
			layoutControlItemSupport.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItemSupport.TextSize = new Size(0, 0);
			layoutControlItemSupport.TextVisible = false;
			emptySpaceItemProductInformation.AllowHotTrack = false;
			emptySpaceItemProductInformation.Location = new Point(218, 0);
			emptySpaceItemProductInformation.MaxSize = new Size(250, 25);
			emptySpaceItemProductInformation.MinSize = new Size(250, 25);
			emptySpaceItemProductInformation.Name = "emptySpaceItemProductInformation";
			emptySpaceItemProductInformation.Size = new Size(250, 103);
			emptySpaceItemProductInformation.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItemProductInformation.TextSize = new Size(0, 0);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(519, 359);
			Controls.Add(layoutControl1);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			MaximizeBox = false;
			MaximumSize = new Size(350, 398);
			MinimumSize = new Size(350, 300);
			Name = "frmLibConcept";
			Load += frmLibConcept_Load;
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)checkEditCompanyConcept.Properties).EndInit();
			((ISupportInitialize)pictureEdit.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)layoutControlItemPicture).EndInit();
			((ISupportInitialize)layoutControlItemCompanyConcept).EndInit();
			((ISupportInitialize)layoutControlItemSupport).EndInit();
			((ISupportInitialize)emptySpaceItemProductInformation).EndInit();
			ResumeLayout(false);
		}
	}
}
