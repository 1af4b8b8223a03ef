using System;
using System.IO;
using System.Linq;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;

namespace AldaVio.ES.Common
{
    /// <summary>
    /// The open project of a workspace as a whole on disk: its drawings ("geometry"), its project database
    /// ("block data") and its connections folder with the project file ("connections"). Saves a copy of it as
    /// the project file ProjectSaveFile, part by part, reporting each step through OperationProgress; the open
    /// project's own files are only read.
    /// </summary>
    public class BaseProject
    {
        public delegate void OperationProgressHandler(object sender, DALProgressEventArgs e);

        /// <summary>
        /// Raised with a message at each step of a save; Division is set at the start of each part
        /// </summary>
        public event OperationProgressHandler OperationProgress;

        private readonly Workspace workspace;
        /// <summary>
        /// One GUID per instance. The database rows and the project file both take it, so they
        /// match only when the same instance saves both parts.
        /// </summary>
        private readonly Guid saveGuid = Guid.NewGuid();

        public BaseProject(Workspace workspace)
        {
            this.workspace = workspace;
        }

        /// <summary>
        /// The project file of the copy; its folder is the copy's project folder and its name the copy's name
        /// and title
        /// </summary>
        public string ProjectSaveFile { get; set; }

        /// <summary>
        /// The building block source file of the project's block geometries and schemas, in the project's local
        /// connections folder
        /// </summary>
        public string DefaultBlockGeometriesAndSchemaAccessFile
        {
            get { return Path.Combine(this.Source.ProjectPath, "connections", "BlockGeometriesAndSchema.mdb"); }
        }

        private ProjectLocatorFile Source
        {
            get { return this.workspace.CurrentProjectLocation; }
        }

        private string SaveFolder
        {
            // The path is made full first, so a bare file name yields the current directory
            // instead of an empty folder name.
            get { return Path.GetDirectoryName(Path.GetFullPath(this.ProjectSaveFile)); }
        }

        private string SaveName
        {
            // For a ProjectSaveFile of "Site\Copy.xyz" this is "Copy", which names both the copy's
            // database and its title.
            get { return Path.GetFileNameWithoutExtension(this.ProjectSaveFile); }
        }

        /// <summary>
        /// Copies the project's drawings into the drawings folder of the copy
        /// </summary>
        public void SaveBlockGeometryAndSchema()
        {
            this.Report("Copying the drawings to " + this.SaveFolder, true);
            // A missing drawings folder copies nothing and reports 0 files.
            int count = CopyFolder(this.Source.ProjectDrawingsPath, Path.Combine(this.SaveFolder, "drawings"));
            this.Report(count + " drawing file(s) copied.", false);
        }

        /// <summary>
        /// Saves the open project data, then copies the project database under the copy's name and gives the copy
        /// its own project GUID, file name and title
        /// </summary>
        public void SaveProjectBlockAttributeData()
        {
            this.Report("Saving the open project data", true);
            // This runs before the file copy below, so changes saved to the project database are
            // part of the copy.
            this.workspace.DataAccess.SaveProjectDataIfChanged();

            string database = Path.Combine(this.SaveFolder, this.SaveName + ".wdp");
            this.Report("Copying the project database to " + database, false);
            // File.Copy neither creates folders nor overwrites, so a second save to the same file
            // throws here.
            Directory.CreateDirectory(this.SaveFolder);
            File.Copy(Path.Combine(this.Source.ProjectPath, this.Source.DatabaseFileName), database);

            // The connection is to the copy, so only the copy's project rows change and the source
            // database is only read.
            ProjectInfoCollection projectInfo = new ProjectInfoCollection(CommonFunctions.GetConnection("data source = " + database));
            projectInfo.LoadAll();
            // ToArray takes the loaded rows before any are added, so the new rows are not visited.
            // Each old row is replaced by one with the copy's GUID, file name and title and the
            // old row's ProjectCode.
            foreach (ProjectInfo info in projectInfo.ToArray())
            {
                ProjectInfo copy = projectInfo.AddNew();
                copy.GUID = this.saveGuid;
                copy.FileName = this.ProjectSaveFile;
                copy.ProjectTitle = this.SaveName;
                copy.ProjectCode = info.ProjectCode;
                info.MarkAsDeleted();
            }
            // The added and deleted rows are written in this one Save.
            projectInfo.Save();
        }

