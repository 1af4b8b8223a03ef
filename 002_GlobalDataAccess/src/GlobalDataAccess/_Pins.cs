using System;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "PinsProxyStub")]
	public class PinsProxyStub 
	{
		
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[System.CLSCompliant(false)]
		public Pins entity;
		
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[System.CLSCompliant(false)]
		protected esEntity theEntity;
		
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		protected bool dirtyColumnsOnly;
		
		public PinsProxyStub()
		{
			this.theEntity = this.entity = new Pins();
		}

		public PinsProxyStub(Pins obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public PinsProxyStub(Pins obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		public static implicit operator Pins(PinsProxyStub entity)
		{
			return entity.Entity;
		}
		
		#region GetEntityType
		public Type GetEntityType()
		{
			return typeof(Pins);
		}
		#endregion
		
		public System.Nullable<System.Guid> PinoutGUID
		{
			get 
			{ 
				if (this.Entity.es.IsDeleted)
				{
					return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue(PinsMetadata.ColumnNames.PinoutGUID);
				}
				else
				{
					return this.Entity.PinoutGUID;
				}
			}
			set
			{
				this.Entity.PinoutGUID = value;
			}
		}
		
		public System.Nullable<System.Guid> FkConnector
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.FkConnector))
				{
					return this.Entity.FkConnector;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.FkConnector = value;
			}
		}
		
		public System.Nullable<System.Int32> PinOutKey
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.PinOutKey))
				{
					return this.Entity.PinOutKey;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.PinOutKey = value;
			}
		}
		
		public System.Nullable<System.Int32> ConnectorKey
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.ConnectorKey))
				{
					return this.Entity.ConnectorKey;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ConnectorKey = value;
			}
		}
		
		public System.String ConnectorName
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.ConnectorName))
				{
					return this.Entity.ConnectorName;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ConnectorName = value;
			}
		}
		
		public System.String ProfileName
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.ProfileName))
				{
					return this.Entity.ProfileName;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ProfileName = value;
			}
		}
		
		public System.String PinNumber
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.PinNumber))
				{
					return this.Entity.PinNumber;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.PinNumber = value;
			}
		}
		
		public System.String Function
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.Function))
				{
					return this.Entity.Function;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.Function = value;
			}
		}
		
		public System.String Conductor
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.Conductor))
				{
					return this.Entity.Conductor;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.Conductor = value;
			}
		}
		
		public System.String JumperedTo
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.JumperedTo))
				{
					return this.Entity.JumperedTo;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.JumperedTo = value;
			}
		}
		
		public System.Nullable<System.Int32> ModifiedBy
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.ModifiedBy))
				{
					return this.Entity.ModifiedBy;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ModifiedBy = value;
			}
		}
		
		public System.Nullable<System.DateTime> ModifiedOn
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.ModifiedOn))
				{
					return this.Entity.ModifiedOn;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ModifiedOn = value;
			}
		}
		
		public System.Nullable<System.DateTime> CreatedOn
		{
			get 
			{ 
				if (this.IncludeColumn(PinsMetadata.ColumnNames.CreatedOn))
				{
					return this.Entity.CreatedOn;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.CreatedOn = value;
			}
		}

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

		#region ModifiedColumns
		private List<string> ModifiedColumns
        {
            get 
			{
                return this.Entity.es.ModifiedColumns;
			}
            set 
			{
                this.Entity.es.ModifiedColumns.AddRange(value);
			}
        }
		#endregion
		
        #region EntityProperties
        [System.Xml.Serialization.XmlIgnore]
        public System.Collections.Generic.Dictionary<string, object> esExtraColumns
        {
			get { return this.Entity.GetExtraColumns(); }
			set { this.Entity.SetExtraColumns(value); }
        }


#if !WindowsCE
   		[System.Xml.Serialization.XmlArray("_x_ExtraColumns")]
		[System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type = typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			get 
			{
				System.Collections.Generic.Dictionary<string, object> extraColumns = this.Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] de = new System.Collections.DictionaryEntry[extraColumns.Count];
				int i = 0;

				foreach(KeyValuePair<string,object> kvp in extraColumns)
				{
					de[i].Key = kvp.Key;
					de[i].Value = kvp.Value;
					i++;
				}
				
				return de;
			}
			
			set
			{
				System.Collections.Generic.Dictionary<string, object> extraColumns = new System.Collections.Generic.Dictionary<string, object>();
				
				for (int i = 0; i < value.Length; i++)
					extraColumns.Add((string)(value[i].Key), value[i].Value);

				this.Entity.SetExtraColumns(extraColumns);
			}	
		} 
#endif		
		#endregion


        [System.Xml.Serialization.XmlIgnore]
        public Pins Entity
        {
			get
			{
				if(this.entity == null)		
				{					
					this.theEntity = this.entity = new Pins();		
				}
				return this.entity;		
			}
			
			set
			{
				this.entity = value;
			}
        }
		
		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString();
			}
			set
			{
				switch(value)
				{
					case "Unchanged":
						this.theEntity.AcceptChanges();
						break;
					case "Added":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = esDataRowState.Added;
						break;
					case "Modified":
  						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = esDataRowState.Modified;
						break;
					case "Deleted":
                        this.theEntity.AcceptChanges();
                        this.theEntity.MarkAsDeleted();
						break;
				}
			}
		}
		
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;

			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null)
				{
					if (theEntity.es.ModifiedColumns.Contains(columnName)) 
					{
						include = true;
					}
				}
			}
			else
			{
				if (!this.theEntity.es.IsDeleted)
				{
					include = true;
				}
			}

			return include;
		}		
	}

	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "PinsCollectionProxyStub")]
	public class PinsCollectionProxyStub 
	{
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		private PinsCollection _coll;

		public List<PinsProxyStub> Collection = new List<PinsProxyStub>();
		
		protected PinsCollectionProxyStub()
		{

		}

		public PinsCollectionProxyStub(esEntityCollection<Pins> coll) : this(coll, false, false)
		{

		}
		
		public PinsCollectionProxyStub(esEntityCollection<Pins> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{

		}
		
        public static implicit operator PinsCollection(PinsCollectionProxyStub proxyStubCollection)
        {
			return proxyStubCollection.GetCollection();
        }
		
		#region GetEntityType
		public Type GetEntityType()
		{
			return typeof(Pins);
		}
		#endregion
		
		public PinsCollectionProxyStub(esEntityCollection<Pins> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
        {
			foreach (Pins entity in coll)
            {
				switch (entity.RowState)
				{
					
					case esDataRowState.Unchanged:

						if (!dirtyRowsOnly) 
						{
							this.Collection.Add(new PinsProxyStub(entity, dirtyColumnsOnly));
						}

						break;

					case esDataRowState.Added:
					case esDataRowState.Modified:
						this.Collection.Add(new PinsProxyStub(entity, dirtyColumnsOnly));
						break;
				}
            }
			
			if (coll.es.DeletedEntities != null)
			{
				foreach (Pins entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new PinsProxyStub(entity, dirtyColumnsOnly));
				}	
			}
        }
		
		public PinsCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new PinsCollection();
				
				foreach(PinsProxyStub proxyStub in this.Collection)
				{
					this._coll.AttachEntity(proxyStub.Entity);
				}
			}
			
			return this._coll;
		}
	}
}
