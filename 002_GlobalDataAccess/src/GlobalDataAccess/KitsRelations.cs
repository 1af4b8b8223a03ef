using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;


namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[KnownType(typeof(KitsRelations))]
	[XmlType("KitsRelations")]
	public class KitsRelations : esKitsRelations
	{
		public KitsRelations()
        {
        }

        /// <summary>
        /// A tombstone is queued only when the entity belongs to a collection. It is added to that
        /// collection's tombstone set before the base deletion runs.
        /// </summary>
        public override void MarkAsDeleted()
        {
            KitsRelationsCollection collection = (KitsRelationsCollection)this.GetCollection();
            if (collection != null)
            {
                KitsRelationsTombstones tombstone = collection.GetTombstonesCollection().AddNew();
                // The deletion time is local time, not UTC.
                tombstone.DeletedDate = DateTime.Now;
                tombstone.DeletedPK = this.KitRelationGUID;
                // Each tombstone gets its own new Id, while DeletedPK holds the deleted row's key.
                tombstone.Id = Guid.NewGuid();
            }
            base.MarkAsDeleted();
        }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override EntitySpaces.Core.esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
			


		
		public override esEntity CreateInstance()
		{
		   return new KitsRelations();
		}
		
		public static void Delete(Guid kitRelationGUID)
		{
		    KitsRelations _entity = new KitsRelations()
                {
                    KitRelationGUID = kitRelationGUID
                };
	
		    // AcceptChanges makes the key-only entity count as an existing row, so Save deletes by
		    // key instead of inserting.
		    _entity.AcceptChanges();
            _entity.MarkAsDeleted();
            
			_entity.Save();
		}
		
		public static void Delete(Guid kitRelationGUID, esSqlAccessType sqlAccessType)
		{
		    KitsRelations _entity = new KitsRelations()
                {
                    KitRelationGUID = kitRelationGUID
                };
            _entity.AcceptChanges();
	
		    _entity.MarkAsDeleted();
			// Same steps as the overload above, but the save uses the given access type.
			_entity.Save(sqlAccessType);
		}

		#region Explicit Operators

		public static implicit operator KitsRelationsProxyStub(KitsRelations entity)
		{
			return new KitsRelationsProxyStub(entity);
		}
		#endregion
	}
}
