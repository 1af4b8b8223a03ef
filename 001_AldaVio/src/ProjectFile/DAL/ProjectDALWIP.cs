using System;
using System.IO;
using GALVAVIK.Utils;

namespace AldaVio.ProjectFile.DAL
{
	/// <summary>
	/// Looks up the projects that this installation knows: its recently opened project files, and project
	/// databases on disk.
	/// </summary>
	public class ProjectDALWIP : IDisposable
	{
		/// <summary>
		/// The place in the recent project list of a project that has the name of the given path but lies in another
		/// folder; -1 when there is none.
		/// </summary>
		public int Check_ProjectFileName(string fileName, out bool projectExists)
		{
			projectExists = false;
			Workspace ws = Program.MainWorkSpace;
			// Without a workspace or its settings there is no recent list to search, so no match.
			if (ws == null || ws.Settings == null)
			{
				return -1;
			}
			// Trailing separators are trimmed so that a path ending in a slash still yields its
			// last segment as the name.
			string name = Path.GetFileNameWithoutExtension(fileName.TrimEnd('\\', '/'));
			string folder = Path.GetFullPath(fileName.TrimEnd('\\', '/'));
			int index = 0;
			foreach (MRUItem item in ws.Settings.MRUList)
			{
				string known = Path.GetDirectoryName(Path.GetFullPath(item.FilePath));
				if (string.Equals(Path.GetFileNameWithoutExtension(item.FilePath), name, StringComparison.OrdinalIgnoreCase)
					&& !string.Equals(known, folder, StringComparison.OrdinalIgnoreCase))
				{
					// The index is returned even when that file is gone; projectExists tells the
					// caller which case it is.
					projectExists = File.Exists(item.FilePath);
					return index;
				}
				index++;
			}
			return -1;
		}

		/// <summary>
		/// 0 when the project database exists, with the project file beside it; -1 when it does not.
		/// </summary>
		public int Check_ProjectFileName(string fileName, out string projectFileName)
		{
			// The .wqp name is set whether or not the database exists.
			projectFileName = Path.ChangeExtension(fileName, ".wqp");
			return File.Exists(fileName) ? 0 : -1;
		}

		public void Dispose()
		{
		}
	}
}
