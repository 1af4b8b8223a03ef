using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.ProjectFile.DAL
{
	[Serializable]
	[DataContract]
	public abstract class esTodoList : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(TodoListMetadata.ColumnNames.GUID); }
			// Raises the change notification only when SetSystemGuid returns true; the column name
			// addresses storage, the property name the event.
			set { if (base.SetSystemGuid(TodoListMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(TodoListMetadata.PropertyNames.GUID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return TodoListMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esTodoListCollection : esEntityCollection<TodoList>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return TodoListMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "TodoListCollection";
		}

		[Browsable(false)]
		public TodoListQuery Query
		{
			get
			{
				// Shares one lazily created query with GetDynamicQuery, so both hand out the same
				// object.
				if (this.query == null)
				{
					this.query = new TodoListQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TodoListQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(TodoListQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is only turned off here, never on, and an existing connection on the
			// query stays.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((TodoListQuery)query);
		}

		private TodoListQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esTodoListQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return TodoListMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// With only a default branch, every name returns null.
			switch (name)
			{
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("TodoList")]
	public partial class TodoList : esTodoList
	{
		public TodoList()
		{
		}

		public override esEntity CreateInstance()
		{
			return new TodoList();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("TodoListCollection")]
	public partial class TodoListCollection : esTodoListCollection, IEnumerable<TodoList>
	{
		public TodoListCollection()
		{
		}

		public TodoListCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from conn.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class TodoListQuery : esTodoListQuery
	{
		public TodoListQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "TodoListQuery";
		}
	}

	[Serializable]
	public partial class TodoListMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected TodoListMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID, exposed as a nullable Guid on the entity, is the sole column at ordinal 0 and
			// the whole primary key.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public TodoListMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		#region ColumnNames

		public class ColumnNames
		{
			public const string GUID = "GUID";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered mapName makes the indexer throw KeyNotFoundException; the null check
			// only catches a null delegate stored under a known key.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(TodoListMetadata))
			{
				if(TodoListMetadata.mapDelegates == null)
				{
					TodoListMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (TodoListMetadata.meta == null)
				{
					TodoListMetadata.meta = new TodoListMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws if the key already exists, so this relies on the type initializer
				// running only once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds the esDefault provider metadata now instead of on the first lookup.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "TodoList";
				meta.Destination = "TodoList";

				meta.spInsert = "proc_TodoListInsert";
				meta.spUpdate = "proc_TodoListUpdate";
				meta.spDelete = "proc_TodoListDelete";
				meta.spLoadAll = "proc_TodoListLoadAll";
				meta.spLoadByPrimaryKey = "proc_TodoListLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static TodoListMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializers run in textual order on first use of the type; meta and mapDelegates
		/// carry no initializers, so nothing later resets what this sets.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
