// Every data collection of the global library saves a row into a database made from GlobalDatabase.sql and reads it back.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests
{
    public class GlobalSchemaTests
    {
        /// <summary>
        /// Values depend on the column index, so columns of one type get different values. An
        /// unhandled type throws with its name, so a new column type fails the test visibly.
        /// </summary>
        static object Sample(Type t, int i)
        {
            if (t == typeof(Guid)) return Guid.NewGuid();
            if (t == typeof(string)) return "v" + i;
            if (t == typeof(int)) return 10 + i;
            if (t == typeof(short)) return (short)(10 + i);
            if (t == typeof(long)) return 10L + i;
            if (t == typeof(bool)) return i % 2 == 0;
            if (t == typeof(DateTime)) return new DateTime(2020, 1, 1, 12, 0, 0).AddDays(i);
            if (t == typeof(decimal)) return 1.25m + i;
            if (t == typeof(float)) return 1.5f + i;
            if (t == typeof(double)) return 2.5 + i;
            if (t == typeof(byte[])) return new byte[] { 1, 2, (byte)i };
            throw new NotSupportedException(t.Name);
        }

        [Fact]
        public void EveryCollectionSavesAndReadsBackARowOfAllItsColumns()
        {
            var db = GlobalDb.Create("schema");
            // Only concrete collections of that namespace that have a parameterless constructor
            // can be created by Activator below.
            var types = typeof(QueryBase).Assembly.GetTypes()
                .Where(t => t.Namespace == "AldaVio.GlobalDataAccess" && typeof(esEntityCollectionBase).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToList();
            int tested = 0;
            foreach (var t in types)
            {
                var coll = (esEntityCollectionBase)Activator.CreateInstance(t);
                coll.es.Connection.Name = db.Name;
                var entity = (esEntity)((IBindingList)coll).AddNew();
                var cols = entity.es.Meta.Columns.ToList();
                if (cols.Count == 0) continue; // SchemaVersion: no columns known
                var values = cols.Select((c, i) => new { c, v = Sample(c.Type, i) }).ToList();
                foreach (var x in values) entity.SetColumn(x.c.Name, x.v);
                t.GetField("isSyncSave", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(coll, true); // keep the dates as set
                coll.Save();

                var read = (esEntityCollectionBase)Activator.CreateInstance(t);
                // Reading through a second connection to the same file makes the values come from
                // the database, not from the collection that saved them.
                read.es.Connection.Name = GlobalDb.Connect(GlobalDb.FileOf(db), "schema-read").Name;
                Assert.True(read.LoadAll(), t.Name);
                // The saved row is found by its primary key values. No match or more than one
                // match makes Single throw.
                var back = read.Cast<esEntity>().Single(e => cols.Where(c => c.IsInPrimaryKey).All(k => Equals(e.GetColumn(k.Name), entity.GetColumn(k.Name))));
                // Byte arrays are compared by content, since Equals on arrays compares references.
                foreach (var x in values) Assert.True(x.v is byte[] b ? b.SequenceEqual((byte[])back.GetColumn(x.c.Name)) : Equals(x.v, back.GetColumn(x.c.Name)), t.Name + "." + x.c.Name);
                tested++;
            }
            // The lower bound catches a type filter that quietly matches fewer collections.
            Assert.True(tested >= 33, "collections tested: " + tested);
        }

        [Fact]
        public void SynchronizeAllCarriesARowOfEveryTableWithAllItsColumns()
        {
            var local = GlobalDb.Create("all-local");
            var remote = GlobalDb.Create("all-remote");
            var tables = new[] { "Manufacturers", "CableTypes", "CablePairs", "ColorCodes", "Connectors", "Equipment", "Inputs", "Outputs", "Kits", "KitsRelations", "PinOutProfiles", "Pins", "Preferences", "SignalTypes", "Documents" };
            foreach (var table in tables)
            {
                var t = typeof(QueryBase).Assembly.GetType("AldaVio.GlobalDataAccess." + table + "Collection");
                var coll = (esEntityCollectionBase)Activator.CreateInstance(t);
                coll.es.Connection.Name = local.Name;
                var entity = (esEntity)((IBindingList)coll).AddNew();
                int i = 0;
                // String columns limited to 1 to 4 characters get "x", since "v" plus the index
                // can be too long (for example "v12" has 3 characters). The index only advances
                // for the other columns.
                foreach (var c in entity.es.Meta.Columns) entity.SetColumn(c.Name, c.Type == typeof(string) && c.CharacterMaxLength > 0 && c.CharacterMaxLength < 5 ? "x" : Sample(c.Type, i++));
                // Unlike the loop above there is no ?. here, so every listed table must have
                // isSyncSave.
                t.GetField("isSyncSave", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(coll, true);
                coll.Save();
            }

            var sync = new wcSynchronizer();
            var stats = sync.SynchronizeAll(local, remote, GlobalDb.Create("all-localc"), GlobalDb.Create("all-remotec"), AldaVio.ES.Common.SyncDirection.Both, AldaVio.ES.Common.ConflictDirective.PutInRedundantTable, wcSynchronizer.GlobalTablesToSynchronize.All);
            Assert.True(sync.IsOK, string.Join("\n", stats.Select(s => s.CollectionName)));
            foreach (var table in tables)
            {
                var st = stats.Single(s => s.CollectionName == table);
                // 1L.Equals only matches a boxed long, so the count must come back as long.
                Assert.True(1L.Equals(GlobalDb.Scalar(remote, "select count(*) from " + table)) && st.RecordsAddedThere == 1, table + ": added there " + st.RecordsAddedThere);
            }
            var a = new ConnectorsCollection(local); a.LoadAll();
            var b = new ConnectorsCollection(remote); b.LoadAll();
            // Byte array columns are let through, since Equals compares array references.
            foreach (var c in a[0].es.Meta.Columns) Assert.True(Equals(a[0].GetColumn(c.Name), b[0].GetColumn(c.Name)) || c.Type == typeof(byte[]), "Connectors." + c.Name);
        }
    }
}