        /// <summary>
        /// Copies the project's local connections folder and its settings file, if it has them, and writes the
        /// copy's project file, which connects the copy to its own database
        /// </summary>
        public void SaveProjectConnections()
        {
            this.Report("Writing the project file " + this.ProjectSaveFile, true);
            // A missing connections folder is skipped. A file already in the target folder makes
            // File.Copy throw.
            CopyFolder(Path.Combine(this.Source.ProjectPath, "connections"), Path.Combine(this.SaveFolder, "connections"));
            string settings = Path.Combine(this.Source.ProjectPath, "ProjectSettings.xml");
            if (File.Exists(settings))
            {
                File.Copy(settings, Path.Combine(this.SaveFolder, "ProjectSettings.xml"));
            }

            // The copy's locator starts from the open project's and takes the same GUID as the
            // database rows of SaveProjectBlockAttributeData.
            ProjectLocatorFile project = (ProjectLocatorFile)this.Source.Clone();
            project.GUID = this.saveGuid;
            project.FileName = Path.GetFullPath(this.ProjectSaveFile);
            project.ProjectName = this.SaveName;
            project.ProjectPath = this.SaveFolder;
            // This must match the database name that SaveProjectBlockAttributeData writes,
            // SaveName + ".wdp".
            project.DatabaseFileName = this.SaveName + ".wdp";
            project.Save(project);
        }

        /// <summary>
        /// Writes the block definition's name and header into the project database's BlockGeometry and BlockData
        /// tables; false when there is no block definition
        /// </summary>
        public bool SaveBlockGeometryAndSchemaAndIntelliTagAndSchemaBlocksAndBlockData(BlockDefinition blockDefinition)
        {
            // Without a header there is no block name to key the rows on.
            if (blockDefinition == null || blockDefinition.Header == null)
            {
                return false;
            }
            BlockHeader header = blockDefinition.Header;

            BlockGeometry blockGeometry = new BlockGeometry();
            // Both rows go to the open project's connection, not to the copy.
            blockGeometry.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
            // The row stored under the block name is loaded first, so that Save writes to it when
            // it exists.
            blockGeometry.LoadByPrimaryKey(header.BlockName);
            blockGeometry.BlockGeometryName = header.BlockName;
            blockGeometry.Save();

            BlockData blockData = new BlockData();
            blockData.es.Connection.Name = this.workspace.CurrentProjectConnection.Name;
            blockData.LoadByPrimaryKey(header.BlockName);
            blockData.BlockName = header.BlockName;
            blockData.BlockCode = header.BlockCode;
            blockData.BlockType = header.BlockType;
            blockData.BlockDescription = header.BlockDescription;
            blockData.BlockDefinitionTypeID = header.BlockDefinitionTypeID;
            blockData.Save();
            return true;
        }

        private void Report(string message, bool division)
        {
            // No progress is sent while nothing is subscribed.
            if (this.OperationProgress != null)
            {
                this.OperationProgress(this, new DALProgressEventArgs(message, division));
            }
        }

        /// <summary>
        /// Copies the files of a folder and its subfolders, if it exists; the number of files copied
        /// </summary>
        private static int CopyFolder(string source, string target)
        {
            // A missing folder copies nothing and returns 0, so callers need no check of their
            // own.
            if (!Directory.Exists(source))
            {
                return 0;
            }
            int count = 0;
            // The target is created even for an empty source, so its folder tree matches the
            // source's.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                // This throws if the file already exists in the target, and the files copied
                // before it stay.
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
                count++;
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                // The count includes the files of every subfolder, at any depth.
                count += CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
            }
            return count;
        }
    }
}
