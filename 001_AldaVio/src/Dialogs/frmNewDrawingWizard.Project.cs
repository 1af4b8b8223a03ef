using System;
using System.IO;
using AldaVio.Delegates;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;

namespace AldaVio.Dialogs
{
	public partial class frmNewDrawingWizard
	{
		/// <summary>
		/// -1 when the workspace folder already holds a project of this title; 0 when the title is free.
		/// </summary>
		private int CheckProjectcode(string projectTitlePath)
		{
			string folder = Path.GetFullPath(txtProjectPath.Text.TrimEnd('\\', '/'));
			if (Directory.Exists(projectTitlePath)
				&& !string.Equals(Path.GetFullPath(projectTitlePath), folder, StringComparison.OrdinalIgnoreCase)
				&& Directory.GetFiles(projectTitlePath, "*.wqp").Length > 0) {
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// A project code is a number of 4 digits or 4 characters.
		/// </summary>
		private bool checkProjectNo(string projectCode)
		{
			return projectCode != null && projectCode.Trim().Length == 4;
		}

		/// <summary>
		/// Makes the project that the wizard describes: its folder with the project file, the drawings folder and an
		/// empty project database holding the project's title and code; then opens it.
		/// </summary>
		private void CreateProject()
		{
			string folder = Path.GetFullPath(txtProjectPath.Text.TrimEnd('\\', '/'));
			string name = Path.GetFileName(folder);
			ProjectLocatorFile project = new ProjectLocatorFile();
			project.GUID = Guid.NewGuid();
			project.FileName = Path.Combine(folder, name + ".wqp");
			project.ProjectName = txtProjectTitle.Text.Trim();
			project.ProjectPath = folder;
			project.Description = memoDescription.Text;
			project.DatabaseFileName = name + ".wdp";
			project.UseFileBasedDatabase = true;
			Directory.CreateDirectory(project.ProjectDrawingsPath);

			string database = Path.Combine(folder, project.DatabaseFileName);
			CommonFunctions.CreateDatabaseIfMissing(database, "AldaVio.ProjectDatabase.sql");
			ProjectInfoCollection projectInfo = new ProjectInfoCollection(CommonFunctions.GetConnection("data source = " + database));
			ProjectInfo info = projectInfo.AddNew();
			info.GUID = project.GUID;
			info.FileName = project.FileName;
			info.ProjectTitle = project.ProjectName;
			info.ProjectCode = Convert.ToString(spnProjectCode.EditValue);
			projectInfo.Save();
			project.Save(project);

			_workspace.WQP_Open(project.FileName);
			_workspace.OnNewProjectCreated(new WCCurrentProjectChangedEventArgs(_workspace.CurrentProjectConnection));
		}
	}
}
