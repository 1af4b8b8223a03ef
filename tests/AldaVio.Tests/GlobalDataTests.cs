// Drives the global library data classes (AldaVio.GlobalDataAccess) on SQLite files made from GlobalDatabase.sql.
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using Xunit;

namespace AldaVio.Tests
{
    public class GlobalDataTests
    {
        [Fact]
        public void RowsOfSeveralTablesAreAddedChangedDeletedAndReadBackThroughANewConnection()
        {
            // Each test works on its own new database.
            var db = GlobalDb.Create("crud");

            var manus = new ManufacturersCollection().On(db);
            var acme = manus.AddNew(); acme.ManufacturerName = "Acme"; acme.ManufacturerID = "ACM";
            var bolt = manus.AddNew(); bolt.ManufacturerName = "Bolt";
            manus.Save();

            var equipment = new EquipmentCollection(db);
            // The foreign keys come from the manufacturers saved above.
            var amp = equipment.AddNew(); amp.EquipmentName = "Amplifier"; amp.FKManufacturer = acme.ManuGUID; amp.EquipmentWeight = 2.5; amp.EquipmentCost1 = 99.95m;
            var mixer = equipment.AddNew(); mixer.EquipmentName = "Mixer"; mixer.FKManufacturer = bolt.ManuGUID;
            equipment.Save();

            var inputs = new InputsCollection(db);
            var in1 = inputs.AddNew(); in1.Name = "IN 1"; in1.FKEquip = amp.EquipmentGUID; in1.DisplayOrder = 1;
            inputs.Save();

            var signals = new SignalTypesCollection(db);
            var audio = signals.AddNew(); audio.Type = "Audio"; audio.CableNoPrefix = "AU";
            signals.Save();

            // change and delete
            acme.ManufacturerName = "Acme Ltd"; manus.Save();
            // The delete and the later change are saved separately, and both must reach the file.
            mixer.MarkAsDeleted(); equipment.Save();
            amp.EquipmentWeight = 3.0; equipment.Save();

            // Reading through a second connection shows what reached the file.
            var other = GlobalDb.Connect(GlobalDb.FileOf(db), "crud-read");
            var m2 = new ManufacturersCollection().On(other); m2.LoadAll();
            Assert.Equal(new[] { "Acme Ltd", "Bolt" }, m2.Select(m => m.ManufacturerName).OrderBy(n => n));
            // An update sets ModifiedOn.
            Assert.NotNull(m2.Single(m => m.ManuGUID == acme.ManuGUID).ModifiedOn);

            var e2 = new EquipmentCollection(other); e2.LoadAll();
            // Only the amplifier is left after the mixer's delete.
            var amp2 = e2.Single();
            Assert.Equal("Amplifier", amp2.EquipmentName);
            Assert.Equal(3.0, amp2.EquipmentWeight);
            Assert.Equal(99.95m, amp2.EquipmentCost1);
            Assert.Equal(acme.ManuGUID, amp2.FKManufacturer);

            // The query's connection name is set so that it reads through the second connection.
            var q = new InputsQuery(); q.es2.Connection.Name = other.Name; q.Where(q.FKEquip == amp.EquipmentGUID.Value);
            var i2 = new InputsCollection(other); i2.Load(q);
            Assert.Equal("IN 1", i2.Single().Name);

            // The deleted row's key is kept in the table's tombstones.
            Assert.Equal(mixer.EquipmentGUID, (Guid)GlobalDb.Scalar(other, "select DeletedPK from Equipment_tombstones"));

            var s2 = new SignalTypesCollection(other); s2.LoadAll();
            Assert.Equal("AU", s2.Single().CableNoPrefix);
        }

        [Fact]
        public void ADeleteLeavesItsTombstone()
        {
            var db = GlobalDb.Create("tomb");
            var conns = new ConnectorsCollection(db);
            var xlr = conns.AddNew(); xlr.Connector = "XLR";
            var bnc = conns.AddNew(); bnc.Connector = "BNC";
            conns.Save();

            // The delete goes through a second connection, and the count and tombstone are checked
            // through the first, on the same file.
            var read = new ConnectorsCollection(GlobalDb.Connect(GlobalDb.FileOf(db), "tomb-read"));
            read.LoadAll();
            Guid deleted = read.Single(c => c.Connector == "BNC").ConnectorGUID.Value;
            read.Single(c => c.Connector == "BNC").MarkAsDeleted();
            read.Save();

            Assert.Equal(1L, GlobalDb.Scalar(db, "select count(*) from Connectors"));
            var tombs = new ConnectorsTombstonesCollection(); tombs.es.Connection.Name = db.Name; tombs.LoadAll();
            var t = tombs.Single();
            Assert.Equal(deleted, t.DeletedPK);
            // The tombstone is dated at delete time, checked within five minutes.
            Assert.True(t.DeletedDate > DateTime.Now.AddMinutes(-5));

            var pins = new PinsCollection(db);
            var p = pins.AddNew(); p.PinNumber = "1"; p.FkConnector = xlr.ConnectorGUID; pins.Save();
            p.MarkAsDeleted(); pins.Save();
            Assert.Equal(0L, GlobalDb.Scalar(db, "select count(*) from Pins"));
            Assert.Equal(p.PinoutGUID, (Guid)GlobalDb.Scalar(db, "select DeletedPK from Pins_tombstones"));
        }

