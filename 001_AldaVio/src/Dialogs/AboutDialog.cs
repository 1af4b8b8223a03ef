using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using KFIIaysws8fXewLKLx;
using AldaVio.Licensing;

namespace AldaVio.Dialogs
{
	/// <summary>
	/// Shows the about text and the Update, Register and Alerts buttons. A caller fills Model
	/// before the methods that read it run, or they throw NullReferenceException.
	/// </summary>
	internal class AboutDialog : XtraForm
	{
		internal AboutDialog(Workspace workspace)
		{
			this.InitializeComponent();
			this.workspace = workspace;
			// Placeholder text shown until ShowMessage replaces it.
			this.richEditResources.Text = "Support Information:" + Environment.NewLine + "support.example" + Environment.NewLine + "100 Example Ave." + Environment.NewLine + "Springfield, ST 00000";
			this.richEditResources.ActiveViewType = RichEditViewType.Draft;
			// Runs after InitializeComponent, so this caption overrides the "About" set there.
			this.Text = sY3NLvyvEHrTsyZSP24.smethod_58();
		}

		internal AboutInfo Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model = value;
			}
		}

		internal DmFljpwIr2J0OuRPUn AlertForm
		{
			get
			{
				return this.alertForm;
			}
			set
			{
				this.alertForm = value;
			}
		}

		/// <summary>
		/// A non-matching Link opens only when the file from smethod_175 exists, and otherwise
		/// returns quietly. A matching Link asks whether to open the alerts window instead.
		/// </summary>
		internal void OpenLink()
		{
			// Set to 1 when opening fails. The throw below then discards the caught exception's
			// details.
			int num = 0;
			if (!this.model.Link.Equals(nsriFpBghGPldyvdRLI9.smethod_42()))
			{
				if (File.Exists(mOxMGriejFO2UvLNSoC8.smethod_175(this.model.Link)))
				{
					try
					{
						mOxMGriejFO2UvLNSoC8.gD6Bi32m3j(this.model.Link);
						Process.Start(this.model.Link);
					}
					catch (Exception)
					{
						num = 1;
					}
				}
				if (num != 0)
				{
					throw new Exception(xRUmerFL0FZvQ1ynK9a9.smethod_0());
				}
				return;
			}
			// Button2 makes No the default, so Enter declines.
			DialogResult dialogResult = fGQju5yRJfM1JacmJUI.smethod_0(sY3NLvyvEHrTsyZSP24.smethod_59() + this.model.Link + sY3NLvyvEHrTsyZSP24.smethod_60(), sY3NLvyvEHrTsyZSP24.smethod_61(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.Yes)
			{
				this.simpleButtonAlerts_Click(null, null);
				return;
			}
		}

		/// <summary>
		/// A matching Id shows Message verbatim. Any other Id wraps it in the template from
		/// smethod_2.
		/// </summary>
		private void ShowMessage()
		{
			if (this.model.Id.Equals(nsriFpBghGPldyvdRLI9.smethod_42()))
			{
				this.richEditResources.Text = this.model.Message;
				return;
			}
			IFormatProvider formatProvider = xRUmerFL0FZvQ1ynK9a9.smethod_1();
			this.richEditResources.Text = string.Format(formatProvider, xRUmerFL0FZvQ1ynK9a9.smethod_2(), this.model.Message);
		}

		private void ShowButtons()
		{
			if (this.model.Update != null)
			{
				if (this.model.Update.ui4BEcYnc.Equals(nsriFpBghGPldyvdRLI9.smethod_42()))
				{
					this.layoutItemUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.simpleButtonUpdate.Text = string.Empty;
				}
				else
				{
					this.layoutItemUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.simpleButtonUpdate.Text = this.model.Update.ui4BEcYnc;
					this.simpleButtonUpdate.Enabled = true;
				}
			}
			else
			{
				this.layoutItemUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.simpleButtonUpdate.Text = string.Empty;
				this.simpleButtonUpdate.Enabled = false;
			}
			if (!this.model.RegisterText.Equals(nsriFpBghGPldyvdRLI9.smethod_42()))
			{
				this.layoutItemRegister.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				this.simpleButtonRegister.Text = this.model.RegisterText;
				this.simpleButtonRegister.Enabled = true;
			}
			else
			{
				this.layoutItemRegister.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				this.simpleButtonRegister.Text = string.Empty;
				this.simpleButtonRegister.Enabled = false;
			}
			// A non-null Alerts opens the alert window at once and replaces any earlier reference
			// in alertForm.
			if (this.model.Alerts != null)
			{
				this.alertForm = new DmFljpwIr2J0OuRPUn();
				this.alertForm.Show(this, this.model.Alerts);
			}
		}

		/// <summary>
		/// Dereferences Update, so it relies on ShowButtons disabling the button when Update is
		/// null.
		/// </summary>
		private void simpleButtonUpdate_Click(object sender, EventArgs e)
		{
			GaBfWsyGKONs7Y9qaFJ.smethod_0(this.model.Update.ui4BEcYnc);
		}

		/// <summary>
		/// Called by OpenLink with null arguments. Reuses a live window and only restores it from
		/// minimized. A new one is made only when none exists or the old one is disposed.
		/// </summary>
		private void simpleButtonAlerts_Click(object sender, EventArgs e)
		{
			if (this.alertForm != null && !this.alertForm.IsDisposed)
			{
				if (this.alertForm.WindowState == FormWindowState.Minimized)
				{
					this.alertForm.WindowState = FormWindowState.Normal;
					return;
				}
			}
			else
			{
				this.alertForm = new DmFljpwIr2J0OuRPUn();
				this.alertForm.Show(this, this.model.Alerts);
			}
		}

		private void alertControl_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
		{
			new ActvyipxaCw23iP07f(e.Info.Text, this.workspace).Show();
		}

		private void simpleButtonRegister_Click(object sender, EventArgs e)
		{
			Operations.smethod_1(this.emptySpaceItem6);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The bottom row at y=383, 34 high, spans 230+112+30+112+225+112 = 821, the form width.
		/// Together with the 383-high editor, that gives 417.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AboutDialog));
			this.layoutControl = new LayoutControl();
			this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			this.richEditResources = new DevExpress.XtraRichEdit.RichEditControl();
			this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAlerts = new DevExpress.XtraEditors.SimpleButton();
			this.layoutItemRichEdit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemUpdate = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemRegister = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleButtonRegister = new DevExpress.XtraEditors.SimpleButton();
			this.layoutItemAlerts = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((ISupportInitialize)this.layoutControl).BeginInit();
			this.layoutControl.SuspendLayout();
			((ISupportInitialize)this.layoutRoot).BeginInit();
			((ISupportInitialize)this.layoutItemRichEdit).BeginInit();
			((ISupportInitialize)this.layoutItemUpdate).BeginInit();
			((ISupportInitialize)this.emptySpaceItem6).BeginInit();
			((ISupportInitialize)this.layoutItemRegister).BeginInit();
			((ISupportInitialize)this.layoutItemAlerts).BeginInit();
			((ISupportInitialize)this.emptySpaceItem4).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			base.SuspendLayout();
			this.layoutControl.Controls.Add(this.richEditResources);
			this.layoutControl.Controls.Add(this.simpleButtonUpdate);
			this.layoutControl.Controls.Add(this.simpleButtonAlerts);
			this.layoutControl.Controls.Add(this.simpleButtonRegister);
			this.layoutControl.Dock = DockStyle.Fill;
			this.layoutControl.Location = new Point(0, 0);
			this.layoutControl.Margin = new Padding(4, 5, 4, 5);
			this.layoutControl.Name = "LayoutControl1";
			this.layoutControl.Root = this.layoutRoot;
			this.layoutControl.Size = new Size(821, 417);
			this.layoutControl.TabIndex = 0;
			this.layoutControl.Text = "LayoutControl1";
			this.layoutRoot.CustomizationFormText = "Root";
			this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutRoot.GroupBordersVisible = false;
			this.layoutRoot.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutItemRichEdit,
				this.layoutItemUpdate,
				this.emptySpaceItem6,
				this.layoutItemRegister,
				this.layoutItemAlerts,
				this.emptySpaceItem4,
				this.emptySpaceItem1
			});
			this.layoutRoot.Location = new Point(0, 0);
			this.layoutRoot.Name = "Root";
			this.layoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
			this.layoutRoot.Size = new Size(821, 417);
			this.layoutRoot.Text = "Root";
			this.layoutRoot.TextVisible = false;
			this.richEditResources.Location = new Point(2, 2);
			this.richEditResources.Margin = new Padding(4, 5, 4, 5);
			this.richEditResources.Name = "richEditResources";
			this.richEditResources.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
			this.richEditResources.Options.MailMerge.KeepLastParagraph = false;
			this.richEditResources.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Hidden;
			this.richEditResources.ReadOnly = true;
			this.richEditResources.ShowCaretInReadOnly = false;
			this.richEditResources.Size = new Size(817, 379);
			this.richEditResources.TabIndex = 4;
			this.simpleButtonUpdate.Cursor = Cursors.Hand;
			this.simpleButtonUpdate.Location = new Point(232, 385);
			this.simpleButtonUpdate.Margin = new Padding(4, 5, 4, 5);
			this.simpleButtonUpdate.Name = "simpleButtonupdate";
			this.simpleButtonUpdate.Size = new Size(108, 30);
			this.simpleButtonUpdate.StyleController = this.layoutControl;
			this.simpleButtonUpdate.TabIndex = 3;
			this.simpleButtonUpdate.Text = "Update";
			this.simpleButtonUpdate.Visible = false;
			this.simpleButtonUpdate.Click += new EventHandler(this.simpleButtonUpdate_Click);
			this.simpleButtonAlerts.Cursor = Cursors.Hand;
			this.simpleButtonAlerts.Location = new Point(711, 385);
			this.simpleButtonAlerts.Margin = new Padding(4, 5, 4, 5);
			this.simpleButtonAlerts.Name = "simpleButton1";
			this.simpleButtonAlerts.Size = new Size(108, 30);
			this.simpleButtonAlerts.StyleController = this.layoutControl;
			this.simpleButtonAlerts.TabIndex = 3;
			this.simpleButtonAlerts.Click += new EventHandler(this.simpleButtonAlerts_Click);
			this.layoutItemRichEdit.Control = this.richEditResources;
			this.layoutItemRichEdit.CustomizationFormText = "controllayoutitem1";
			this.layoutItemRichEdit.Location = new Point(0, 0);
			this.layoutItemRichEdit.Name = "controllayoutitem1";
			this.layoutItemRichEdit.Size = new Size(821, 383);
			this.layoutItemRichEdit.Text = "controllayoutitem1";
			this.layoutItemRichEdit.TextSize = new Size(0, 0);
			this.layoutItemRichEdit.TextToControlDistance = 0;
			this.layoutItemRichEdit.TextVisible = false;
			this.layoutItemUpdate.Control = this.simpleButtonUpdate;
			this.layoutItemUpdate.CustomizationFormText = "layoutItemUpdate";
			this.layoutItemUpdate.Location = new Point(230, 383);
			this.layoutItemUpdate.Name = "layoutItemUpdate";
			this.layoutItemUpdate.Size = new Size(112, 34);
			this.layoutItemUpdate.Text = "layoutItemUpdate";
			this.layoutItemUpdate.TextSize = new Size(0, 0);
			this.layoutItemUpdate.TextToControlDistance = 0;
			this.layoutItemUpdate.TextVisible = false;
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
			this.emptySpaceItem6.Location = new Point(342, 383);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new Size(30, 34);
			this.emptySpaceItem6.Text = "emptySpaceItem6";
			this.emptySpaceItem6.TextSize = new Size(0, 0);
			this.layoutItemRegister.Control = this.simpleButtonRegister;
			this.layoutItemRegister.CustomizationFormText = "layoutItemRegister";
			this.layoutItemRegister.Location = new Point(372, 383);
			this.layoutItemRegister.Name = "layoutItemRegister";
			this.layoutItemRegister.Size = new Size(112, 34);
			this.layoutItemRegister.Text = "layoutItemRegister";
			this.layoutItemRegister.TextSize = new Size(0, 0);
			this.layoutItemRegister.TextToControlDistance = 0;
			this.layoutItemRegister.TextVisible = false;
			this.simpleButtonRegister.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
			this.simpleButtonRegister.Appearance.Font = new Font("Calibri", 9f);
			this.simpleButtonRegister.Appearance.Options.UseFont = true;
			this.simpleButtonRegister.Cursor = Cursors.Hand;
			this.simpleButtonRegister.Location = new Point(374, 385);
			this.simpleButtonRegister.Margin = new Padding(4, 5, 4, 5);
			this.simpleButtonRegister.Name = "simpleButtonregister";
			this.simpleButtonRegister.Size = new Size(108, 30);
			this.simpleButtonRegister.StyleController = this.layoutControl;
			this.simpleButtonRegister.TabIndex = 8;
			this.simpleButtonRegister.Text = "Register";
			this.simpleButtonRegister.Visible = true;
			this.simpleButtonRegister.Click += new EventHandler(this.simpleButtonRegister_Click);
			this.layoutItemAlerts.Control = this.simpleButtonAlerts;
			this.layoutItemAlerts.CustomizationFormText = "layoutItemAlerts";
			this.layoutItemAlerts.Location = new Point(709, 383);
			this.layoutItemAlerts.Name = "layoutItemAlerts";
			this.layoutItemAlerts.Size = new Size(112, 34);
			this.layoutItemAlerts.Text = "layoutItemAlerts";
			this.layoutItemAlerts.TextSize = new Size(0, 0);
			this.layoutItemAlerts.TextToControlDistance = 0;
			this.layoutItemAlerts.TextVisible = false;
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new Point(0, 383);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new Size(230, 34);
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextSize = new Size(0, 0);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new Point(484, 383);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(225, 34);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(821, 417);
			this.Controls.Add(this.layoutControl);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			this.Margin = new Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "AboutDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			((ISupportInitialize)this.layoutControl).EndInit();
			this.layoutControl.ResumeLayout(false);
			this.layoutControl.PerformLayout();
			((ISupportInitialize)this.layoutRoot).EndInit();
			((ISupportInitialize)this.layoutItemRichEdit).EndInit();
			((ISupportInitialize)this.layoutItemUpdate).EndInit();
			((ISupportInitialize)this.emptySpaceItem6).EndInit();
			((ISupportInitialize)this.layoutItemRegister).EndInit();
			((ISupportInitialize)this.layoutItemAlerts).EndInit();
			((ISupportInitialize)this.emptySpaceItem4).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			base.ResumeLayout(false);
		}

		private AldaVio.Workspace workspace;

		private AboutInfo model;

		private DmFljpwIr2J0OuRPUn alertForm;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl;

		private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;

		private DevExpress.XtraRichEdit.RichEditControl richEditResources;

		private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;

		private DevExpress.XtraEditors.SimpleButton simpleButtonAlerts;

		private DevExpress.XtraLayout.LayoutControlItem layoutItemRichEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdate;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

		private DevExpress.XtraLayout.LayoutControlItem layoutItemRegister;

		private DevExpress.XtraEditors.SimpleButton simpleButtonRegister;

		private DevExpress.XtraLayout.LayoutControlItem layoutItemAlerts;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
