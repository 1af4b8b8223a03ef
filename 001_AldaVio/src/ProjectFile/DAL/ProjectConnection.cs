namespace AldaVio.ProjectFile.DAL
{
	/// <summary>
	/// The connection that a project table, collection or query made without one uses: the database of the project that
	/// the program has open (none while no project is open, so the default connection).
	/// </summary>
	internal static class ProjectConnection
	{
		internal static string Name
		{
			get
			{
				Workspace ws = Program.MainWorkSpace;
				// Null when there is no workspace or no project connection, which leaves the
				// default connection in use.
				return ws == null || ws.CurrentProjectConnection == null ? null : ws.CurrentProjectConnection.Name;
			}
		}
	}
}
