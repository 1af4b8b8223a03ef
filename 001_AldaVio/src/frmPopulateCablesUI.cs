using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using VectorDraw;
using VectorDraw.Geometry;
using VectorDraw.Professional;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.ActionUtilities;


namespace AldaVio.Dialogs
{
	public class frmPopulateCablesUI : DevExpress.XtraEditors.XtraForm
	{
		private Workspace thisDrawing;
		private System.ComponentModel.IContainer components;


		public frmPopulateCablesUI(Workspace ws)
		{
			thisDrawing = ws;
			//
			// Required to support the Windows Forms Designer
			//
			InitializeComponent();
			//
			//Set this form's backcolor to match the vdcontrol's backcolor
			//
			this.BackColor = Color.FromArgb(ws.MdiWorkspace.ActiveWin.BackColor.ToArgb());
			if (System.Windows.Forms.SystemInformation.HighContrast)
				this.BackColor = System.Drawing.SystemColors.Control;
		}

		protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
		{
		}

		protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
		{
		}

		protected override void OnLoad(System.EventArgs e)
		{
		}

		public PopulateCablesSettings TheSettings
		{
			get
			{
				return null;
			}

			set
			{
			}
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
		}
		private void control_Changed(object sender, System.EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
		}

		#region Install Layout
		private void InitializeComponent()
		{
		}
		#endregion

		DevExpress.XtraLayout.LayoutControl layoutControl;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
		DevExpress.XtraEditors.SpinEdit spinPtSize;
		DevExpress.XtraEditors.CheckEdit chkSetLinetype;
		DevExpress.XtraEditors.CheckEdit chkPopulateCableStyle;
		DevExpress.XtraEditors.SimpleButton btnSave;
		DevExpress.XtraEditors.SimpleButton btnCancel;
		DevExpress.XtraLayout.LayoutControlItem layoutItem1;
		DevExpress.XtraLayout.LayoutControlItem layoutItemSetLinetype;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		DevExpress.XtraLayout.LayoutControlItem layoutItemPtSize;
		DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
		DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
		
		
		DevExpress.XtraEditors.CheckEdit checkEdit3;
		DevExpress.XtraEditors.CheckEdit checkEdit4;
		
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		System.Windows.Forms.BindingSource bindingSource;

		void OnTrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
		{
		}
	}
}
