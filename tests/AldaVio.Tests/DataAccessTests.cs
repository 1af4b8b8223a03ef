using System;
using System.IO;
using System.Linq;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using Xunit;

namespace AldaVio.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void ConnectingToTheProjectsGlobalDatabaseLoadsItAndMakesADatedBackup()
        {
            // A fresh folder for each run, so the single History_*.sdf looked for below can only
            // be the backup made here.
            string project = Path.Combine(Path.GetTempPath(), "aldavio-history-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(project);
            Workspace ws = Workspace.GetWorkSpace(new string[0]);
            ws.WorkingAldaVioFile = new AldaVioFile { Globals = "Globals.sdf" };
            ws.WorkingAldaVioFile.ProjectProperties.PrimaryGroupLocation = project + Path.DirectorySeparatorChar;
            ws.WorkingAldaVioFile.ProjectProperties.WorkingFolder = project;
            var settings = new LoadDatabases();
            settings.ConnectionStrings.Add(new DatabaseConnectionString { Name = "history", DatabaseMode = DatabaseModes.Historical, SaveAs = PathSaveAs.Relative });
            settings.SaveXML();
            try
            {
                var data = new DataAccess(ws);
                var global = data.GetGlobalConnection(false);
                Assert.True(File.Exists(Path.Combine(project, "Globals.sdf")), "the project's global database is made from the schema");
                var makers = new ManufacturersCollection().On(global);
                makers.AddNew().ManufacturerName = "Acme";
                makers.Save();

                ws.ConnectToGlobalDatabase();
                Assert.Equal("Acme", ws.DataAccess.GlobalManufacturersCollection.Single().ManufacturerName);

                // named after the time of day on a 24-hour clock, holding the data and its Backups record
                string backup = Directory.GetFiles(project, "History_*.sdf").Single();
                // Only day, month, year and hour are compared, with no leading zeros on day and
                // month, so the check holds as long as the hour has not turned since the backup.
                string minute = DateTime.Now.ToString("d_M_yyyy_HH_");
                Assert.StartsWith(Path.Combine(project, "History_" + minute), backup);
                var copy = new ManufacturersCollection().On(GlobalDb.Connect(backup, "history"));
                copy.LoadAll();
                Assert.Equal("Acme", copy.Single().ManufacturerName);
                Assert.Equal(Path.GetFileName(backup), GlobalDb.Scalar(GlobalDb.Connect(backup, "history"), "select DbPath from Backups"));
            }
            finally
            {
                // The settings file sits at one fixed path, so it is removed even when an
                // assertion fails.
                File.Delete(LoadDatabases.FileName);
                ws.WorkingAldaVioFile = null;
            }
        }
    }
}
