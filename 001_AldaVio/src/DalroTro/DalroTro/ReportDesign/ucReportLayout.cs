using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.Wizards;

namespace AldaVio.ReportDesign
{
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

		public ucReportLayout()
		{
		}

		public void InitGroupLayoutControl(AldaVioStandardReportWizard wiz)
		{
		}

		public void InitUnGroupedLayoutControl(AldaVioStandardReportWizard wiz)
		{
		}

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}

		private void InitializeLayout()
		{
		}

		public void ApplyChanges()
		{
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
