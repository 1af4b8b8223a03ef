using System;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[KnownType(typeof(Kits))]
	[XmlType("Kits")]
	public partial class Kits : esKits
	{
		public Kits() 
		{
		}

		public override void MarkAsDeleted()
        {
            // When the entity sits in a KitsCollection, a tombstone is queued in that collection's
            // tombstones. It stays in memory until KitsCollection.Save writes the tombstones
            // before the rows.
            KitsCollection parentCollection = (KitsCollection)this.GetCollection();
            if (parentCollection != null)
            {
                KitsTombstones tombstones = parentCollection.GetTombstonesCollection().AddNew();
                tombstones.DeletedDate = System.DateTime.Now;
                tombstones.DeletedPK = this.KitsGUID;
                tombstones.Id = System.Guid.NewGuid();
            }
            base.MarkAsDeleted();
        }

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get 
			{ 
				return base.Debug;
			} 
		}

		override public esEntity CreateInstance()
		{
			return new Kits();
		}

		public static void Delete(System.Guid kitsGUID) 
		{
            // Builds a key-only entity; AcceptChanges makes it Unchanged so MarkAsDeleted can move
            // it to Deleted and Save issues a delete by key.
            Kits entity = new Kits { KitsGUID = kitsGUID };
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save();
            // This entity has no collection, so MarkAsDeleted queued no tombstone; one is written
            // here so Sync can later propagate the delete.
            KitsTombstones tombstone = new KitsTombstones();
            // Local time, matching the ModifiedOn stamps that Sync compares deletion dates
            // against.
            tombstone.DeletedDate = DateTime.Now;
            tombstone.DeletedPK = kitsGUID;
            tombstone.Id = Guid.NewGuid();
            tombstone.Save();
		}

        public static void Delete(System.Guid kitsGUID, esSqlAccessType sqlAccessType)
        {
            Kits entity = new Kits { KitsGUID = kitsGUID };
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save(sqlAccessType);
            KitsTombstones tombstone = new KitsTombstones();
            tombstone.DeletedDate = DateTime.Now;
            tombstone.DeletedPK = kitsGUID;
            tombstone.Id = Guid.NewGuid();
            tombstone.Save(sqlAccessType);
        }

		public static implicit operator KitsProxyStub(Kits entity)
		{
			return new KitsProxyStub(entity);
		}
	}
}
