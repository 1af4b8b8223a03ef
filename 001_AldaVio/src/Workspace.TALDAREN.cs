using System;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using AldaVio.TALDAREN;

namespace AldaVio
{
	// The members of the Workspace that the backbone and circuit code (AldaVio.TALDAREN) uses.
	public partial class Workspace : LightWorkspace
	{
		private WorkspaceEngine engine = new WorkspaceEngine();

		/// <summary>The program's engine, whose application names the settings files.</summary>
		public WorkspaceEngine Engine
		{
			get { return engine; }
		}

		/// <summary>The application whose settings files the program uses.</summary>
		public WorkspaceApplication Application
		{
			get { return engine.Application; }
		}

		/// <summary>
		/// The key of the backbone end at a blind jumper's from end (GetFromBackboneKey) or to end (GetToBackboneKey):
		/// its system, port and connector, as Cables.GetHashString gives them for a backbone's end.
		/// </summary>
		public static string GetFunction(eWorkFunction function, BlindJumper jumper)
		{
			// Any function other than GetFromBackboneKey gives the to end's key. A from end with
			// system "S1", port "2" and connector "A" gives "S1|2|A".
			return function == eWorkFunction.GetFromBackboneKey
				? jumper.FromSys + "|" + jumper.FromPort + "|" + jumper.FromConn
				: jumper.ToSys + "|" + jumper.ToPort + "|" + jumper.ToConn;
		}

		/// <summary>The backbone that arrives at a blind jumper's from system, or null.</summary>
		public Cables GetFromEndBackbone(BlindJumper jumper)
		{
			// Each call runs a new query. When several backbones end at that system, the first one
			// loaded is returned.
			CablesCollection col = new CablesCollection();
			col.Query.Where(col.Query.IsBackBone == true, col.Query.ToSys == jumper.FromSys);
			col.Query.Load();
			return col.Count > 0 ? col[0] : null;
		}

		/// <summary>The backbone that leaves a blind jumper's to system, or null.</summary>
		public Cables GetToEndBackbone(BlindJumper jumper)
		{
			// This mirrors GetFromEndBackbone, matching the backbone's from system against the
			// jumper's to system.
			CablesCollection col = new CablesCollection();
			col.Query.Where(col.Query.IsBackBone == true, col.Query.FromSys == jumper.ToSys);
			col.Query.Load();
			return col.Count > 0 ? col[0] : null;
		}

		/// <summary>
		/// These are made with the workspace, and every caller shares the same instances.
		/// </summary>
		private DrawingEditorState activeEditor = new DrawingEditorState();
		private MainFrmInterface mainFrmInterface = new MainFrmInterface();
		private PowerFinder powerFinder = new PowerFinder();

		/// <summary>The main window's side of the backbone windows.</summary>
		public MainFrmInterface MyMainFrmInterface
		{
			get { return mainFrmInterface; }
		}

		/// <summary>The equipment search of the backbone windows.</summary>
		public PowerFinder MyPowerFinder
		{
			get { return powerFinder; }
		}

		/// <summary>The GUID of the open project (empty when none is open).</summary>
		public Guid p_ProjectGUID
		{
			// Guid.Empty stands for no open project.
			get { return CurrentProjectLocation == null ? Guid.Empty : CurrentProjectLocation.GUID; }
		}

		/// <summary>Writes an error to the program's log.</summary>
		public void LogError(Exception ex)
		{
			Gibraltar.Agent.Log.Exception(ex);
		}

		/// <summary>The state of the editor of the active drawing.</summary>
		public DrawingEditorState ActiveEditor
		{
			get { return activeEditor; }
		}

		/// <summary>The name that marks the figures of a kind the program places by itself (their label).</summary>
		public static string LayTypeName(LayerInternalTypes type)
		{
			// Spot gives "AV_SPOT". The invariant culture keeps the case the same on every system
			// locale. The label comes from the member's name, so renaming a member changes its
			// label.
			return "AV_" + type.ToString().ToUpperInvariant();
		}

		/// <summary>The open project as the backbone look-ups name it; null when no project is open.</summary>
		public ProjectIdentity c_project
		{
			// A new identity is made on each read. It holds the GUID in its default hyphenated
			// text form.
			get { return CurrentProjectLocation == null ? null : new ProjectIdentity(CurrentProjectLocation.GUID.ToString()); }
		}
	}

	/// <summary>
	/// A workspace that the circuit search can work on: one that holds a project's data (the program's Workspace).
	/// </summary>
	public abstract class LightWorkspace
	{
	}

	/// <summary>The kinds of figures that the program places by itself.</summary>
	public enum LayerInternalTypes
	{
		/// <summary>A location marker.</summary>
		Spot
	}

	/// <summary>The state of a drawing's editor: whether it runs (takes the user's input).</summary>
	public class DrawingEditorState
	{
		private bool running;

		public bool Running
		{
			get { return running; }
			set { running = value; }
		}
	}

	/// <summary>A project named by the text of its GUID.</summary>
	public class ProjectIdentity
	{
		private string guid;

		public ProjectIdentity(string guid)
		{
			this.guid = guid;
		}

		public string Guid
		{
			get { return guid; }
		}
	}
}
