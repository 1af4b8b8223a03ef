using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Serializable Class for create a Xml Version of an EquipmentCollection
    /// </summary>
    [Serializable]
    [XmlType("EquipmentCollectionProxyStub")]
    public class EquipmentCollectionProxyStub
    {
        /// <summary>
        /// Excluded from both binary and XML serialization, so after deserializing it is null and
        /// GetCollection rebuilds it from Collection.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private EquipmentCollection _coll;

        /// <summary>
        /// A public field, so XmlSerializer writes and reads it.
        /// </summary>
        public List<EquipmentProxyStub> Collection = new List<EquipmentProxyStub>();

        /// <summary>
        /// DO NOT USE
        /// For Serialization Only
        ///</summary>		
        protected EquipmentCollectionProxyStub()
        {
        }

        /// <summary>
        /// Collection that include all the DataRows including Deletions as Xml.
        ///</summary>		
        public EquipmentCollectionProxyStub(esEntityCollection<Equipment> coll) :
            this(coll, false, false)
        {
        }

        /// <summary>
        /// Collection only include rows that are Added, Edited or Deleted
        /// Use if you only want to include Dirty Rows as Xml.
        ///</summary>		
        public EquipmentCollectionProxyStub(esEntityCollection<Equipment> coll, bool dirtyRowsOnly) :
            this(coll, dirtyRowsOnly, false)
        {
        }

        /// <summary>
        /// Force implicit conversion from EquipmentCollectionProxyStub to an EquipmentCollection
        ///</summary>		
        public static implicit operator EquipmentCollection(EquipmentCollectionProxyStub proxyStubCollection)
        {
            return proxyStubCollection.GetCollection();
        }

        /// <summary>
        /// GetEntityType
        ///</summary>		
        public Type GetEntityType()
        {
            return typeof(Equipment);
        }

        /// <summary>
        /// Constructor that is useful when you only want to Serialize Specific Columns
        /// </summary>		
        public EquipmentCollectionProxyStub(esEntityCollection<Equipment> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
        {
            foreach (Equipment entity in coll)
            {
                // There is no default branch, so rows in any other state are skipped here. Deleted
                // rows are picked up from DeletedEntities below.
                switch (entity.RowState)
                {
                    case EntitySpaces.Interfaces.esDataRowState.Added:
                    case EntitySpaces.Interfaces.esDataRowState.Modified:
                        this.Collection.Add(new EquipmentProxyStub(entity, dirtyColumnsOnly));
                        break;
                    case EntitySpaces.Interfaces.esDataRowState.Unchanged:
                        // Unchanged rows are clean, so they are left out when only dirty rows are
                        // wanted.
                        if (!dirtyRowsOnly)
                        {
                            this.Collection.Add(new EquipmentProxyStub(entity, dirtyColumnsOnly));
                        }
                        break;
                }

            }

            // Lets check if any were deleted, but not loaded
            // before the DataObject sent it to us.
            if (coll.es.DeletedEntities != null)
            {
                // Deleted entities are added whatever dirtyRowsOnly is, so deletions always travel
                // with the stub.
                foreach (Equipment entity in coll.es.DeletedEntities)
                {
                    this.Collection.Add(new EquipmentProxyStub(entity, dirtyColumnsOnly));
                }
            }
        }

        /// <summary>
        /// GetCollection
        ///</summary>		
        public EquipmentCollection GetCollection()
        {
            // Built on first call and cached, so later changes to Collection do not reach a
            // collection that was already returned.
            if (this._coll == null)
            {
                this._coll = new EquipmentCollection();

                foreach (EquipmentProxyStub entityProxy in this.Collection)
                {
                    this._coll.AttachEntity(entityProxy.Entity);
                }
            }

            return this._coll;

        }
    }
}
