namespace AldaVio.GlobalDataAccess
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    using EntitySpaces.DynamicQuery;


    [Serializable]
	[DebuggerDisplay("Data = {Debug}")]
    [DataContract]
    [KnownType(typeof(CablePairs))]
	[XmlType("CablePairs")]	
	public partial class CablePairs : esCablePairs
	{

		public CablePairs()
		{
		}
		
		/// <summary>
		/// Before the base deletion, adds a tombstone holding the deleted PairGUID to the owning
		/// collection's tombstones. An entity that is not in a collection gets no tombstone.
		/// </summary>
		public override void MarkAsDeleted()
		{
            // The explicit cast throws InvalidCastException if the owning collection is not a
            // CablePairsCollection.
            CablePairsCollection coll = (CablePairsCollection)this.GetCollection();
            if(coll != null)
            {

                var tombStone = coll.GetTombstonesCollection().AddNew();
                tombStone.DeletedDate = DateTime.Now;
                tombStone.DeletedPK = this.PairGUID;
                tombStone.Id = System.Guid.NewGuid();
            }
            base.MarkAsDeleted();
        }

//        Custom Non Generated Properties For The Class

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        protected override EntitySpaces.Core.esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}
		
		
//        Public Implementations for the following Abstract Methods

        public override EntitySpaces.Core.esEntity CreateInstance()
        {
            return new CablePairs();
		}
		
//        static Methods

		public static void Delete(Guid pairGUID)
		{
			CablePairs entity = new CablePairs();
			entity.PairGUID = pairGUID;
			
            // Marks the key-only entity as an existing, unchanged row, so MarkAsDeleted leads to a
            // delete by PairGUID rather than discarding an unsaved new row.
            entity.AcceptChanges();
			
			// This entity has no collection, so no tombstone is written here.
			entity.MarkAsDeleted();
			entity.Save();
		}
		
		public static void Delete(Guid pairGUID, esSqlAccessType sqlAccessType)
		{
			CablePairs entity = new CablePairs();
			entity.PairGUID = pairGUID;

            entity.AcceptChanges();
			
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}
		

//        Static Cast Operators

		public static implicit operator CablePairsProxyStub(CablePairs entity)
		{
			return new CablePairsProxyStub(entity);
		}

        [XmlIgnore]
        public CableTypes UpToCableTypesByFKCableType
        {
            get
            {
                // With lazy loading disabled, this returns null even when FKCableType is set.
                if (this.es.IsLazyLoadDisabled) return null;

                // Loads at most once and reuses the cached parent. A null FKCableType yields null.
                if (this._UpToCableTypesByFKCableType == null && this.FKCableType != null)
                {
                    this._UpToCableTypesByFKCableType = new CableTypes();
                    // Uses the same connection name, so the lookup reads the same database as this
                    // row.
                    this._UpToCableTypesByFKCableType.es.Connection.Name = this.es.Connection.Name;
                    // Registers the parent for pre-save, so it is saved first and ApplyPreSaveKeys
                    // can copy its key.
                    this.SetPreSave("UpToCableTypesByFKCableType", this._UpToCableTypesByFKCableType);
                    this._UpToCableTypesByFKCableType.Query.Where(this._UpToCableTypesByFKCableType.Query.CableTypeGUID == this.FKCableType);
                    this._UpToCableTypesByFKCableType.Query.Load();
                }

                return this._UpToCableTypesByFKCableType;
            }
            set
            {
                // Drops any earlier registration before binding the new parent or clearing it.
                this.RemovePreSave("UpToCableTypesByFKCableType");

                if (value == null)
                {
                    this.FKCableType = null;
                    this._UpToCableTypesByFKCableType = null;
                }
                else
                {
                    this.FKCableType = value.CableTypeGUID;
                    this._UpToCableTypesByFKCableType = value;
                    this.SetPreSave("UpToCableTypesByFKCableType", this._UpToCableTypesByFKCableType);
                }
            }
        }

        /// <summary>
        /// Copies the parent's key after the parent is pre-saved, since the key may only be set
        /// during that save. Deleted rows are skipped.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            if (!this.es.IsDeleted && this._UpToCableTypesByFKCableType != null)
            {
                this.FKCableType = this._UpToCableTypesByFKCableType.CableTypeGUID;
            }
        }

        public override string ToString()
        {
            return string.Format("Pair Number: {0} - Color Code {1}", this.PairNumber, this.PairColorCode);
        }
	}
}
