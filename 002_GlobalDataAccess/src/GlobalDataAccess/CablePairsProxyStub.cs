using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable wrapper around a CablePairs entity. It carries the entity's columns, row state
	/// and extra columns.
	/// </summary>
	[Serializable, XmlType("CablePairsProxyStub")]
	public class CablePairsProxyStub
	{
		[NonSerialized, XmlIgnore, CLSCompliant(false)]
		public CablePairs entity;

		[NonSerialized, XmlIgnore, CLSCompliant(false)]
		protected esEntity theEntity;

		/// <summary>
		/// When true, only columns listed in ModifiedColumns are emitted, apart from the key, which
		/// is always emitted.
		/// </summary>
		[NonSerialized, XmlIgnore]
		protected bool dirtyColumnsOnly = false;

		public CablePairsProxyStub()
		{
			theEntity = entity = new CablePairs();
		}

		public CablePairsProxyStub(CablePairs obj)
		{
			theEntity = entity = obj;
		}

		public CablePairsProxyStub(CablePairs obj, bool dirtyColumnsOnly)
		{
			theEntity = entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

		#region Properties

		/// <summary>
		/// Read from the original values once the row is deleted, so a deleted row still carries
		/// its key. This property is never filtered by IncludeColumn.
		/// </summary>
		public Guid? PairGUID
		{
			get
			{
				if(this.Entity.es.IsDeleted)
				{
					return (System.Guid?)this.Entity.GetOriginalColumnValue("PairGUID");
				}
				else
				{
					return this.Entity.PairGUID;
				}
			}
			set {	Entity.PairGUID = value; }
		}		
				
		public Guid? FKCableType
		{
			get { return (this.IncludeColumn("FK_CableType")) ? this.Entity.FKCableType : null; }
			set {	Entity.FKCableType = value; }
		}		
				
		public int? PairID
		{
			get { return (this.IncludeColumn("PairID")) ? this.Entity.PairID : null; }
			set {	Entity.PairID = value; }
		}		
				
		public int? CableTypeID
		{
			get { return (this.IncludeColumn("CableTypeID")) ? this.Entity.CableTypeID : null; }
			set {	Entity.CableTypeID = value; }
		}		
				
		public int? PairNumber
		{
			get { return (this.IncludeColumn("PairNumber")) ? this.Entity.PairNumber : null; }
			set {	Entity.PairNumber = value; }
		}		
				
		public System.String PairColorCode
		{
			get { return (this.IncludeColumn("PairColorCode")) ? this.Entity.PairColorCode : null; }
			set {	Entity.PairColorCode = value; }
		}		
				
		public System.String ConductorNumber
		{
			get { return (this.IncludeColumn("ConductorNumber")) ? this.Entity.ConductorNumber : null; }
			set {	Entity.ConductorNumber = value; }
		}		
				
		public System.String ConductorColor
		{
			get { return (this.IncludeColumn("ConductorColor")) ? this.Entity.ConductorColor : null; }
			set {	Entity.ConductorColor = value; }
		}		
				
		public System.String ConductorGauge
		{
			get { return (this.IncludeColumn("ConductorGauge")) ? this.Entity.ConductorGauge : null; }
			set {	Entity.ConductorGauge = value; }
		}		
				
		public System.String Note
		{
			get { return (this.IncludeColumn("Note")) ? this.Entity.Note : null; }
			set {	Entity.Note = value; }
		}		
				
		public System.DateTime? CreatedOn
		{
			get { return (this.IncludeColumn("CreatedOn")) ? this.Entity.CreatedOn : null; }
			set {	Entity.CreatedOn = value; }
		}		
				
		public System.DateTime? ModifiedOn
		{
			get { return (this.IncludeColumn("ModifiedOn")) ? this.Entity.ModifiedOn : null; }
			set {	Entity.ModifiedOn = value; }
		}		
				
		public System.String FiberMode
		{
			get { return (this.IncludeColumn("FiberMode")) ? this.Entity.FiberMode : null; }
			set {	Entity.FiberMode = value; }
		}		
				
		public System.String ModifiedByUser
		{
			get { return (this.IncludeColumn("ModifiedByUser")) ? this.Entity.ModifiedByUser : null; }
			set {	Entity.ModifiedByUser = value; }
		}		
				
		public System.String CreatedBy
		{
			get { return (this.IncludeColumn("CreatedBy")) ? this.Entity.CreatedBy : null; }
			set {	Entity.CreatedBy = value; }
		}		
		

		/// <summary>
		/// Excluded from XML, so the entity travels only through the column properties. Created on
		/// demand; entity and theEntity are always assigned together.
		/// </summary>
		[XmlIgnore]
		public CablePairs Entity
		{
			get
			{
				if(entity == null)
				{
					theEntity = entity = new CablePairs();
				}
				return entity; 
			}
			set { theEntity = entity = value; }
		}

		#endregion

		#region String Properties

		public string esRowState
		{
			get
			{
				return this.TheRowState;
			}
			set
			{
				this.TheRowState = value;
			}
		}

		#endregion

		#region ModifiedColumns
		private List<string> ModifiedColumns
		{
			get { return this.Entity.es.ModifiedColumns; }
			// Appends to the existing list rather than replacing it.
			set { this.Entity.es.ModifiedColumns.AddRange(value); }
		}
		#endregion
		
		[XmlIgnore]        
		public System.Collections.Generic.Dictionary<string, object> esExtraColumns
		{
			get { return this.Entity.GetExtraColumns(); }
			set { this.Entity.SetExtraColumns(value); }
		}

		/// <summary>
		/// XmlSerializer cannot write a Dictionary, so extra columns travel as an array of
		/// DictionaryEntry pairs.
		/// </summary>
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", Type = typeof(System.Collections.DictionaryEntry))]
        public System.Collections.DictionaryEntry[] _x_ExtraColumns
        {
            get
            {
				Dictionary<string, object> dict = this.Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] des = new System.Collections.DictionaryEntry[dict.Count];
				int i = 0;
				foreach(KeyValuePair<string, object> kv in dict)
				{
					des[i] = new System.Collections.DictionaryEntry();
					des[i].Key = kv.Key;	
					des[i].Value = kv.Value;
					i++;
				}
				return des;
			}
            set
            {
				Dictionary<string, object> dict = new Dictionary<string, object>();
				for(int i = 0; i < value.Length; i++)
                {
					// Keys must be strings, and a repeated key throws ArgumentException from Add.
					// An empty array yields an empty dictionary.
					dict.Add((string)value[i].Key, value[i].Value);
				}
                this.Entity.SetExtraColumns(dict);
            }
        }		

		#region IProxyStubEntity Members
        
		public Type GetEntityType() { return typeof(CablePairs); }

		#endregion

		#region Misc Members
		
		/// <summary>
		/// Converting a null stub throws, because Entity is read on it.
		/// </summary>
		public static implicit operator CablePairs(CablePairsProxyStub entity)
		{
			return entity.Entity;
		}

		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString();
			}
			set
			{
				// Every recognized state first resets the entity with AcceptChanges and then
				// applies itself. An unrecognized string leaves the entity untouched.
				switch(value)
				{
					case "Unchanged": this.theEntity.AcceptChanges(); break;
					case "Added": this.theEntity.AcceptChanges(); this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added; break;
					case "Modified": this.theEntity.AcceptChanges(); this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified; break;
					case "Deleted": this.theEntity.AcceptChanges(); this.theEntity.MarkAsDeleted(); break;
				}
			}
		}

		/// <summary>
		/// With dirtyColumnsOnly, a column is included only if it was modified, even on a deleted
		/// row. Otherwise every column is included unless the row is deleted.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;

			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null && this.theEntity.es.ModifiedColumns.Contains(columnName))
				{
					include = true;
				}
			}
			else if (!this.theEntity.es.IsDeleted)
			{
				include = true;
			}

			return include;
		}

		#endregion

	}
}
