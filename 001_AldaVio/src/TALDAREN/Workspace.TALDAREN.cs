using System;
using AldaVio.Delegates;

namespace AldaVio
{
	// The members of the Workspace that the backbone and circuit code (AldaVio.TALDAREN) uses.
	public partial class Workspace : LightWorkspace
	{
		private WorkspaceEngine engine = new WorkspaceEngine();

		/// <summary>Raised when a project has been opened.</summary>
		public event EventHandler<WCCurrentProjectChangedEventArgs> CurrentProjectChanged;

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

		public void OnCurrentProjectChanged(WCCurrentProjectChangedEventArgs ea)
		{
			if (CurrentProjectChanged != null)
				CurrentProjectChanged(this, ea);
		}

		/// <summary>The open project as the backbone look-ups name it; null when no project is open.</summary>
		public ProjectIdentity c_project
		{
			get { return CurrentProjectLocation == null ? null : new ProjectIdentity(CurrentProjectLocation.GUID.ToString()); }
		}
	}

	/// <summary>
	/// A workspace that the circuit search can work on: one that holds a project's data (the program's Workspace).
	/// </summary>
	public abstract class LightWorkspace
	{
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
