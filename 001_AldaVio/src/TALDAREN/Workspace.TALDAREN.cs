namespace AldaVio
{
	// The members of the Workspace that the backbone and circuit code (AldaVio.TALDAREN) uses.
	public partial class Workspace : LightWorkspace
	{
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
