#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{		
	/// <summary>
	/// ProxyStub class for 'Manufacturers'.
	/// This class is made for Web Services.
	/// It is lightweight, and does not require a reference to the EntitySpaces-Framework.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "ManufacturersProxyStub")]   
	public class ManufacturersProxyStub
	{
		#region Private EntityObjects

		/// <summary>
		/// Neither entity field is serialized. Only the proxy properties below carry data, and each
		/// reads or writes the wrapped entity.
		/// </summary>
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[CLSCompliant(false)]
		public Manufacturers entity;
		
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;

		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		protected bool dirtyColumnsOnly = false;
		#endregion Private EntityObjects
		
		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersProxyStub"/> class.</para>
		/// </summary>
	    public ManufacturersProxyStub()
        {
			// A parameterless constructor is required by XmlSerializer, and the fresh entity gives
			// property setters a target during deserialization.
			this.theEntity = this.entity = new Manufacturers();
        }
	    	
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersProxyStub"/> class.</para>
		/// </summary>
		/// <param name="obj">The <see cref="Manufacturers"/> to compose the <see cref="ManufacturersProxyStub"/>.</param>
        /// <returns><see cref="ManufacturersProxyStub"/></returns>
        public ManufacturersProxyStub(Manufacturers obj)
	    {
			this.theEntity = this.entity = obj;
		}
	    
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersProxyStub"/> class.</para>
		/// </summary>
		/// <param name="obj">The <see cref="Manufacturers"/> to compose the <see cref="ManufacturersProxyStub"/>.</param>
		/// <param name="dirtyColumnsOnly">If <c>true</c>, only the dirty properties will be included. Otherwise only non-deleted properties are included.</param>
        /// <returns><see cref="ManufacturersProxyStub"/></returns>
        public ManufacturersProxyStub(Manufacturers obj, bool dirtyColumnsOnly)
	    {
			this.theEntity = this.entity = obj;
			// Dirty-only mode can be chosen only here; the other constructors leave it false.
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

		/// <summary>
		/// <para>ProxyStub Type Converter</para>
		/// </summary>
		/// <returns><see cref="Manufacturers"/></returns>
        public static implicit operator Manufacturers(ManufacturersProxyStub entity)
		{
			// The conversion returns the wrapped entity itself, and a null stub throws
			// NullReferenceException.
			return entity.Entity;
		}
		#endregion Constructors
		
		/// <summary>
		/// <para>Get the Type for the Master Entity.</para>
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Manufacturers);
		}
		
		#region Public Properties
		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ManuGUID"/> property.</para>
		///</summary>
		/// <value>Nullable.</value>
		public System.Guid? ManuGUID
		{
			get
			{
				// ManuGUID is the only property not filtered by IncludeColumn. A deleted entity
				// reports its key through the original column value, so a deleted row still
				// carries its key while every other column reads null unless dirtyColumnsOnly is
				// set.
				if (this.Entity.es.IsDeleted)
					return (System.Guid?)this.Entity.GetOriginalColumnValue(ManufacturersMetadata.ColumnNames.ManuGUID);
				else
					return this.Entity.ManuGUID;
			}
			set { this.Entity.ManuGUID = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ManufacturerID"/> property.</para>
		///</summary>
		public System.String ManufacturerID
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ManufacturerID ) )
					return this.Entity.ManufacturerID;
				else
					return null;
			}
			set { this.Entity.ManufacturerID = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ManufacturerName"/> property.</para>
		///</summary>
		public System.String ManufacturerName
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ManufacturerName ) )
					return this.Entity.ManufacturerName;
				else
					return null;
			}
			set { this.Entity.ManufacturerName = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.DisplayInEquipment"/> property.</para>
		///</summary>
		public System.Boolean? DisplayInEquipment
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.DisplayInEquipment ) )
					return this.Entity.DisplayInEquipment;
				else
					return null;
			}
			set { this.Entity.DisplayInEquipment = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.DisplayInCableTypes"/> property.</para>
		///</summary>
		public System.Boolean? DisplayInCableTypes
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.DisplayInCableTypes ) )
					return this.Entity.DisplayInCableTypes;
				else
					return null;
			}
			set { this.Entity.DisplayInCableTypes = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ManfacturerWebSite"/> property.</para>
		///</summary>
		public System.String ManfacturerWebSite
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ManfacturerWebSite ) )
					return this.Entity.ManfacturerWebSite;
				else
					return null;
			}
			set { this.Entity.ManfacturerWebSite = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ManufacturerImage"/> property.</para>
		///</summary>
		public System.Byte[] ManufacturerImage
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ManufacturerImage ) )
					return this.Entity.ManufacturerImage;
				else
					return null;
			}
			set { this.Entity.ManufacturerImage = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.UserAdded"/> property.</para>
		///</summary>
		public System.String UserAdded
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.UserAdded ) )
					return this.Entity.UserAdded;
				else
					return null;
			}
			set { this.Entity.UserAdded = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ModifiedBy"/> property.</para>
		///</summary>
		public System.Int32? ModifiedBy
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ModifiedBy ) )
					return this.Entity.ModifiedBy;
				else
					return null;
			}
			set { this.Entity.ModifiedBy = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ModifiedOn"/> property.</para>
		///</summary>
		public System.DateTime? ModifiedOn
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ModifiedOn ) )
					return this.Entity.ModifiedOn;
				else
					return null;
			}
			set { this.Entity.ModifiedOn = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.CreatedOn"/> property.</para>
		///</summary>
		public System.DateTime? CreatedOn
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.CreatedOn ) )
					return this.Entity.CreatedOn;
				else
					return null;
			}
			set { this.Entity.CreatedOn = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.ModifiedByUser"/> property.</para>
		///</summary>
		public System.String ModifiedByUser
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.ModifiedByUser ) )
					return this.Entity.ModifiedByUser;
				else
					return null;
			}
			set { this.Entity.ModifiedByUser = value; }
		}

		///<summary>
		///<para>Proxy Stub Method for the <see cref="Manufacturers.CreatedBy"/> property.</para>
		///</summary>
		public System.String CreatedBy
		{
	        get
	        {
				if ( this.IncludeColumn( ManufacturersMetadata.ColumnNames.CreatedBy ) )
					return this.Entity.CreatedBy;
				else
					return null;
			}
			set { this.Entity.CreatedBy = value; }
		}
	
		///<summary>
		///<para>Proxy Stub Method for the <see cref="esEntity.RowState"/> property.</para>
		///</summary>
		public string esRowState
        {
	        get
	        {
				return this.TheRowState;
			}
			set { this.TheRowState = value; }
		}

		/// <summary>
		/// <para>List of modified columns.</para>
		/// <para>For setting do not include <see cref="esEntity.RowState"/>, should be set before this.</para>
		/// </summary>
		private List<string> ModifiedColumns
		{
			get { return this.Entity.es.ModifiedColumns; }
			// This appends to the entity's list rather than replacing it. Apply the row state
			// first, because every branch of the TheRowState setter calls AcceptChanges on the
			// entity.
			set { this.Entity.es.ModifiedColumns.AddRange(value); }
		}
		
		/// <summary>
		/// <para>ExtraColumns serialization, like columns for 
		/// PagedResult, proj in Linq ToEntity can be xfered with this.</para>
		/// </summary>
		[XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			get { return this.Entity.GetExtraColumns(); }
			set { this.Entity.SetExtraColumns(value); }
		}

		/// <summary>
		/// <para>_x_ExtraColumns serialization, This is needed for .NET XmlSerilizer. </para> 
		/// </summary>
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			get 
			{
				Dictionary<string, object> list = this.Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] array = new System.Collections.DictionaryEntry[list.Count];
				int c = 0;
				foreach (KeyValuePair<string, object> pair in list)
				{
					System.Collections.DictionaryEntry entry = new System.Collections.DictionaryEntry();
					entry.Key = pair.Key;
					entry.Value = pair.Value;
					array[c] = entry;
					c++;
				}
				return array;
			}
			set
			{
				// This rebuilds the whole set and replaces the entity's extra columns. A duplicate
				// key throws ArgumentException, a non-string key throws InvalidCastException, and
				// a null array throws NullReferenceException.
				Dictionary<string, object> columns = new Dictionary<string, object>();	
				for (int i =0; i < value.Length; i++)
				{
					columns.Add((string)value[i].Key, value[i].Value);
				}
				this.Entity.SetExtraColumns(columns);
			}
		}
		#endregion Public Properties

		#region Private Methods
		/// <summary>
		/// <para>The underlying <see cref="Manufacturers"/></para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Manufacturers Entity
		{
			get
			{
				// Creating the entity on demand keeps Entity non-null, and assigning both fields
				// keeps entity and theEntity on the same object.
				if (this.entity == null)
					this.theEntity = this.entity = new Manufacturers();
				
				return this.entity;
			}
			set { this.theEntity = this.entity = value; }
		}

		/// <summary>
		/// <para>Get or Set the <see cref="esDataRowState" />.</para>
		/// </summary>
		protected string TheRowState
		{
			get
			{
				// This yields the esDataRowState member name, which is the exact text the setter
				// switches on.
				return this.theEntity.es.RowState.ToString();
			}
			set
			{
				// Each branch first calls AcceptChanges so the entity starts from a known state,
				// then applies the target state. Deleted goes through MarkAsDeleted. A string
				// matching no esDataRowState name leaves the entity untouched.
				switch (value)
				{
					case "Unchanged": this.theEntity.AcceptChanges();
						break;
					case "Added": this.theEntity.AcceptChanges();
								  this.theEntity.es.RowState = esDataRowState.Added; 
						break;
					case "Modified": this.theEntity.AcceptChanges(); 
									 this.theEntity.es.RowState = esDataRowState.Modified; 
						break; 
					case "Deleted": this.theEntity.AcceptChanges(); 
									this.theEntity.MarkAsDeleted(); 
						break; 
					default:
						break;
				}
			} 
		} // property

		/// <summary>
		/// <para>Determines if the Column should be serialized into the Proxy Stub.</para>
		/// </summary>
		/// <returns><c>True</c> or <c>False</c></returns>
		protected bool IncludeColumn(string columnName)
		{
			bool result = false;
			
			// In dirty-only mode a column is sent only if it is listed in ModifiedColumns, and a
			// null list sends nothing. Otherwise every column is sent unless the entity is
			// deleted.
			if ( this.dirtyColumnsOnly )
			{
				if ( this.theEntity.es.ModifiedColumns != null &&
					 this.theEntity.es.ModifiedColumns.Contains(columnName) )
				{
					result = true;
				}
			}
			else
			{
				if ( !this.theEntity.es.IsDeleted )
				{
					result = true;
				}
			}

			return result;
		}
		#endregion Private Methods
	}
}
