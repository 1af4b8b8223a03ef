using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContractAttribute]
	[KnownType(typeof(SignalTypes))]
	[XmlType("SignalTypes")]
	public partial class SignalTypes : esSignalTypes
	{
		public SignalTypes()
		{			
		}
		#region Tombstoning
		/// <summary>
		/// Overriden to handle tombstoning
		/// </summary>
		public override void MarkAsDeleted()
		{
			// A tombstone is queued only when the row belongs to a collection, and it is saved
			// with that collection's tombstones on the next Save. A standalone row is marked
			// deleted without one.
			SignalTypesCollection thisCollection = (SignalTypesCollection)this.GetCollection();
			if (thisCollection != null)
			{
				SignalTypesTombstones tombstone = thisCollection.GetTombstonesCollection().AddNew();
				// Local time, the same clock Save uses for ModifiedOn, which Sync compares against
				// this date.
				tombstone.DeletedDate = DateTime.Now;
				tombstone.DeletedPK = this.SigGUID;
				tombstone.Id = Guid.NewGuid();

			}
			base.MarkAsDeleted();
		}
		#endregion
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new SignalTypes();
		}

		public static void Delete(System.Guid sigGUID)
		{
			// Deletes by key without loading the row. AcceptChanges makes the new row look already
			// stored, so MarkAsDeleted followed by Save issues a delete rather than an insert.
			SignalTypes entity = new SignalTypes();
			entity.SigGUID = sigGUID;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
			// This row has no collection, so MarkAsDeleted queued no tombstone. One is written
			// here so Sync sees the deletion.
			SignalTypesTombstones tombstone = new SignalTypesTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = sigGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save();

		}

		public static void Delete(System.Guid sigGUID, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
		{
			SignalTypes entity = new SignalTypes();
			entity.SigGUID = sigGUID;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
			SignalTypesTombstones tombstone = new SignalTypesTombstones();
			tombstone.DeletedDate = DateTime.Now;
			tombstone.DeletedPK = sigGUID;
			tombstone.Id = Guid.NewGuid();
			tombstone.Save(sqlAccessType);

		}

		public static implicit operator SignalTypesProxyStub(SignalTypes entity)
		{
			return new SignalTypesProxyStub(entity);
		}
		private string tagString;
		public string TagString
		{
			get
			{
				return this.tagString;
			}
			set
			{

				this.tagString = value;
			}
		}
		private bool isSelected;
		public bool IsSelected
		{
			get
			{

				return this.isSelected;
			}
			set
			{
				this.isSelected = value;
			}
		}
		private int order;
		public int Order
		{
			get
			{
				return this.order;
			}
			set
			{
				this.order = value;
			}
		}
		#region Additional Binding Properties
		/// <summary>
		/// Exposes IsSelected, Order and TagString to data binding alongside the table columns.
		/// These values are not stored.
		/// </summary>
		protected override List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			return new List<esPropertyDescriptor>()
			{
				new esPropertyDescriptor(this, "IsSelected", typeof(bool))
				, new esPropertyDescriptor(this, "Order", typeof(int))				
				, new esPropertyDescriptor(this, "TagString", typeof(System.String))				
			};
		}
        #endregion
        #region Custom Methods
        public override string ToString()
        {
            if(string.IsNullOrEmpty(this.Type))
            {
                // Shown in place of a blank Type, so the missing value is visible wherever the row
                // appears as text.
                return "Error please enter a SignalType";
            }
            return this.Type;
        }

        /// <summary>
        /// Equality depends only on an exact, case-sensitive Type match, not on the key.
        /// GetHashCode uses the same rule so hash-based collections stay consistent.
        /// </summary>
        public override bool Equals(object obj)
        {
            SignalTypes type = obj as SignalTypes;
            if (type == null)
            {
                return false;
            }
            return type.Type == this.Type;
        }

        public override int GetHashCode()
        {
            return this.Type == null ? 0 : this.Type.GetHashCode();
        }

        #endregion
    }
}
