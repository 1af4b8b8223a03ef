using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public abstract class esPinOutProfiles : EntityBase
	{
		public esPinOutProfiles()
		{
			
        }
			
	
		/// <summary>
		/// Picks the load path from the entity's own connection setting: dynamic SQL builds a
		/// query, any other access type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid pinoutGUID)
        {
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return this.LoadByPrimaryKeyDynamic(pinoutGUID); 
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
			}
		}

		/// <summary>
		/// Same as the single-argument overload, but the caller picks the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pinoutGUID)
        {
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return this.LoadByPrimaryKeyDynamic(pinoutGUID); 
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
			}
		}

		/// <summary>
		/// A fresh query is built on every call and passed to Load, which replaces any query cached
		/// on this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid pinoutGUID)
        {
			PinOutProfilesQuery query =  new PinOutProfilesQuery();
			
			query.Where(query.PinoutGUID == pinoutGUID);
			return this.Load(query);			
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pinoutGUID)
        {
			esParameters parms = new esParameters();
			// The key "PinoutGUID" must match the stored procedure's parameter name, or the lookup
			// will not bind.
			parms.Add("PinoutGUID", pinoutGUID);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// EmitDefaultValue=false leaves a null value out of the data-contract payload. The same
		/// holds for every property below.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Guid? PinoutGUID
		{
			get
			{
			   return base.GetSystemGuid("PinoutGUID");
			}
			set
			{
			   // OnPropertyChanged fires only when the base setter returns true, so a false result
			   // raises no event.
			   if(base.SetSystemGuid("PinoutGUID", value))
				 this.OnPropertyChanged("PinoutGUID");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Int32? PtoPKey
		{
			get
			{
			   return base.GetSystemInt32("PtoPKey");
			}
			set
			{
			   if(base.SetSystemInt32("PtoPKey", value))
				 this.OnPropertyChanged("PtoPKey");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String PinoutProfileName
		{
			get
			{
			   return base.GetSystemString("PinoutProfileName");
			}
			set
			{
			   if(base.SetSystemString("PinoutProfileName", value))
				 this.OnPropertyChanged("PinoutProfileName");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Conn1
		{
			get
			{
			   return base.GetSystemString("Conn1");
			}
			set
			{
			   if(base.SetSystemString("Conn1", value))
				 this.OnPropertyChanged("Conn1");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Pin1
		{
			get
			{
			   return base.GetSystemString("Pin1");
			}
			set
			{
			   if(base.SetSystemString("Pin1", value))
				 this.OnPropertyChanged("Pin1");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Function1
		{
			get
			{
			   return base.GetSystemString("Function1");
			}
			set
			{
			   if(base.SetSystemString("Function1", value))
				 this.OnPropertyChanged("Function1");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Conn2
		{
			get
			{
			   return base.GetSystemString("Conn2");
			}
			set
			{
			   if(base.SetSystemString("Conn2", value))
				 this.OnPropertyChanged("Conn2");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Pin2
		{
			get
			{
			   return base.GetSystemString("Pin2");
			}
			set
			{
			   if(base.SetSystemString("Pin2", value))
				 this.OnPropertyChanged("Pin2");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Function2
		{
			get
			{
			   return base.GetSystemString("Function2");
			}
			set
			{
			   if(base.SetSystemString("Function2", value))
				 this.OnPropertyChanged("Function2");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableManu
		{
			get
			{
			   return base.GetSystemString("CableManu");
			}
			set
			{
			   if(base.SetSystemString("CableManu", value))
				 this.OnPropertyChanged("CableManu");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CablePN
		{
			get
			{
			   return base.GetSystemString("CablePN");
			}
			set
			{
			   if(base.SetSystemString("CablePN", value))
				 this.OnPropertyChanged("CablePN");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Conductor
		{
			get
			{
			   return base.GetSystemString("Conductor");
			}
			set
			{
			   if(base.SetSystemString("Conductor", value))
				 this.OnPropertyChanged("Conductor");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String ColorCode
		{
			get
			{
			   return base.GetSystemString("ColorCode");
			}
			set
			{
			   if(base.SetSystemString("ColorCode", value))
				 this.OnPropertyChanged("ColorCode");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String PairNumber
		{
			get
			{
			   return base.GetSystemString("PairNumber");
			}
			set
			{
			   if(base.SetSystemString("PairNumber", value))
				 this.OnPropertyChanged("PairNumber");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String PairColorCode
		{
			get
			{
			   return base.GetSystemString("PairColorCode");
			}
			set
			{
			   if(base.SetSystemString("PairColorCode", value))
				 this.OnPropertyChanged("PairColorCode");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Notes
		{
			get
			{
			   return base.GetSystemString("Notes");
			}
			set
			{
			   if(base.SetSystemString("Notes", value))
				 this.OnPropertyChanged("Notes");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Gauge
		{
			get
			{
			   return base.GetSystemString("Gauge");
			}
			set
			{
			   if(base.SetSystemString("Gauge", value))
				 this.OnPropertyChanged("Gauge");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Conn1JumperedTo
		{
			get
			{
			   return base.GetSystemString("Conn1JumperedTo");
			}
			set
			{
			   if(base.SetSystemString("Conn1JumperedTo", value))
				 this.OnPropertyChanged("Conn1JumperedTo");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Conn2JumperedTo
		{
			get
			{
			   return base.GetSystemString("Conn2JumperedTo");
			}
			set
			{
			   if(base.SetSystemString("Conn2JumperedTo", value))
				 this.OnPropertyChanged("Conn2JumperedTo");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String TerminationMethod1
		{
			get
			{
			   return base.GetSystemString("TerminationMethod1");
			}
			set
			{
			   if(base.SetSystemString("TerminationMethod1", value))
				 this.OnPropertyChanged("TerminationMethod1");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String TerminationMethod2
		{
			get
			{
			   return base.GetSystemString("TerminationMethod2");
			}
			set
			{
			   if(base.SetSystemString("TerminationMethod2", value))
				 this.OnPropertyChanged("TerminationMethod2");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String DetailSheet
		{
			get
			{
			   return base.GetSystemString("DetailSheet");
			}
			set
			{
			   if(base.SetSystemString("DetailSheet", value))
				 this.OnPropertyChanged("DetailSheet");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Int32? ModifiedBy
		{
			get
			{
			   return base.GetSystemInt32("ModifiedBy");
			}
			set
			{
			   if(base.SetSystemInt32("ModifiedBy", value))
				 this.OnPropertyChanged("ModifiedBy");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
			   return base.GetSystemDateTime("ModifiedOn");
			}
			set
			{
			   if(base.SetSystemDateTime("ModifiedOn", value))
				 this.OnPropertyChanged("ModifiedOn");
			}
		}

		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
			   return base.GetSystemDateTime("CreatedOn");
			}
			set
			{
			   if(base.SetSystemDateTime("CreatedOn", value))
				 this.OnPropertyChanged("CreatedOn");
			}
		}


		#region String Properties

		/// <summary>
		/// Applies entries in the dictionary's enumeration order, one SetProperty call per key, so
		/// each key follows that method's rules.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Three tiers: a column in the metadata goes through the typed or string setters, any
		/// other column held by the row is written raw with SetColumn, and an unknown name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// Null and strings go through str(), which parses text into the column's real
				// type. "" and null both clear the column, and text that does not parse throws
				// from the conversion.
				if (value == null || value is string)
				{
					switch (name)
					{
						case "PinoutGUID":
							this.str().PinoutGUID = (string)value;
							break;
						
						case "PtoPKey":
							this.str().PtoPKey = (string)value;
							break;
						
						case "PinoutProfileName":
							this.str().PinoutProfileName = (string)value;
							break;
						
						case "Conn1":
							this.str().Conn1 = (string)value;
							break;
						
						case "Pin1":
							this.str().Pin1 = (string)value;
							break;
						
						case "Function1":
							this.str().Function1 = (string)value;
							break;
						
						case "Conn2":
							this.str().Conn2 = (string)value;
							break;
						
						case "Pin2":
							this.str().Pin2 = (string)value;
							break;
						
						case "Function2":
							this.str().Function2 = (string)value;
							break;
						
						case "CableManu":
							this.str().CableManu = (string)value;
							break;
						
						case "CablePN":
							this.str().CablePN = (string)value;
							break;
						
						case "Conductor":
							this.str().Conductor = (string)value;
							break;
						
						case "ColorCode":
							this.str().ColorCode = (string)value;
							break;
						
						case "PairNumber":
							this.str().PairNumber = (string)value;
							break;
						
						case "PairColorCode":
							this.str().PairColorCode = (string)value;
							break;
						
						case "Notes":
							this.str().Notes = (string)value;
							break;
						
						case "Gauge":
							this.str().Gauge = (string)value;
							break;
						
						case "Conn1JumperedTo":
							this.str().Conn1JumperedTo = (string)value;
							break;
						
						case "Conn2JumperedTo":
							this.str().Conn2JumperedTo = (string)value;
							break;
						
						case "TerminationMethod1":
							this.str().TerminationMethod1 = (string)value;
							break;
						
						case "TerminationMethod2":
							this.str().TerminationMethod2 = (string)value;
							break;
						
						case "DetailSheet":
							this.str().DetailSheet = (string)value;
							break;
						
						case "ModifiedBy":
							this.str().ModifiedBy = (string)value;
							break;
						
						case "ModifiedOn":
							this.str().ModifiedOn = (string)value;
							break;
						
						case "CreatedOn":
							this.str().CreatedOn = (string)value;
							break;
						default: 
							break;
					}
				}
				else
				{
					// Only the Guid, Int32 and DateTime columns have a typed case. Any other
					// column given a non-string value falls to default and is left unchanged.
					switch (name)
					{
						case "PinoutGUID":
					
						if (value == null || value is System.Guid)
							this.PinoutGUID = (System.Guid?)value;
							OnPropertyChanged("PinoutGUID");
							break;
					
						case "PtoPKey":
					
						if (value == null || value is System.Int32)
							this.PtoPKey = (System.Int32?)value;
							OnPropertyChanged("PtoPKey");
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
					
						default:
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
				// Throwing here also stops SetProperties, so keys applied earlier in the same
				// dictionary stay set.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
        /// <summary>
        /// Created on first use and then reused. The field is NonSerialized, so after
        /// deserialization it starts null and a new wrapper is built here.
        /// </summary>
        public esStrings str()
        {
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}


		[System.NonSerialized]
        private esStrings esstrings = null;
        
        /// <summary>
        /// String view of every column. Getters turn null into "", so a caller cannot tell a null
        /// column from an empty one. Setters turn null or "" back into null.
        /// </summary>
        public sealed class esStrings
        {	
			public esStrings(esPinOutProfiles entity)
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
					// Parsed with the Guid constructor, so malformed text throws FormatException.
					// Reading back gives the 36-character hyphenated form.
					if(value == null || value.Length == 0)	
						entity.PinoutGUID = null;
					else
						entity.PinoutGUID = new System.Guid(value);
				}
			}
				
			public System.String PtoPKey
			{
				get
				{
					System.Int32? data = entity.PtoPKey;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32: "42" gives 42, "4.2" throws FormatException, and
					// "3000000000" throws OverflowException.
					if(value == null || value.Length == 0)	
						entity.PtoPKey = null;
					else
						entity.PtoPKey = System.Convert.ToInt32(value);
				}
			}
				
			public System.String PinoutProfileName
			{
				get
				{
					System.String data = entity.PinoutProfileName;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.PinoutProfileName = null;
					else
						entity.PinoutProfileName = System.Convert.ToString(value);
				}
			}
				
			public System.String Conn1
			{
				get
				{
					System.String data = entity.Conn1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Conn1 = null;
					else
						entity.Conn1 = System.Convert.ToString(value);
				}
			}
				
			public System.String Pin1
			{
				get
				{
					System.String data = entity.Pin1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Pin1 = null;
					else
						entity.Pin1 = System.Convert.ToString(value);
				}
			}
				
			public System.String Function1
			{
				get
				{
					System.String data = entity.Function1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Function1 = null;
					else
						entity.Function1 = System.Convert.ToString(value);
				}
			}
				
			public System.String Conn2
			{
				get
				{
					System.String data = entity.Conn2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Conn2 = null;
					else
						entity.Conn2 = System.Convert.ToString(value);
				}
			}
				
			public System.String Pin2
			{
				get
				{
					System.String data = entity.Pin2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Pin2 = null;
					else
						entity.Pin2 = System.Convert.ToString(value);
				}
			}
				
			public System.String Function2
			{
				get
				{
					System.String data = entity.Function2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Function2 = null;
					else
						entity.Function2 = System.Convert.ToString(value);
				}
			}
				
			public System.String CableManu
			{
				get
				{
					System.String data = entity.CableManu;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.CableManu = null;
					else
						entity.CableManu = System.Convert.ToString(value);
				}
			}
				
			public System.String CablePN
			{
				get
				{
					System.String data = entity.CablePN;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.CablePN = null;
					else
						entity.CablePN = System.Convert.ToString(value);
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
					if(value == null || value.Length == 0)	
						entity.Conductor = null;
					else
						entity.Conductor = System.Convert.ToString(value);
				}
			}
				
			public System.String ColorCode
			{
				get
				{
					System.String data = entity.ColorCode;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.ColorCode = null;
					else
						entity.ColorCode = System.Convert.ToString(value);
				}
			}
				
			public System.String PairNumber
			{
				get
				{
					System.String data = entity.PairNumber;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.PairNumber = null;
					else
						entity.PairNumber = System.Convert.ToString(value);
				}
			}
				
			public System.String PairColorCode
			{
				get
				{
					System.String data = entity.PairColorCode;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.PairColorCode = null;
					else
						entity.PairColorCode = System.Convert.ToString(value);
				}
			}
				
			public System.String Notes
			{
				get
				{
					System.String data = entity.Notes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Notes = null;
					else
						entity.Notes = System.Convert.ToString(value);
				}
			}
				
			public System.String Gauge
			{
				get
				{
					System.String data = entity.Gauge;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Gauge = null;
					else
						entity.Gauge = System.Convert.ToString(value);
				}
			}
				
			public System.String Conn1JumperedTo
			{
				get
				{
					System.String data = entity.Conn1JumperedTo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Conn1JumperedTo = null;
					else
						entity.Conn1JumperedTo = System.Convert.ToString(value);
				}
			}
				
			public System.String Conn2JumperedTo
			{
				get
				{
					System.String data = entity.Conn2JumperedTo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.Conn2JumperedTo = null;
					else
						entity.Conn2JumperedTo = System.Convert.ToString(value);
				}
			}
				
			public System.String TerminationMethod1
			{
				get
				{
					System.String data = entity.TerminationMethod1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.TerminationMethod1 = null;
					else
						entity.TerminationMethod1 = System.Convert.ToString(value);
				}
			}
				
			public System.String TerminationMethod2
			{
				get
				{
					System.String data = entity.TerminationMethod2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.TerminationMethod2 = null;
					else
						entity.TerminationMethod2 = System.Convert.ToString(value);
				}
			}
				
			public System.String DetailSheet
			{
				get
				{
					System.String data = entity.DetailSheet;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)	
						entity.DetailSheet = null;
					else
						entity.DetailSheet = System.Convert.ToString(value);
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
					if(value == null || value.Length == 0)	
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
					// Formatted with the current culture, so the text depends on the thread's
					// culture settings.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parsed with the current culture: text written under one culture may fail or
					// change meaning when parsed under another.
					if(value == null || value.Length == 0)	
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
					if(value == null || value.Length == 0)	
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}			


			private esPinOutProfiles entity;
		}
		#endregion
		
		/// <summary>
		/// Column metadata comes from PinOutProfilesMetadata.Meta() on every access, not from a
		/// field on this instance.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
        {
			get { return PinOutProfilesMetadata.Meta(); }
        }
		
		#region Query Logic
        /// <summary>
        /// Left out of data-contract serialization. After deserialization the Query getter builds
        /// and wires a new one.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        private PinOutProfilesQuery query = null;

		
		/// <summary>
		/// Built on first access and passed through InitQuery, so it already has the load callback
		/// and a connection before any Load.
		/// </summary>
		public PinOutProfilesQuery Query
		{
			get
			{
			    if(this.query == null)
				{
					this.query = new PinOutProfilesQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's one. It must go through InitQuery so its
		/// results fill this entity rather than nothing.
		/// </summary>
		public bool Load(PinOutProfilesQuery query)
		{
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		protected void InitQuery(PinOutProfilesQuery query)
		{
			// Results of the query load come back through this delegate into the entity.
			query.OnLoadDelegate = base.OnQueryLoaded;
			// A connection already set on the query is kept; only a query without one takes the
			// entity's connection.
			if(!query.es2.HasConnection)
				query.es2.Connection = this.Connection;				
		}
		#endregion 
	}
}
