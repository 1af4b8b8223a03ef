using System;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using AldaVio.ES.Common;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Entity for one RevisionNo row that also records a tombstone when deleted through its
	/// collection.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[System.Runtime.Serialization.DataContract]
	[System.Runtime.Serialization.KnownType(typeof(RevisionNo))]
	[System.Xml.Serialization.XmlType("RevisionNo")]
	public class RevisionNo : esRevisionNo
	{
		public RevisionNo()
		{
		}

		///<summary>
		///Overridden to ensure that if the instance of this object is part of a collection, the collection registers the primary key in the Tombstone table when deleted
		///Because DeletedRows and DeletedColumns is hard coded in ES, the tombstone must be injected at this level in the class hierarchy, i.e. above esRevisionNo.
		///There are solid reasons we can't inject this below esRevisionNo instead of above it.
		///</summary>
		public override void MarkAsDeleted()
		{
			//Add the primary key to the tombstone you maintain for each collection in your classes inherited from BaseCollectionClass
			RevisionNoCollection parent = (RevisionNoCollection)this.GetCollection();
			// An entity outside any collection gets no tombstone here, only the base delete; the
			// static Delete methods write their own tombstone for that reason.
			if (parent != null)
			{
				// The tombstone is only queued; RevisionNoCollection.Save writes the tombstones
				// before it writes the rows.
				RevisionNoTombstones ts = parent.GetTombstonesCollection().AddNew();

				ts.DeletedDate = DateTime.Now;
				ts.DeletedPK = this.DbRevGUID;
				ts.Id = Guid.NewGuid();
				// Saved at the collection level. Don't call database at the Entity level.
			}
			// The key is copied into the tombstone before the base call marks the row deleted.
			base.MarkAsDeleted();
		}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			// Basically this ensures that
			// when we go to debug into the indexer, we can pop the data open
			get
			{
				return base.Debug;
			}
		}
		public override esEntity CreateInstance()
		{
			return new RevisionNo();
		}
		/// <summary>
		/// Delete a raw set of data directly by its primary key(s) without loading it.
		/// </summary>
		/// <param name="dbRevGUID">PK to Load</param>
		public static void Delete(System.Guid dbRevGUID)
		{
			RevisionNo tmp = new RevisionNo();
			tmp.DbRevGUID = dbRevGUID;
			// AcceptChanges makes the bare entity look like an existing unchanged row, so the
			// MarkAsDeleted and Save that follow issue a delete by key without loading it.
			tmp.AcceptChanges();
			tmp.MarkAsDeleted();
			tmp.Save();
			// The temporary entity has no collection, so MarkAsDeleted queued no tombstone; it is
			// saved separately here.
			RevisionNoTombstones tombstone = new RevisionNoTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = dbRevGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save();
		}
		/// <summary>
		/// Delete a raw set of data directly by its primary key(s) without loading it.
		/// </summary>
		/// <param name="dbRevGUID">PK to Delete</param>
		/// <param name="sqlAccessType">Override the es.SqlAccessType as a parameter.</param>
		public static void Delete(System.Guid dbRevGUID, esSqlAccessType sqlAccessType)
		{
			// Same steps as Delete(Guid), with the given access type used for both saves.
			RevisionNo tmp = new RevisionNo();
			tmp.DbRevGUID = dbRevGUID;
			tmp.AcceptChanges();
			tmp.MarkAsDeleted();
			tmp.Save(sqlAccessType);
			RevisionNoTombstones tombstone = new RevisionNoTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = dbRevGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save(sqlAccessType);
		}
		/// <summary>
		/// This is the implicit cast I use when porting an existing app using the old data layer from .net 1.1 to a WCF DataLayer.  This allows one line of code to be
		/// added to the data classes so that the Server functions in Visual Studio (Which will no longer return DataSets) do not not have to be manually 
		/// ported to .net 2.0
		/// </summary>
		/// <param name="entity"></param>
		public static implicit operator RevisionNoProxyStub(RevisionNo entity)
		{
			return new RevisionNoProxyStub(entity);
		}
	}
}
