using System;
using System.Collections.Generic;

using AldaVio.ES.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.DebuggerVisualizer;
using EntitySpaces.Core;

using System.Net.NetworkInformation;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
    ///<summary>
    /// this is a very generic class used to synchronize the db with its co-located db and create a report for it
    ///
    ///All memeber functions work directly with the database
    ///</summary> 
    public class wcSynchronizer
	{
		/// <summary>
		/// Flags are combined with '|' to choose collections. For example CableTypesCollection |
		/// EquipmentCollection (2 | 32 = 34) syncs those two and marks the other thirteen as
		/// skipped; Inputs and Outputs then take their ordinary "skipped" entries because Equipment
		/// succeeded.
		/// </summary>
		[Flags]
		public enum GlobalTablesToSynchronize
		{
			None = 0,
			ManufacturersCollection = 1,
			CableTypesCollection = 2,
			CablePairsCollection = 4,
			ColorCodesCollection = 8,
			ConnectorsCollection = 16,
			EquipmentCollection = 32,
			InputsCollection = 64,
			OutputsCollection = 128,
			KitsCollection = 256,
			KitsRelationsCollection = 512,
			PinOutProfilesCollection = 1024,
			PinsCollection = 2048,
			PreferencesCollection = 4096,
			SignalTypesCollection=8192,
            DocumentsCollection = 16384,
			/// <summary>
			/// All is its own bit (2^15), not the union of the other flags. Each section tests for
			/// its own bit or for this bit, so any value containing All syncs every collection
			/// whatever else is set, and None (0) syncs nothing.
			/// </summary>
			All=32768
        }
		/// <summary>
		/// Raised once per attempted collection, before that collection connects.
		/// </summary>
		public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgressGross;
        /// <summary>
        /// Carries row-level progress forwarded from each collection and the final "Done" event.
        /// </summary>
        public event AldaVio.ES.Common.DALSyncProgressHandler SyncProgressFine;

        /// <summary>
        /// Syncs every collection by passing All.
        /// </summary>
        public List<SyncStats> SynchronizeAll(esConnectionElement LocalDbConnection, esConnectionElement RemoteDbConnection, esConnectionElement LocalConflictsDbConnection, esConnectionElement RemoteConflictsDbConnection, SyncDirection dir, ConflictDirective confDir)
		{
			return SynchronizeAll(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection, dir, confDir, GlobalTablesToSynchronize.All);
        }

		/// <summary>
		/// Holds the outcome of the last SynchronizeAll call; see where it is reset.
		/// </summary>
		public bool IsOK { get; set; }
		
		public List<SyncStats> SynchronizeAll(esConnectionElement LocalDbConnection, esConnectionElement RemoteDbConnection, esConnectionElement LocalConflictsDbConnection, esConnectionElement RemoteConflictsDbConnection, SyncDirection dir, ConflictDirective confDir, GlobalTablesToSynchronize tablesEnum)
        {
            // Every call adds exactly one entry per collection, fifteen in all, in the fixed order
            // of the blocks below, whether the collection synced, failed or was skipped. Failure
            // and skip entries are fresh SyncStats with only CollectionName set.
            List<SyncStats> stats = new List<SyncStats>();
            SyncStats s = null;

            int currentSyncto = 0;
            // Matches the fifteen collection flags and is used as the total in every gross
            // progress event. Skipped collections do not advance currentSyncto, so with a partial
            // selection the reported position stops short of this total.
            int numberOfCollectionsToSync = 15;
            
            // Reset on every call, so IsOK reflects only the most recent SynchronizeAll. It turns
            // false when any attempted collection throws; skipping never changes it.
            IsOK = true;

            // Only the two main connections are checked. The conflict connections are handed to
            // Connect as given. These throws leave the method before any stats are built and
            // before any progress event is raised.
            if (LocalDbConnection == null)
            {
                throw new NullReferenceException("Local Database Connection is Null");
            }
            if (RemoteDbConnection == null)
            {
                throw new NullReferenceException("Remote Database Connection is Null");
            }

            // One group variable is reused by every section; each section builds a new
            // DALCollectionGroup and connects it before use.
            DALCollectionGroup dcg = null;

            bool importantToContinue;
            


            // ManufacturersCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.ManufacturersCollection) == GlobalTablesToSynchronize.ManufacturersCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                // Each collection has its own try, so a failure is recorded in stats and the loop
                // moves on to the next collection instead of aborting the whole run.
                try
                {

                    if (SyncProgressGross != null)
                    {
                        // The post-increment passes the value before counting, so the first
                        // collection reports 0 of 15 and the fifteenth reports 14. An exception
                        // thrown by a subscriber lands in the catch below and is recorded as a
                        // failure of this collection.
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing ManufacturersCollection"));                                               
                    }

                    dcg = new DALCollectionGroup(new ManufacturersCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    // A cast that does not match the collection type raises InvalidCastException,
                    // which the catch records like any other failure.
                    ManufacturersCollection local = (ManufacturersCollection)dcg.LocalColl;
                    // Subscribed after Connect and before Sync so the row-level progress raised
                    // during Sync reaches SyncProgressFine listeners. A fresh collection group is
                    // created for every collection, so each handler is attached to a new local
                    // collection.
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((ManufacturersCollection)dcg.RemoteColl, dir, confDir, (ManufacturersCollection)dcg.LocalConflictColl, (ManufacturersCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    // The exception message is folded into CollectionName, since this entry is the
                    // only report of the failure the caller receives.
                    s.CollectionName = "ManufacturersCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "ManufacturersCollection skipped";
                stats.Add(s);
            }

            // CableTypesCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.CableTypesCollection) == GlobalTablesToSynchronize.CableTypesCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing CableTypesCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new CableTypesCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    CableTypesCollection local = (CableTypesCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((CableTypesCollection)dcg.RemoteColl, dir, confDir, (CableTypesCollection)dcg.LocalConflictColl, (CableTypesCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "CableTypesCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "CableTypesCollection skipped";
                stats.Add(s);
            }

            // CablePairsCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.CablePairsCollection) == GlobalTablesToSynchronize.CablePairsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing CablePairsCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new CablePairsCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    CablePairsCollection local = (CablePairsCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((CablePairsCollection)dcg.RemoteColl, dir, confDir, (CablePairsCollection)dcg.LocalConflictColl, (CablePairsCollection)dcg.RemoteConflictColl);

                    dcg = null;

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "CablePairsCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "CablePairsCollection skipped";
                stats.Add(s);
            }
            // ColorCodesCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.ColorCodesCollection) == GlobalTablesToSynchronize.ColorCodesCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing ColorCodesCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new ColorCodesCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    ColorCodesCollection local = (ColorCodesCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((ColorCodesCollection)dcg.RemoteColl, dir, confDir, (ColorCodesCollection)dcg.LocalConflictColl, (ColorCodesCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "ColorCodesCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "ColorCodesCollection skipped";
                stats.Add(s);
            }
            // ConnectorsCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.ConnectorsCollection) == GlobalTablesToSynchronize.ConnectorsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing ConnectorsCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new ConnectorsCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    ConnectorsCollection local = (ConnectorsCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((ConnectorsCollection)dcg.RemoteColl, dir, confDir, (ConnectorsCollection)dcg.LocalConflictColl, (ConnectorsCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "ConnectorsCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "ConnectorsCollection skipped";
                stats.Add(s);
            }

            // Reset here so that only the Equipment block below can turn it true; its value from
            // nothing earlier carries into the Inputs and Outputs decision.
            importantToContinue = false;


            // EquipmentCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.EquipmentCollection) == GlobalTablesToSynchronize.EquipmentCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing EquipmentCollection"));                        
                    }


                    dcg = new DALCollectionGroup(new EquipmentCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    EquipmentCollection local = (EquipmentCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((EquipmentCollection)dcg.RemoteColl, dir, confDir, (EquipmentCollection)dcg.LocalConflictColl, (EquipmentCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                    // Set only after Sync returned and its stats were stored, so an exception
                    // anywhere in the Equipment block leaves this false.
                    importantToContinue = true;
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "EquipmentCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                    
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "EquipmentCollection skipped";
                stats.Add(s);
            }

            // Inputs and Outputs run only when Equipment was synced in this same call without
            // throwing. If Equipment was left out of tablesEnum, or its sync threw, both are
            // skipped with the "failure in the equipment collection" entry, even if their own
            // flags are set. Selecting Inputs or Outputs therefore needs Equipment selected too.
            if (importantToContinue)
            {
                // InputsCollection 
                if ((tablesEnum & GlobalTablesToSynchronize.InputsCollection) == GlobalTablesToSynchronize.InputsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
                {
                    try
                    {

                        if (SyncProgressGross != null)
                        {
                            SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing InputsCollection"));                            
                        }

                        dcg = new DALCollectionGroup(new InputsCollection());
                        dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                        InputsCollection local = (InputsCollection)dcg.LocalColl;
                        local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                        s = local.Sync((InputsCollection)dcg.RemoteColl, dir, confDir, (InputsCollection)dcg.LocalConflictColl, (InputsCollection)dcg.RemoteConflictColl);

                        stats.Add(s);
                    }
                    catch (Exception ex)
                    {
                        s = new SyncStats();
                        s.CollectionName = "InputsCollection FAILED with message: " + ex.Message;
                        stats.Add(s);
                        IsOK = false;
                    }
                }
                else
                {
                    s = new SyncStats();
                    s.CollectionName = "InputsCollection skipped";
                    stats.Add(s);
                }
                // OutputsCollection 
                if ((tablesEnum & GlobalTablesToSynchronize.OutputsCollection) == GlobalTablesToSynchronize.OutputsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
                {
                    try
                    {

                        if (SyncProgressGross != null)
                        {
                            SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing OutputsCollection"));                            
                        }

                        dcg = new DALCollectionGroup(new OutputsCollection());
                        dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                        OutputsCollection local = (OutputsCollection)dcg.LocalColl;
                        local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                        s = local.Sync((OutputsCollection)dcg.RemoteColl, dir, confDir, (OutputsCollection)dcg.LocalConflictColl, (OutputsCollection)dcg.RemoteConflictColl);

                        stats.Add(s);

                        
                    }
                    catch (Exception ex)
                    {
                        s = new SyncStats();
                        s.CollectionName = "OutputsCollection FAILED with message: " + ex.Message;
                        stats.Add(s);
                        IsOK = false;
                    }
                }
                else
                {
                    s = new SyncStats();
                    s.CollectionName = "OutputsCollection skipped";
                    stats.Add(s);
                }
            }
            else
            {
                s = new SyncStats();
                // Both dependent collections still get an entry here, keeping the returned list at
                // fifteen entries.
                s.CollectionName = "InputsCollection skipped due to a failure in the equipment collection";
                stats.Add(s);

                s = new SyncStats();
                s.CollectionName = "OutputsCollection skipped due to a failure in the equipment collection";
                stats.Add(s);
            }
            // KitsCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.KitsCollection) == GlobalTablesToSynchronize.KitsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing KitsCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new KitsCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    KitsCollection local = (KitsCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((KitsCollection)dcg.RemoteColl, dir, confDir, (KitsCollection)dcg.LocalConflictColl, (KitsCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "KitsCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "KitsCollection skipped";
                stats.Add(s);
            }
            // KitsRelationsCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.KitsRelationsCollection) == GlobalTablesToSynchronize.KitsRelationsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                                                            if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing KitsRelationsCollection"));
                        
                    }

                    dcg = new DALCollectionGroup(new KitsRelationsCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    KitsRelationsCollection local = (KitsRelationsCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((KitsRelationsCollection)dcg.RemoteColl, dir, confDir, (KitsRelationsCollection)dcg.LocalConflictColl, (KitsRelationsCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "KitsRelationsCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "KitsRelationsCollection skipped";
                stats.Add(s);
            }
            // PinOutProfilesCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.PinOutProfilesCollection) == GlobalTablesToSynchronize.PinOutProfilesCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {
                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing PinOutProfilesCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new PinOutProfilesCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    PinOutProfilesCollection local = (PinOutProfilesCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((PinOutProfilesCollection)dcg.RemoteColl, dir, confDir, (PinOutProfilesCollection)dcg.LocalConflictColl, (PinOutProfilesCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "PinOutProfilesCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "PinOutProfilesCollection skipped";
                stats.Add(s);
            }
            // PinsCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.PinsCollection) == GlobalTablesToSynchronize.PinsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing PinsCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new PinsCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    PinsCollection local = (PinsCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((PinsCollection)dcg.RemoteColl, dir, confDir, (PinsCollection)dcg.LocalConflictColl, (PinsCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "PinsCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "PinsCollection skipped";
                stats.Add(s);
            }
            // PreferencesCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.PreferencesCollection) == GlobalTablesToSynchronize.PreferencesCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing PreferencesCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new PreferencesCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    PreferencesCollection local = (PreferencesCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((PreferencesCollection)dcg.RemoteColl, dir, confDir, (PreferencesCollection)dcg.LocalConflictColl, (PreferencesCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "PreferencesCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "PreferencesCollection skipped";
                stats.Add(s);
            }
            // SignalTypesCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.SignalTypesCollection) == GlobalTablesToSynchronize.SignalTypesCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing SignalTypesCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new SignalTypesCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    SignalTypesCollection local = (SignalTypesCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((SignalTypesCollection)dcg.RemoteColl, dir, confDir, (SignalTypesCollection)dcg.LocalConflictColl, (SignalTypesCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "SignalTypesCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "SignalTypesCollection skipped";
                stats.Add(s);
            }
            // DocumentsCollection 
            if ((tablesEnum & GlobalTablesToSynchronize.DocumentsCollection) == GlobalTablesToSynchronize.DocumentsCollection || (tablesEnum & GlobalTablesToSynchronize.All) == GlobalTablesToSynchronize.All)
            {
                try
                {

                    if (SyncProgressGross != null)
                    {
                        SyncProgressGross(this, new DALProgressEventArgs(numberOfCollectionsToSync, currentSyncto++, "Syncing DocumentsCollection"));                        
                    }

                    dcg = new DALCollectionGroup(new DocumentsCollection());
                    dcg.Connect(LocalDbConnection, RemoteDbConnection, LocalConflictsDbConnection, RemoteConflictsDbConnection);

                    DocumentsCollection local = (DocumentsCollection)dcg.LocalColl;
                    local.SyncProgress += new DALSyncProgressHandler(SyncProgress);
                    s = local.Sync((DocumentsCollection)dcg.RemoteColl, dir, confDir, (DocumentsCollection)dcg.LocalConflictColl, (DocumentsCollection)dcg.RemoteConflictColl);

                    stats.Add(s);
                }
                catch (Exception ex)
                {
                    s = new SyncStats();
                    s.CollectionName = "DocumentsCollection FAILED with message: " + ex.Message;
                    stats.Add(s);
                    IsOK = false;
                }
            }
            else
            {
                s = new SyncStats();
                s.CollectionName = "DocumentsCollection skipped";
                stats.Add(s);
            }       

            // Raised on the fine channel, not the gross one, with fixed arguments that do not
            // depend on how many collections ran or failed. It is raised even when every
            // collection was skipped.
            if (SyncProgressFine != null)
            {
                SyncProgressFine(this, new DALProgressEventArgs(10, 0, "Done"));                
            }

            return stats;
        }

        /// <summary>
        /// Forwards the original sender, so fine listeners receive the collection that raised the
        /// progress rather than this synchronizer.
        /// </summary>
        void SyncProgress(object sender, DALProgressEventArgs e)
        {
            if (SyncProgressFine != null)
            {
                SyncProgressFine(sender, e);                
            }
        }
        
	}
}
