using System.Linq;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The number sequences of the open project (its NextNumbers table): one row a sequence key, holding the
    /// last number given out under that key
    /// </summary>
    public class SysUIDDB
    {
        private readonly Workspace ws;

        public SysUIDDB(Workspace ws)
        {
            this.ws = ws;
        }

        /// <summary>
        /// The names of the columns a sequence is looked up by
        /// </summary>
        public class ColumnNames
        {
            public const string SeqUID = NextNumbersMetadata.ColumnNames.SeqUID;
        }

        /// <summary>
        /// Gives out the next number of the sequence (1 for a new one) and keeps it as its last
        /// </summary>
        public long GetNext(string seqKey)
        {
            NextNumbersCollection rows = this.Load(NextNumbersMetadata.ColumnNames.SeqUID, seqKey);
            NextNumbers row = rows.FirstOrDefault();
            // A key without a row gets one. A null LastNumber counts as 0, so a new sequence
            // starts at 1.
            if (row == null)
            {
                row = rows.AddNew();
                row.SeqUID = seqKey;
            }
            row.LastNumber = row.LastNumber.GetValueOrDefault() + 1;
            // Saved before returning, so the number is stored as given out before the caller uses
            // it.
            rows.Save();
            return row.LastNumber.Value;
        }

        /// <summary>
        /// Sets the last number of the sequences whose column holds the value
        /// </summary>
        public void UpdateWhere(string column, string value, long lastNumber)
        {
            // Every row holding the value is set. A value with no row changes nothing and creates
            // no row.
            NextNumbersCollection rows = this.Load(column, value);
            foreach (NextNumbers row in rows)
            {
                row.LastNumber = lastNumber;
            }
            rows.Save();
        }

        private NextNumbersCollection Load(string column, string value)
        {
            NextNumbersCollection rows = new NextNumbersCollection(this.ws.CurrentProjectConnection);
            // A string equality test; column must name a column of NextNumbers.
            rows.Query.Where(new esQueryItem(rows.Query, column, esSystemType.String) == value);
            rows.Query.Load();
            return rows;
        }
    }
}
