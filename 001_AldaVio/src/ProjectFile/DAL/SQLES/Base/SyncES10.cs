using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;

namespace AldaVio.ProjectFile.DAL.SQLES.Base
{
    /// <summary>
    /// Synchronises two project databases table by table (every table of AldaVio.ProjectFile.DAL), by primary key:
    /// a row that only one side has is added to the other; a row that both have with different values is a conflict,
    /// left as it is on each side, and each side's version is put into the other side's conflicts database.
    /// </summary>
    public static class SyncES10
    {
        /// <summary>
        /// Returns one SyncStats per table, in ProjectTables order. Progress is reported before
        /// each table with its index, then once more as "Done" with the index equal to the count.
        /// Conflicting rows are never changed in local or remote.
        /// </summary>
        public static List<SyncStats> SyncDatabases(ESConnection local, ESConnection remote, ESConnection localConflicts, ESConnection remoteConflicts, DALSyncProgressHandler progress)
        {
            var stats = new List<SyncStats>();
            var tables = ProjectTables();
            for (int i = 0; i < tables.Count; i++)
            {
                IMetadata meta = tables[i];
                string table = meta.GetProviderMetadata("esDefault").Destination;
                progress?.Invoke(local, new DALProgressEventArgs(tables.Count, i, table));
                stats.Add(SyncTable(meta, table, local, remote, localConflicts, remoteConflicts));
            }
            progress?.Invoke(local, new DALProgressEventArgs(tables.Count, tables.Count, "Done"));
            return stats;
        }

        /// <summary>The metadata of every project table, in name order.</summary>
        public static List<IMetadata> ProjectTables()
        {
            // Every IMetadata type in the DAL namespace must expose a public static Meta(); a type
            // without one throws here. Sorting by Destination keeps the table order the same from
            // run to run.
            return typeof(SyncES10).Assembly.GetTypes()
                .Where(t => t.Namespace == "AldaVio.ProjectFile.DAL" && typeof(IMetadata).IsAssignableFrom(t))
                .Select(t => (IMetadata)t.GetMethod("Meta", BindingFlags.Public | BindingFlags.Static).Invoke(null, null))
                .OrderBy(m => m.GetProviderMetadata("esDefault").Destination)
                .ToList();
        }

        private static SyncStats SyncTable(IMetadata meta, string table, ESConnection local, ESConnection remote, ESConnection localConflicts, ESConnection remoteConflicts)
        {
            var watch = Stopwatch.StartNew();
            var columns = meta.Columns.Select(c => c.Name).ToList();
            var keys = meta.Columns.Where(c => c.IsInPrimaryKey).Select(c => c.Name).ToList();
            // Both sides are read fully into memory before anything is written, so the inserts
            // below never change these dictionaries.
            Dictionary<string, object[]> here = ReadRows(local, table, columns, keys);
            Dictionary<string, object[]> there = ReadRows(remote, table, columns, keys);
            var s = new SyncStats { CollectionName = table, SyncDirection = SyncDirection.Both };

            foreach (var row in here)
            {
                object[] other;
                if (!there.TryGetValue(row.Key, out other))
                {
                    Insert(remote, table, columns, row.Value);
                    s.RecordsAddedThere++;
                }
                else if (!SameValues(row.Value, other))
                {
                    // Each conflicts database receives the other side's version of the row.
                    Replace(localConflicts, table, columns, keys, other);
                    Replace(remoteConflicts, table, columns, keys, row.Value);
                    s.RecordsConflictingHere++;
                    s.RecordsConflictingThere++;
                }
            }
            // Rows that only the remote side has are copied into local.
            foreach (var row in there.Where(r => !here.ContainsKey(r.Key)))
            {
                Insert(local, table, columns, row.Value);
                s.RecordsAddedHere++;
            }
            // This is the local row count after the sync. For example, 10 local rows plus 3
            // remote-only rows gives 13.
            s.FinalRecordCount = here.Count + s.RecordsAddedHere;
            s.ElapsedTime = watch.Elapsed;
            return s;
        }

        private static Dictionary<string, object[]> ReadRows(ESConnection db, string table, List<string> columns, List<string> keys)
        {
            var rows = new Dictionary<string, object[]>();
            using (IDbCommand command = db.CreateCommand("SELECT " + string.Join(", ", columns.Select(Quote)) + " FROM " + Quote(table)))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var values = new object[columns.Count];
                    reader.GetValues(values);
                    rows[string.Join("\u0001", keys.Select(k => Convert.ToString(values[columns.IndexOf(k)])))] = values;
                }
            }
            return rows;
        }

        private static bool SameValues(object[] a, object[] b)
        {
            // Values are compared as text in column order. A Guid therefore equals its "D" text,
            // and null, DBNull and "" all compare equal.
            return a.Select(Convert.ToString).SequenceEqual(b.Select(Convert.ToString));
        }

        private static void Replace(ESConnection db, string table, List<string> columns, List<string> keys, object[] values)
        {
            // The delete by key before the insert leaves only the latest version of each row in
            // the conflicts database.
            using (IDbCommand command = db.CreateCommand("DELETE FROM " + Quote(table) + " WHERE " + string.Join(" AND ", keys.Select((k, i) => Quote(k) + " = @k" + i))))
            {
                for (int i = 0; i < keys.Count; i++) AddParameter(command, "@k" + i, values[columns.IndexOf(keys[i])]);
                command.ExecuteNonQuery();
            }
            Insert(db, table, columns, values);
        }

        private static void Insert(ESConnection db, string table, List<string> columns, object[] values)
        {
            // Parameters are named @p0 to @pN-1 by column position, so values must follow the
            // order of columns.
            using (IDbCommand command = db.CreateCommand("INSERT INTO " + Quote(table) + " (" + string.Join(", ", columns.Select(Quote)) + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")"))
            {
                for (int i = 0; i < columns.Count; i++) AddParameter(command, "@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter p = command.CreateParameter();
            p.ParameterName = name;
            // A null value is sent as DBNull.Value.
            p.Value = value is Guid ? ((Guid)value).ToString("D") : value ?? DBNull.Value; // Guids are kept as text
            command.Parameters.Add(p);
        }

        private static string Quote(string name)
        {
            // Identifiers are double-quoted, with embedded quotes doubled: my"tab becomes
            // "my""tab".
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
