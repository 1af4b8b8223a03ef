using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.Wizards;

namespace AldaVio.ReportDesign
{
	/// <summary>
	/// The wizard page that picks the report layout, the page orientation and whether fields are
	/// narrowed to fit a page.
	/// </summary>
	public class ucReportLayout : XtraUserControl
	{
		private ImageList layoutImageList;
		private LayoutControl layoutControl1;
		private PictureBox layoutPictureBox;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutPictureItem;
		private LayoutControlGroup layoutGroup;
		private RadioGroup radioGroup1;
		private LayoutControlItem radioGroup1Item;
		private IContainer components;
		private RadioGroup radioGroup2;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlGroup orientationGroup;
		private LayoutControlItem radioGroup2Item;
		private PictureBox orientationPictureBox;
		private LayoutControlItem orientationPictureItem;
		private EmptySpaceItem emptySpaceItem2;
		private EmptySpaceItem emptySpaceItem3;
		protected ImageList orientationImageList;
		private CheckEdit checkEdit1;
		private LayoutControlItem checkEdit1Item;
		private EmptySpaceItem emptySpaceItem4;
		private EmptySpaceItem emptySpaceItem5;
		private EmptySpaceItem emptySpaceItem6;
		private Dictionary<int, ReportLayout> layouts;
		private AldaVioStandardReportWizard wizard;

		public ucReportLayout()
		{
			InitializeComponent();
		}

		public void InitGroupLayoutControl(AldaVioStandardReportWizard wiz)
		{
			wizard = wiz;
			// Each key is the position of a radio item, because ApplyChanges looks the layout up
			// by the selected index. The keys must therefore run 0, 1, 2… in the order listed
			// here.
			layouts = new Dictionary<int, ReportLayout> { { 0, ReportLayout.Stepped }, { 1, ReportLayout.Block }, { 2, ReportLayout.Outline1 }, { 3, ReportLayout.Outline2 }, { 4, ReportLayout.AlignLeft1 }, { 5, ReportLayout.AlignLeft2 } };
			InitializeLayout();
		}

		public void InitUnGroupedLayoutControl(AldaVioStandardReportWizard wiz)
		{
			wizard = wiz;
			layouts = new Dictionary<int, ReportLayout> { { 0, ReportLayout.Columnar }, { 1, ReportLayout.Tabular }, { 2, ReportLayout.Justified } };
			InitializeLayout();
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
			this.layoutImageList = new ImageList(this.components);
			this.orientationImageList = new ImageList(this.components);
			this.layoutControl1 = new LayoutControl();
			this.layoutPictureBox = new PictureBox();
			this.radioGroup1 = new RadioGroup();
			this.radioGroup2 = new RadioGroup();
			this.orientationPictureBox = new PictureBox();
			this.checkEdit1 = new CheckEdit();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutGroup = new LayoutControlGroup();
			this.orientationGroup = new LayoutControlGroup();
			this.layoutPictureItem = new LayoutControlItem();
			this.radioGroup1Item = new LayoutControlItem();
			this.radioGroup2Item = new LayoutControlItem();
			this.orientationPictureItem = new LayoutControlItem();
			this.checkEdit1Item = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.emptySpaceItem2 = new EmptySpaceItem();
			this.emptySpaceItem3 = new EmptySpaceItem();
			this.emptySpaceItem4 = new EmptySpaceItem();
			this.emptySpaceItem5 = new EmptySpaceItem();
			this.emptySpaceItem6 = new EmptySpaceItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.radioGroup1);
			this.layoutControl1.Controls.Add(this.layoutPictureBox);
			this.layoutControl1.Controls.Add(this.radioGroup2);
			this.layoutControl1.Controls.Add(this.orientationPictureBox);
			this.layoutControl1.Controls.Add(this.checkEdit1);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// radioGroup1
			// 
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Size = new System.Drawing.Size(200, 160);
			this.radioGroup1.Properties.Columns = 1;
			this.radioGroup1.SelectedIndexChanged += new EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// radioGroup2
			// 
			this.radioGroup2.Name = "radioGroup2";
			this.radioGroup2.Size = new System.Drawing.Size(200, 60);
			this.radioGroup2.Properties.Columns = 1;
			this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Portrait"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Landscape")});
			this.radioGroup2.EditValue = false;
			this.radioGroup2.SelectedIndexChanged += new EventHandler(this.radioGroup2_SelectedIndexChanged);
			// 
			// checkEdit1
			// 
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Text = "Adjust the field width so all fields fit onto a page";
			this.checkEdit1.Checked = true;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
			this.layoutGroup,
			this.orientationGroup,
			this.checkEdit1Item,
			this.emptySpaceItem4});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutGroup
			// 
			this.layoutGroup.Items.AddRange(new BaseLayoutItem[] {
			this.radioGroup1Item,
			this.layoutPictureItem,
			this.emptySpaceItem1,
			this.emptySpaceItem5});
			this.layoutGroup.Name = "layoutGroup";
			this.layoutGroup.Text = "Layout";
			// 
			// orientationGroup
			// 
			this.orientationGroup.Items.AddRange(new BaseLayoutItem[] {
			this.radioGroup2Item,
			this.orientationPictureItem,
			this.emptySpaceItem2,
			this.emptySpaceItem3,
			this.emptySpaceItem6});
			this.orientationGroup.Name = "orientationGroup";
			this.orientationGroup.Text = "Orientation";
			// 
			// layout items
			// 
			this.radioGroup1Item.Control = this.radioGroup1;
			this.radioGroup1Item.Name = "radioGroup1Item";
			this.radioGroup1Item.TextVisible = false;
			this.layoutPictureItem.Control = this.layoutPictureBox;
			this.layoutPictureItem.Name = "layoutPictureItem";
			this.layoutPictureItem.TextVisible = false;
			this.radioGroup2Item.Control = this.radioGroup2;
			this.radioGroup2Item.Name = "radioGroup2Item";
			this.radioGroup2Item.TextVisible = false;
			this.orientationPictureItem.Control = this.orientationPictureBox;
			this.orientationPictureItem.Name = "orientationPictureItem";
			this.orientationPictureItem.TextVisible = false;
			this.checkEdit1Item.Control = this.checkEdit1;
			this.checkEdit1Item.Name = "checkEdit1Item";
			this.checkEdit1Item.TextVisible = false;
			// 
			// ucReportLayout
			// 
			this.Controls.Add(this.layoutControl1);
			this.Name = "ucReportLayout";
			this.Size = new System.Drawing.Size(500, 360);
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void InitializeLayout()
		{
			// Cleared so that calling either Init method twice does not duplicate the choices.
			radioGroup1.Properties.Items.Clear();
			foreach (KeyValuePair<int, ReportLayout> layout in layouts)
			{
				radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(layout.Value, layout.Value.ToString()));
			}
			// Tabular is only in the ungrouped set, at position 1, so that becomes the default
			// there. The grouped set starts on Stepped.
			radioGroup1.SelectedIndex = layouts.ContainsValue(ReportLayout.Tabular) ? 1 : 0;
		}

		public void ApplyChanges()
		{
			// A SelectedIndex of -1 (no selection) falls back to key 0.
			wizard.Layout = layouts[Math.Max(0, radioGroup1.SelectedIndex)];
			// Item 1 is "Landscape".
			wizard.Landscape = radioGroup2.SelectedIndex == 1;
			wizard.FitFieldsToPage = checkEdit1.Checked;
			// Built last, so the report sees all three values set above.
			wizard.BuildReport();
		}

		protected void RollbackChanges()
		{
		}

		private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		internal bool IsLayoutValid()
		{
			return true;
		}
	}
}