        [Fact]
        public void LoadDuplicateConnectorsAndGetSignalTypePrefixAnswerFromTheRows()
        {
            var db = GlobalDb.Create("dups");
            var conns = new ConnectorsCollection(db);
            // XLR appears three times, BNC twice and RCA once.
            foreach (var name in new[] { "XLR", "BNC", "XLR", "RCA", "XLR", "BNC" }) conns.AddNew().Connector = name;
            conns.Save();
            var signals = new SignalTypesCollection(db);
            var v = signals.AddNew(); v.Type = "Video"; v.CableNoPrefix = "VI";
            var d = signals.AddNew(); d.Type = "Data"; d.CableNoPrefix = "DA";
            signals.Save();

            var dup = new ConnectorsCollection(db);
            Assert.True(dup.LoadDuplicateConnectors());
            // Each duplicated name yields one row, and the call reports true when duplicates
            // exist.
            Assert.Equal(new[] { "BNC", "XLR" }, dup.Select(c => c.Connector).OrderBy(n => n));

            var st = new SignalTypesCollection(db);
            Assert.Equal("VI", st.GetSignalTypePrefix("Video"));
            Assert.Equal("DA", st.GetSignalTypePrefix("Data"));
            // A type with no row gives null.
            Assert.Null(st.GetSignalTypePrefix("Audio"));
        }

        [Fact]
        public void SynchronizeAllCarriesAddedChangedAndDeletedRowsAndReportsThem()
        {
            var local = GlobalDb.Create("local");
            var remote = GlobalDb.Create("remote");
            // Conflicts go to their own databases, one for each side.
            var localConflicts = GlobalDb.Create("localc");
            var remoteConflicts = GlobalDb.Create("remotec");

            var manus = new ManufacturersCollection().On(local);
            var a = manus.AddNew(); a.ManufacturerName = "Acme";
            var b = manus.AddNew(); b.ManufacturerName = "Bolt";
            var c = manus.AddNew(); c.ManufacturerName = "Crest";
            manus.Save();
            var conns = new ConnectorsCollection(local);
            var xlr = conns.AddNew(); xlr.Connector = "XLR";
            conns.Save();

            var sync = new wcSynchronizer();
            var all = wcSynchronizer.GlobalTablesToSynchronize.All;
            var first = sync.SynchronizeAll(local, remote, localConflicts, remoteConflicts, SyncDirection.Both, ConflictDirective.Default, all);
            Assert.True(sync.IsOK, string.Join("\n", first.Select(s => s.CollectionName)));
            // One stats entry for each table in All, 15 in total.
            Assert.Equal(15, first.Count);
            Assert.Equal(3, first.Single(s => s.CollectionName == "Manufacturers").RecordsAddedThere);
            Assert.Equal(3L, GlobalDb.Scalar(remote, "select count(*) from Manufacturers"));

            System.Threading.Thread.Sleep(1500); // Sync takes a change when ModifiedOn differs by more than a second
            var m = new ManufacturersCollection().On(local); m.LoadAll();
            m.Single(x => x.ManufacturerName == "Bolt").ManufacturerName = "Bolt Co";
            m.Single(x => x.ManufacturerName == "Crest").MarkAsDeleted();
            var d = m.AddNew(); d.ManufacturerName = "Dyna";
            m.Save();
            var r = new ConnectorsCollection(remote); r.LoadAll();
            r.AddNew().Connector = "BNC";
            r.Save();

            var stats = sync.SynchronizeAll(local, remote, localConflicts, remoteConflicts, SyncDirection.Both, ConflictDirective.Default, all);
            Assert.True(sync.IsOK, string.Join("\n", stats.Select(s => s.CollectionName)));
            var ms = stats.Single(s => s.CollectionName == "Manufacturers");
            // All of local's changes are counted as going There, and none come back Here.
            Assert.Equal(1, ms.RecordsAddedThere);
            Assert.Equal(1, ms.RecordsUpdatedThere);
            Assert.Equal(1, ms.RecordsDeletedThere);
            Assert.Equal(0, ms.RecordsAddedHere + ms.RecordsUpdatedHere + ms.RecordsDeletedHere);
            // The connector added on the remote arrives Here, giving local two connectors.
            Assert.Equal(1, stats.Single(s => s.CollectionName == "Connectors").RecordsAddedHere);

            var check = new ManufacturersCollection().On(GlobalDb.Connect(GlobalDb.FileOf(remote), "remote-read")); check.LoadAll();
            Assert.Equal(new[] { "Acme", "Bolt Co", "Dyna" }, check.Select(x => x.ManufacturerName).OrderBy(n => n));
            // Crest's delete reaches the remote as its tombstone.
            Assert.Equal(c.ManuGUID, (Guid)GlobalDb.Scalar(remote, "select DeletedPK from Manufacturers_tombstones"));
            Assert.Equal(2L, GlobalDb.Scalar(local, "select count(*) from Connectors"));
        }
    }
}
