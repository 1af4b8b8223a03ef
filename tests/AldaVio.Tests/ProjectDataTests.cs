// Drives the project database classes (AldaVio.ProjectFile.DAL) on SQLite files made from ProjectDatabase.sql.
using System;
using System.IO;
using System.Linq;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DAL.SQLES;
using AldaVio.ProjectFile.DAL.SQLES.Base;
using EntitySpaces.Interfaces;
using Mono.Data.Sqlite;
using Xunit;

namespace AldaVio.Tests
{
    public class ProjectDataTests
    {
        // A new project database made from the schema that the program ships, opened as the program opens it.
        static esConnectionElement Create(string label)
        {
            // The GUID in the file name gives every call a database of its own.
            string file = Path.Combine(Path.GetTempPath(), "aldavio-project-" + label + "-" + Guid.NewGuid().ToString("N") + ".db");
            using (var stream = typeof(CablesCollection).Assembly.GetManifestResourceStream("AldaVio.ProjectDatabase.sql"))
            using (var reader = new StreamReader(stream))
            using (var cn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                cn.Open();
                // The schema is executed as a single command text.
                using (var cmd = cn.CreateCommand()) { cmd.CommandText = reader.ReadToEnd(); cmd.ExecuteNonQuery(); }
            }
            return CommonFunctions.GetConnection("data source = " + file);
        }

        static esConnectionElement Reopen(esConnectionElement e)
        {
            // This is a second connection to the same file, so rows are read back from disk rather
            // than from the collections that saved them.
            return CommonFunctions.GetConnection("Open Mode = NonexclusiveReadWrite; " + e.ConnectionString);
        }

        [Fact]
        public void RowsOfTheNewTablesAreSavedAndReadBackThroughANewConnection()
        {
            var db = Create("tables");
            var info = new ProjectInfoCollection(new DBOptions(db)); info.AddNew().FileName = "plant.avp"; info.Save();
            var todo = new TodoListCollection(new DBOptions(db)); var t = todo.AddNew(); t.GUID = Guid.NewGuid(); todo.Save();
            var master = new SysNameFormatMasterCollection(new DBOptions(db)); var m = master.AddNew(); m.GUID = Guid.NewGuid(); master.Save();
            var detail = m.SysNameFormatDetailCollection.AddNew(); detail.TokenType = 3; detail.Regex = "{2,4}"; detail.RangeTo = 500;
            master.Save();
            var locks = new LockSysCollection(db); locks.AddNew().ID = 42; locks.Save();

            var other = Reopen(db);
            var info2 = new ProjectInfoCollection(new DBOptions(other)); info2.LoadAll();
            Assert.Equal("plant.avp", info2.Single().FileName);
            var todo2 = new TodoListCollection(new DBOptions(other)); todo2.LoadAll();
            Assert.Equal(t.GUID, todo2.Single().GUID);
            var master2 = new SysNameFormatMasterCollection(new DBOptions(other)); master2.LoadAll();
            var d2 = master2.Single().SysNameFormatDetailCollection.Single();
            Assert.Equal(m.GUID, d2.FKSysNameFormatMaster);
            // RangeTo reads back as a long (500L).
            Assert.Equal(new object[] { 3, "{2,4}", 500L }, new object[] { d2.TokenType, d2.Regex, d2.RangeTo });
            var lockSys = new LockSys(new DBOptions(other));
            Assert.True(lockSys.LoadAll());
            Assert.True(lockSys.IsLocked(EntitySpaces.DynamicQuery.esSystemType.None));
            // No lock row was saved for cables, so loading them finds nothing.
            Assert.False(new LockCables(new DBOptions(other)).LoadAll());
        }

        [Fact]
        public void SyncCarriesRowsBothWaysAndKeepsConflicts()
        {
            var local = Create("sync-local");
            var remote = Create("sync-remote");
            // C-1 is copied to the remote row below with the same CableGuid and a different
            // number, which makes a conflict. C-2 exists only here.
            var here = new CablesCollection(local); var shared = here.AddNew(); shared.Number = "C-1"; here.AddNew().Number = "C-2"; here.Save();
            var there = new CablesCollection(remote); var clash = there.AddNew(); clash.CableGuid = shared.CableGuid; clash.Number = "C-1 remote"; there.Save();
            var chases = new ChasesCollection(remote); chases.AddNew().GUID = Guid.NewGuid(); chases.Save();

            var localConflicts = Create("sync-localc");
            using (var a = new ESConnection(local)) using (var b = new ESConnection(remote))
            using (var c = new ESConnection(localConflicts)) using (var d = new ESConnection(Create("sync-remotec")))
            {
                // The arguments are this database, the remote one, this side's conflict database
                // and the remote side's conflict database.
                var stats = SyncES10.SyncDatabases(a, b, c, d, null);
                var cables = stats.Single(s => s.CollectionName == "Cables");
                // C-2 goes there, and the remote C-1 is kept as a conflict here instead of being
                // added as a new row.
                Assert.Equal(new[] { 0, 1, 1 }, new[] { cables.RecordsAddedHere, cables.RecordsAddedThere, cables.RecordsConflictingHere });
                Assert.Equal(1, stats.Single(s => s.CollectionName == "Chases").RecordsAddedHere);
            }
            var remoteCables = new CablesCollection(Reopen(remote)); remoteCables.LoadAll();
            // The remote side keeps its own version of the clashing row.
            Assert.Equal(new[] { "C-1 remote", "C-2" }, remoteCables.Select(x => x.Number).OrderBy(n => n));
            var conflicts = new CablesCollection(Reopen(localConflicts)); conflicts.LoadAll();
            Assert.Equal("C-1 remote", conflicts.Single().Number);
            var localChases = new ChasesCollection(new DBOptions(Reopen(local))); localChases.LoadAll();
            Assert.Single(localChases);
        }
    }
}
