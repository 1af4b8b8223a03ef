using System.ComponentModel.Design;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.XPath;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.Design.Commands;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using InputBoxes;
using AldaVio.ES;
using AldaVio.ES.AddinsCommon;
using AldaVio.ES.Common;
using AldaVio.Reporting;
using AldaVio.Reporting.Common;

namespace AldaVio.Forms;

/// <summary>
/// Handles report designer commands for the reports window; only the new-report wizard command does
/// anything here.
/// </summary>
public class WizardCommandHandler : ICommandHandler
{
	private XRDesignPanel panel;

	private frmReports parentForm;

	private Workspace workspace;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public WizardCommandHandler(XRDesignPanel panel, Workspace ws, frmReports parentForm)
	{
		this.panel = panel;
		this.workspace = ws;
		this.parentForm = parentForm;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual bool CanHandleCommand(ReportCommand command)
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsReady()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
	{
		// useNextHandler is left as the caller passed it.
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void HandleCommand(ReportCommand command, object[] args)
	{
		// Every other command is accepted by CanHandleCommand but does nothing here.
		if (command == ReportCommand.NewReportWizard)
		{
			parentForm.RunReportWizard();
		}
	}
}
