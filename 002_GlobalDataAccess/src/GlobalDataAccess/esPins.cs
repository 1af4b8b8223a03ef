using System;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract base entity for one Pins row. Each property reads and writes a named column held by
	/// EntityBase, so the column names used here must match those in PinsMetadata.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	abstract public class esPins : EntityBase
	{
		public esPins()
		{
		}
		
		/// <summary>
		/// Picks dynamic SQL or the stored procedure based on the access type of the entity's own
		/// connection. The overload below lets the caller choose instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid pinoutGUID)
		{
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pinoutGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);
			
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}
		
		
        private bool LoadByPrimaryKeyDynamic(System.Guid pinoutGUID)
		{
			PinsQuery query = new PinsQuery();
			query.Where(query.PinoutGUID == pinoutGUID);
			return Load(query);
		}
		
        /// <summary>
        /// The parameter name "PinoutGUID" must match the stored procedure's parameter name, or the
        /// load cannot bind the key.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Guid pinoutGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("PinoutGUID",pinoutGUID);
			return Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}
		#region Parameters
	
		/// <summary>
		/// Keys are applied one at a time in dictionary order. An unknown key throws partway
		/// through, and the keys already applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// A null or string value goes through the str() converters, which parse text into the
		/// typed column. A null always takes that branch, where every converter turns null into a
		/// null column.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "PinoutGUID":
							this.str().PinoutGUID = (string)value; break;
						case "FkConnector":
							this.str().FkConnector = (string)value; break;
						case "PinOutKey":
							this.str().PinOutKey = (string)value; break;
						case "ConnectorKey":
							this.str().ConnectorKey = (string)value; break;
						case "ConnectorName":
							this.str().ConnectorName = (string)value; break;
						case "ProfileName":
							this.str().ProfileName = (string)value; break;
						case "PinNumber":
							this.str().PinNumber = (string)value; break;
						case "Function":
							this.str().Function = (string)value; break;
						case "Conductor":
							this.str().Conductor = (string)value; break;
						case "JumperedTo":
							this.str().JumperedTo = (string)value; break;
						case "ModifiedBy":
							this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn":
							this.str().ModifiedOn = (string)value; break;
						case "CreatedOn":
							this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "PinoutGUID":
							if (value == null || value is System.Guid)
								this.PinoutGUID = (System.Guid?)value;
							OnPropertyChanged("PinoutGUID");
							break;
						case "FkConnector":
							if (value == null || value is System.Guid)
								this.FkConnector = (System.Guid?)value;
							OnPropertyChanged("FkConnector");
							break;
						case "PinOutKey":
							if (value == null || value is System.Int32)
								this.PinOutKey = (System.Int32?)value;
							OnPropertyChanged("PinOutKey");
							break;
						case "ConnectorKey":
							if (value == null || value is System.Int32)
								this.ConnectorKey = (System.Int32?)value;
							OnPropertyChanged("ConnectorKey");
							break;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged("ModifiedBy");
							break;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							OnPropertyChanged("ModifiedOn");
							break;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged("CreatedOn");
							break;
					}
				}
			}
			else if (this.ContainsColumn(name))
            {
                this.SetColumn(name, value);
            }
            else
            {
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}
		#endregion
		

		#region Properties
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PinoutGUID
		{
			get
			{
				return base.GetSystemGuid("PinoutGUID");
			}
			
			set
			{
				// PropertyChanged is raised only when SetSystemGuid returns true, so listeners are
				// not notified for a set that returns false.
				if(base.SetSystemGuid("PinoutGUID", value))
					OnPropertyChanged("PinoutGUID");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FkConnector
		{
			get
			{
				return base.GetSystemGuid("FkConnector");
			}
			
			set
			{
				// On a change, the cached Connectors for the old key is dropped so the next access
				// cannot return the parent of the previous FkConnector. Both property names are
				// announced.
				if(base.SetSystemGuid("FkConnector", value))
				{
					this._UpToConnectorsByFkConnector = null;
					this.OnPropertyChanged("UpToConnectorsByFkConnector");
					OnPropertyChanged("FkConnector");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? PinOutKey
		{
			get
			{
				return base.GetSystemInt32("PinOutKey");
			}
			
			set
			{
				if(base.SetSystemInt32("PinOutKey", value))
					OnPropertyChanged("PinOutKey");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? ConnectorKey
		{
			get
			{
				return base.GetSystemInt32("ConnectorKey");
			}
			
			set
			{
				if(base.SetSystemInt32("ConnectorKey", value))
					OnPropertyChanged("ConnectorKey");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.String ConnectorName
		{
			get
			{
				return base.GetSystemString("ConnectorName");
			}
			
			set
			{
				if(base.SetSystemString("ConnectorName", value))
					OnPropertyChanged("ConnectorName");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.String ProfileName
		{
			get
			{
				return base.GetSystemString("ProfileName");
			}
			
			set
			{
				if(base.SetSystemString("ProfileName", value))
					OnPropertyChanged("ProfileName");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.String PinNumber
		{
			get
			{
				return base.GetSystemString("PinNumber");
			}
			
			set
			{
				if(base.SetSystemString("PinNumber", value))
					OnPropertyChanged("PinNumber");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.String Function
		{
			get
			{
				return base.GetSystemString("Function");
			}
			
			set
			{
				if(base.SetSystemString("Function", value))
					OnPropertyChanged("Function");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.String Conductor
		{
			get
			{
				return base.GetSystemString("Conductor");
			}
			
			set
			{
				if(base.SetSystemString("Conductor", value))
					OnPropertyChanged("Conductor");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.String JumperedTo
		{
			get
			{
				return base.GetSystemString("JumperedTo");
			}
			
			set
			{
				if(base.SetSystemString("JumperedTo", value))
					OnPropertyChanged("JumperedTo");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}
		#endregion
		

		#region String Properties

		/// <summary>
		/// Created on first use, one per entity. The field is NonSerialized, so after
		/// deserialization it is null and gets rebuilt here.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}
		
		/// <summary>
		/// Text view of the entity's columns. Getters return "" for null. Setters treat null or ""
		/// as null, so "" round-trips to a null column and back to "".
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esPins entity)
			{
				this.entity = entity;
			}
			
		
			public System.String PinoutGUID
			{
				get
				{
					System.Guid? data = entity.PinoutGUID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Any text that is neither empty nor a valid Guid makes the Guid constructor
					// throw FormatException.
					if (value == null || value.Length == 0)
						entity.PinoutGUID = null;
					else
						entity.PinoutGUID = new System.Guid(value);
				}
			}
			
			public System.String FkConnector
			{
				get
				{
					System.Guid? data = entity.FkConnector;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FkConnector = null;
					else
						entity.FkConnector = new System.Guid(value);
				}
			}
			
			public System.String PinOutKey
			{
				get
				{
					System.Int32? data = entity.PinOutKey;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PinOutKey = null;
					else
						entity.PinOutKey = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ConnectorKey
			{
				get
				{
					System.Int32? data = entity.ConnectorKey;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ConnectorKey = null;
					else
						entity.ConnectorKey = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ConnectorName
			{
				get
				{
					System.String data = entity.ConnectorName;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ConnectorName = null;
					else
						entity.ConnectorName = System.Convert.ToString(value);
				}
			}
			
			public System.String ProfileName
			{
				get
				{
					System.String data = entity.ProfileName;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProfileName = null;
					else
						entity.ProfileName = System.Convert.ToString(value);
				}
			}
			
			public System.String PinNumber
			{
				get
				{
					System.String data = entity.PinNumber;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PinNumber = null;
					else
						entity.PinNumber = System.Convert.ToString(value);
				}
			}
			
			public System.String Function
			{
				get
				{
					System.String data = entity.Function;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Function = null;
					else
						entity.Function = System.Convert.ToString(value);
				}
			}
			
			public System.String Conductor
			{
				get
				{
					System.String data = entity.Conductor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Conductor = null;
					else
						entity.Conductor = System.Convert.ToString(value);
				}
			}
			
			public System.String JumperedTo
			{
				get
				{
					System.String data = entity.JumperedTo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.JumperedTo = null;
					else
						entity.JumperedTo = System.Convert.ToString(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = System.Convert.ToDateTime(value);
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}
			

			private esPins entity;
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Created and wired on first access. Later calls return the same instance until Load
		/// replaces it.
		/// </summary>
		public PinsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PinsQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		/// <summary>
		/// The supplied query replaces the stored one and is wired before loading. Query then
		/// returns it, so the load runs on the caller's query.
		/// </summary>
		public bool Load(PinsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		/// OnLoadDelegate routes the loaded rows back into this entity. A connection the caller
		/// already set on the query is kept; only a query without one gets the entity's connection.
		/// </summary>
		protected void InitQuery(PinsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		
		/// <summary>
		/// Kept out of the data contract, so a serialized entity carries no pending query.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]		
		private PinsQuery query;		
		#endregion

		#region Protected/Internal class properties

		protected override IMetadata Meta
		{ 
			get { return PinsMetadata.Meta(); }
		}
		
		/// <summary>
		/// Cached parent Connectors. The FkConnector setter clears it whenever the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Connectors _UpToConnectorsByFkConnector;
		[NonSerialized]
		private esPins.esStrings esstrings = null;
		#endregion
	}
}
