using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using AldaVio.Core;
using AldaVio.HelperClasses;


namespace AldaVio.Dialogs
{
	public partial class frmTermAtts : DevExpress.XtraEditors.XtraForm
	{


		/// <summary>
		/// m_ws must be non-null: the constructor reads its Utilities before the designer controls
		/// exist.
		/// </summary>
		private Workspace m_ws;
		private HelperClasses.Utilities m_util;
		private VectorDraw.Professional.vdFigures.vdInsert m_InsertToWorkWith = null;
		private bool m_RefreshForm = false;
		private bool m_BlockExisted = false;
		private bool m_ESchemeOpened = false;
		public frmTermAtts(Workspace ws)
		{
			m_ws = ws;
			m_util = m_ws.Utilities;
			InitializeComponent();
		}

		protected override void OnHelpButtonClicked(CancelEventArgs e)
		{
			// Whatever HelpHelper returns decides whether the default help-cursor behaviour is
			// cancelled.
			e.Cancel = HelpHelper.OnHelpButtonClicked(this);
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			// When HelpHelper handles the request, Handled stops it from bubbling to parent
			// controls.
			hevent.Handled = HelpHelper.OnHelpButtonClicked(this);
		}

		protected override void OnLoad(EventArgs e)
		{
			// The warning image is hidden before base.OnLoad raises Load, so Load handlers can
			// still show it.
			imgWarning.Visibility = LayoutVisibility.Never;
			base.OnLoad(e);
		}



		public VectorDraw.Professional.vdFigures.vdInsert InsertToWorkWith
		{
			set
			{
				m_InsertToWorkWith = value;
			}
			get
			{
				return m_InsertToWorkWith;
			}
		}
		private void OnAttributeChange(object sender, EventArgs e)
		{
		}
		private void OnFieldEdit(object sender, EventArgs b)
		{
		}
		private void OnPM_ProcedureEdit(object sender, EventArgs e1)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void OnTrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
		{
		}
	}
}
