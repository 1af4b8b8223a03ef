using System;
using System.ComponentModel;

namespace AldaVio.ES.Common
{
    /// <summary>What every data collection offers to bound controls.</summary>
    public interface ICollectionBaseCommon
    {
        event ListChangedEventHandler ListChanged;
        bool AllowDelete { get; set; }
        bool AllowEdit { get; set; }
        bool AllowNew { get; set; }
    }

    public delegate void DALSyncProgressHandler(object sender, DALProgressEventArgs e);

    /// <summary>Progress of a long data operation: step Current of Total, with a message.</summary>
    public class DALProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Current runs from 0 to Total. MinValue and MaxValue give a progress bar that range, for
        /// example 0 to 5.
        /// </summary>
        public DALProgressEventArgs(int total, int current, string message)
        {
            Total = total;
            Current = current;
            Message = message;
        }

        /// <summary>A message of a long operation; division marks the start of one of its parts.</summary>
        public DALProgressEventArgs(string message, bool division)
        {
            // Total and Current stay 0 here, so MaxValue is 0 and the range is empty.
            Message = message;
            Division = division;
        }

        public int Total { get; private set; }
        public int Current { get; private set; }
        public string Message { get; private set; }
        /// <summary>
        /// This is always 0, since a progress range starts at 0 and ends at Total.
        /// </summary>
        public int MinValue { get { return 0; } }
        public int MaxValue { get { return Total; } }

        /// <summary>True when the message starts a part of the operation.</summary>
        public bool Division { get; private set; }
    }

    /// <summary>What one collection's Sync did: "Here" is this collection's database, "There" the incoming one.</summary>
    public class SyncStats
    {
        public string CollectionName { get; set; }
        public int RecordsAddedHere { get; set; }
        public int RecordsAddedThere { get; set; }
        public int RecordsUpdatedHere { get; set; }
        public int RecordsUpdatedThere { get; set; }
        public int RecordsDeletedHere { get; set; }
        public int RecordsDeletedThere { get; set; }
        public int RecordsConflictingHere { get; set; }
        public int RecordsConflictingThere { get; set; }
        public int RecordsOrphanedHere { get; set; }
        public int RecordsOrphanedThere { get; set; }
        public SyncDirection SyncDirection { get; set; }
        public int FinalRecordCount { get; set; }
        public TimeSpan ElapsedTime { get; set; }
    }

    /// <summary>
    /// Which way a sync carries changes. Each collection's Sync names its one-way choices in its own words;
    /// the names of "both ways" are one value.
    /// </summary>
    public enum SyncDirection
    {
        /// <summary>
        /// All four names are 0 and compare equal, so a switch can hold only one of them, and
        /// ToString may show any of them.
        /// </summary>
        Both = 0, BiDirectional = Both, Bidirectional = Both, BothWays = Both,
        /// <summary>
        /// These values are numbered from 1 in order, so inserting a name renumbers every name
        /// after it and changes any stored number.
        /// </summary>
        FromThisToThat, FromThatToThis, ThisIsMain, ThatIsMain, Incoming, Outgoing, Here, There, HereToThere, ThereToHere,
        OneWayFromThisToThat, OneWayFromThatToThis, ReplaceHere, ReplaceThere, CurrentToIncoming, IncomingToCurrent,
        ThisCollection, ThatCollection, IncomingToThis, ThisToIncoming
    }

    /// <summary>What a sync does with conflicting rows; each collection's Sync names the choice that needs conflict tables in its own words.</summary>
    public enum ConflictDirective
    {
        /// <summary>
        /// Default is 0, the value of a field that was never set.
        /// </summary>
        Default, PromptUser, Ask, Conflictable, Here, PutInRedundantTable, AlwaysHere, KeepHereStoreInConflictingHereCollection, ThisWins, Ignore, LogConflicts
    }
}
