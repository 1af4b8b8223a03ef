using System.Linq;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.ES.Common;
using AldaVio.HelperClasses;

namespace AldaVio.ProjectFile.DAL
{
	// What the program's data access (AldaVio.HelperClasses.DataAccess) asks of the project tables beyond their
	// generated members: each collection opens on a DBOptions' connection; the lock tables load their lock row.

	public partial class AccountInfoCollection
	{
		/// <summary>
		/// Chains to the connection constructor, which copies only the connection name. A null
		/// options throws NullReferenceException.
		/// </summary>
		public AccountInfoCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class BOMDetailCollection
	{
		public BOMDetailCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class CableConductorsCollection
	{
		public CableConductorsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class CableNoFormatDetailCollection
	{
		public CableNoFormatDetailCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class CableNoFormatMasterCollection
	{
		public CableNoFormatMasterCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class CablesCollection
	{
		public CablesCollection(DBOptions options)
			: this(options.Connection)
		{
		}

		/// <summary>The data access object that opened this collection (set by it; kept as object until that class is in the build).</summary>
		public object TheDataAccess { get; set; }

		/// <summary>True when rows were added, changed or deleted since the collection was loaded or saved.</summary>
		public bool IsChanged
		{
			// Evaluated on every read; nothing is cached on the collection.
			get { return CollectionSaving.IsChanged(this); }
		}

		/// <summary>Saves all changed rows in one transaction, reporting progress to the handler.</summary>
		public void FastSave(DALSyncProgressHandler progress)
		{
			CollectionSaving.FastSave(this, progress);
		}
	}

	public partial class ChasesCollection
	{
		public ChasesCollection(DBOptions options)
			: this(options.Connection)
		{
		}

		/// <summary>The data access object that opened this collection (set by it; kept as object until that class is in the build).</summary>
		public object TheDataAccess { get; set; }
	}

	public partial class CircuitsCollection
	{
		public CircuitsCollection(DBOptions options)
			: this(options.Connection)
		{
		}

		/// <summary>The data access object that opened this collection (set by it; kept as object until that class is in the build).</summary>
		public object TheDataAccess { get; set; }
	}

	public partial class DefaultDisplaySettingsCollection
	{
		public DefaultDisplaySettingsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class DiscrepancyReportCollection
	{
		public DiscrepancyReportCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class DrawingRevisionsCollection
	{
		public DrawingRevisionsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class DrawingsCollection
	{
		public DrawingsCollection(DBOptions options)
			: this(options.Connection)
		{
		}

		/// <summary>The data access object that opened this collection (set by it; kept as object until that class is in the build).</summary>
		public object TheDataAccess { get; set; }
	}

	public partial class GroupsCollection
	{
		public GroupsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class LocationsCollection
	{
		public LocationsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class NamedPathsCollection
	{
		/// <summary>
		/// options.Connection must be non-null, because the chained constructor reads its Name.
		/// </summary>
		public NamedPathsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class ProjectInfoCollection
	{
		public ProjectInfoCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class ProjectRevisionsCollection
	{
		public ProjectRevisionsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class ProjectSettingsCollection
	{
		public ProjectSettingsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class ProjectSignalTypesCollection
	{
		public ProjectSignalTypesCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class RelatedProjectsCollection
	{
		public RelatedProjectsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class RelatedProjectsSettingsCollection
	{
		public RelatedProjectsSettingsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class RulesCollection
	{
		public RulesCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class SalesMasterDataCollection
	{
		public SalesMasterDataCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class SalesRowDataCollection
	{
		public SalesRowDataCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class SettingsValueEnumsCollection
	{
		public SettingsValueEnumsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class SysNameFormatMasterCollection
	{
		public SysNameFormatMasterCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class SystemsCollection
	{
		public SystemsCollection(DBOptions options)
			: this(options.Connection)
		{
		}

		/// <summary>The data access object that opened this collection (set by it; kept as object until that class is in the build).</summary>
		public object TheDataAccess { get; set; }
	}

	public partial class TblProjectPrefsCollection
	{
		public TblProjectPrefsCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class TodoListCollection
	{
		public TodoListCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class WorkOrderCollection
	{
		public WorkOrderCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class WorkOrderDetailCollection
	{
		public WorkOrderDetailCollection(DBOptions options)
			: this(options.Connection)
		{
		}
	}

	public partial class LockCables
	{
		public LockCables(DBOptions options)
		{
			// Only the connection name is taken from options.
			this.es.Connection.Name = options.Connection.Name;
		}

		/// <summary>Loads the lock row of the table (its first row); false when there is none.</summary>
		public bool LoadAll()
		{
			// A fresh query each call, so no filter from an earlier load carries over.
			return this.Load(new LockCablesQuery());
		}
	}

	public partial class LockSys
	{
		public LockSys(DBOptions options)
		{
			this.es.Connection.Name = options.Connection.Name;
		}

		/// <summary>Loads the lock row of the table (its first row); false when there is none.</summary>
		public bool LoadAll()
		{
			return this.Load(new LockSysQuery());
		}

		/// <summary>
		/// True when a lock row is loaded. A lock is keyed by its Int64 ID: asking for that key type, or for
		/// none in particular (esSystemType.None), finds it.
		/// </summary>
		public bool IsLocked(esSystemType keyType)
		{
			// For example, IsLocked(esSystemType.Guid) returns false even when a lock row is
			// loaded.
			bool keyTypeMatches = keyType == esSystemType.None || keyType == esSystemType.Int64;
			// A row that is only added and not yet saved, or is marked deleted, does not count as
			// a lock, and neither does one without an ID.
			return keyTypeMatches && this.ID.HasValue && !this.es.IsAdded && !this.es.IsDeleted;
		}
	}

	public partial class SysNameFormatMaster
	{
		private SysNameFormatDetailCollection _SysNameFormatDetailCollection;

		/// <summary>The tokens of this system-name format (SysNameFormatDetail rows whose FKSysNameFormatMaster is this GUID), loaded on first use.</summary>
		public SysNameFormatDetailCollection SysNameFormatDetailCollection
		{
			get
			{
				// Built once. Later reads return the same collection even if GUID changes
				// afterwards.
				if (this._SysNameFormatDetailCollection == null)
				{
					this._SysNameFormatDetailCollection = new SysNameFormatDetailCollection();
					// The detail rows use the same connection name as this master.
					this._SysNameFormatDetailCollection.es.Connection.Name = this.es.Connection.Name;
					// Registered before the GUID check, so the foreign key entry exists even for a
					// master with no GUID yet.
					this._SysNameFormatDetailCollection.fks.Add(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatMaster, this.GUID);
					// Without a GUID nothing is loaded and the collection stays empty.
					if (this.GUID.HasValue)
					{
						this._SysNameFormatDetailCollection.Query.Where(this._SysNameFormatDetailCollection.Query.FKSysNameFormatMaster == this.GUID.Value);
						this._SysNameFormatDetailCollection.Query.Load();
					}
					this.SetPostSave("SysNameFormatDetailCollection", this._SysNameFormatDetailCollection);
				}
				return this._SysNameFormatDetailCollection;
			}
		}
	}
}
