using System;
using System.Windows.Forms;
using System.Text;
using AldaVio.GlobalAccess;
using AldaVio.Delegates;
using AldaVio.GlobalDataAccess;
using System.Diagnostics;
using AldaVio.ProjectFile.DAL;
using AldaVio;
using AldaVio.ProjectFile.DAL;
using GlobalDAL;
using AldaVio.GlobalFunctions;
using AldaVio.ProjectFile;
using Syncfusion.XlsIO;
using AldaVio.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.Logging;

namespace AldaVio.TALDAREN
{
	/// <summary>
	/// Backbone import tool. Its outcome enum is declared apart from the one in ImportCircuitsTool,
	/// so the two cannot be mixed without a cast.
	/// </summary>
	public class ImportBackboneTools
	{
		/// <summary>
		/// Members take the implicit values 0 to 7 in order, so None through FailedOpen carry the
		/// same numbers as the explicit values of ImportCircuitsTool.ImportOutcomes. The two are
		/// separate types, so converting between them needs a cast.
		/// </summary>
		public enum ImportOutcomes
		{
			None,
			Success,
			FailPreflight,
			FailValidation,
			FailPostFlight,
			FailedDocumentCheck,
			FailedOpen,
			/// <summary>
			/// Testing is 7, a number that ImportCircuitsTool.ImportOutcomes does not define.
			/// </summary>
			Testing
		}

		private Workspace myWorkspace;

		private int column1;

		private int column2;

		private int column3;

		private int column4;

		private int column5;

		private int column6;

		private int column7;

		private int column8;

		private int column9;

		private int column10;

		private int column11;

		private int column12;

		private int column13;

		private int column14;

		private int column15;

		private int column16;

		private int column17;

		private int column18;

		private int column19;

		private int column20;

		private int column21;

		private int column22;

		private int column23;

		private int column24;

		private int column25;

		private int column26;

		private int column27;

		private int column28;

		private int column29;

		private int column30;

		private int column31;

		private int column32;

		private int column33;

		private int column34;

		private int column35;

		private int column36;

		private int column37;

		private int column38;

		private int column39;

		private int column40;

		private int column41;

		private int column42;

		private int column43;

		private int column44;

		private int column45;

		private int column46;

		private int column47;

		private int column48;

		private int column49;

		private int column50;

		private int column51;

		private int column52;

		private int column53;

		private int column54;

		private int column55;

		private int column56;

		private int column57;

		private int column58;

		private int column59;

		private int column60;

		private int column61;

		private int column62;

		private int column63;

		private int column64;

		private int column65;

		private int column66;

		private int column67;

		private int column68;

		private int column69;

		private int column70;

		private bool stateFlag1;

		private bool stateFlag2;

		private ImportOutcomes importOutcome;

		/// <summary>
		/// Field-like events. Subscribers attach with += the same way as on ImportCircuitsTool,
		/// whose events use explicit accessors.
		/// </summary>
		public event WCGenericEventHandler SBMessage;

		public event ProgressHandler Progress;

		public ImportOutcomes ImportOutcome
		{
			get { return default(ImportOutcomes); }
			set { }
		}

		public ImportBackboneTools(Workspace ws) { }

		public string ImportBackbone() { return default(string); }

		/// <summary>
		/// Errors of one row are appended to the caller's builder, so several rows can be gathered
		/// into one report.
		/// </summary>
		private void AppendRowErrors(StringBuilder errors, int rowIndex, Syncfusion.XlsIO.IWorksheet sheet) { }

		private void ProcessRow(int rowIndex, Syncfusion.XlsIO.IWorksheet sheet) { }

		private string GetFileName() { return default(string); }

		public void UpdateGlobalDatabaseAndSysNames(Syncfusion.XlsIO.IRange row) { }

		private AldaVio.ProjectFile.DAL.Locations GetLocation(string name) { return default(AldaVio.ProjectFile.DAL.Locations); }

		private AldaVio.GlobalDataAccess.Connectors GetConnector(string name) { return default(AldaVio.GlobalDataAccess.Connectors); }

		private AldaVio.GlobalDataAccess.Manufacturers GetManufacturer(string name) { return default(AldaVio.GlobalDataAccess.Manufacturers); }

		private AldaVio.ProjectFile.DAL.Systems GetSystem(string sysName, string location, AldaVio.GlobalDataAccess.Equipment equipment) { return default(AldaVio.ProjectFile.DAL.Systems); }

		private AldaVio.GlobalDataAccess.Equipment GetEquipment(AldaVio.GlobalDataAccess.Manufacturers manufacturer, AldaVio.GlobalDataAccess.SignalTypes signalType, AldaVio.GlobalDataAccess.Connectors connector, Syncfusion.XlsIO.IRange row, bool createNew) { return default(AldaVio.GlobalDataAccess.Equipment); }
	}
}
