namespace AldaVio.GlobalDataAccess
{
	using System;

	[Serializable]
	public class DocumentsMetadata : EntitySpaces.Core.esMetadata, EntitySpaces.Interfaces.IMetadata
	{
		static private DocumentsMetadata meta;
		
		protected static System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Each column's ordinal (0 to 13) must match its position in m_columns. 2147483647 is
		/// int.MaxValue and is set on the text and image columns. CreatedBy is limited to 255.
		/// </summary>
		protected DocumentsMetadata()
		{
			m_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			   
			EntitySpaces.Interfaces.esColumnMetadata m;
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.PKDoc, 0, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "PKDoc";
			m.IsInPrimaryKey = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.FKOthers, 1, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "FKOthers";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.Name, 2, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			m.PropertyName = "Name";
			m.CharacterMaxLength = 2147483647;
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.Description, 3, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			m.PropertyName = "Description";
			m.CharacterMaxLength = 2147483647;
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.Origin, 4, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			m.PropertyName = "Origin";
			m.CharacterMaxLength = 2147483647;
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.CreatedBy, 5, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			m.PropertyName = "CreatedBy";
			m.CharacterMaxLength = 255;
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.CreatedOn, 6, typeof(System.DateTime), EntitySpaces.DynamicQuery.esSystemType.DateTime);
			m.PropertyName = "CreatedOn";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.ModifiedOn, 7, typeof(System.DateTime), EntitySpaces.DynamicQuery.esSystemType.DateTime);
			m.PropertyName = "ModifiedOn";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.DocumentBlob, 8, typeof(System.Byte[]), EntitySpaces.DynamicQuery.esSystemType.ByteArray);
			m.PropertyName = "DocumentBlob";
			m.CharacterMaxLength = 2147483647;
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.FKCableTypes, 9, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "FKCableTypes";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.FKConnectors, 10, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "FKConnectors";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.FKEquipment, 11, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "FKEquipment";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.FKManufacturers, 12, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "FKManufacturers";
			m.IsNullable = true;
			m_columns.Add(m);
				
		
			m = new EntitySpaces.Interfaces.esColumnMetadata(DocumentsMetadata.ColumnNames.FKPinoutProfiles, 13, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			m.PropertyName = "FKPinoutProfiles";
			m.IsNullable = true;
			m_columns.Add(m);
				
		}
		
		/// <summary>
		/// Returns null until the static registrations at the end of the class have run. They run
		/// as part of type initialization, so any use of the type triggers them first.
		/// </summary>
		static public DocumentsMetadata Meta()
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

		public EntitySpaces.Interfaces.esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}


		/// <summary>
		/// An unregistered mapName throws KeyNotFoundException from the indexer rather than
		/// returning null.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}


		#region MAP esDefault

		/// <summary>
		/// Called automatically, do not call explicitly. This is a callback that gets called when this
		/// EntitySpaces meta assembly is first loaded.
		/// </summary>
		/// <returns></returns>
		static private int RegisterDelegateesDefault()
		{
			// Registration is serialized on the type. mapDelegates.Add throws ArgumentException if
			// the same map name is registered twice, so each Register method must run only once.
			lock (typeof(DocumentsMetadata))
			{
                if(mapDelegates == null)
                {
                    mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
                }
			
				// Both registrations share this single instance, whichever of them runs first
				// creates it.
				if (DocumentsMetadata.meta == null)
					DocumentsMetadata.meta = new DocumentsMetadata();

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// The delegate is invoked once at registration, so the provider map is built and
				// cached before any query asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The map is built on the first call and stored under "esDefault". Later calls return the
		/// cached entry.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				EntitySpaces.Interfaces.esProviderSpecificMetadata meta = new EntitySpaces.Interfaces.esProviderSpecificMetadata();

				// Type maps are keyed by property name ("PKDoc"), not by column name ("PK_Doc"). A
				// renamed column needs both ColumnNames and these keys kept in step.
				meta.AddTypeMap("PKDoc", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));		
				meta.AddTypeMap("FKOthers", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));		
				meta.AddTypeMap("Name", new EntitySpaces.Interfaces.esTypeMap("text", "System.String"));		
				meta.AddTypeMap("Description", new EntitySpaces.Interfaces.esTypeMap("text", "System.String"));		
				meta.AddTypeMap("Origin", new EntitySpaces.Interfaces.esTypeMap("text", "System.String"));		
				meta.AddTypeMap("CreatedBy", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));		
				meta.AddTypeMap("CreatedOn", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));		
				meta.AddTypeMap("ModifiedOn", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));		
				meta.AddTypeMap("DocumentBlob", new EntitySpaces.Interfaces.esTypeMap("image", "System.Byte[]"));		
				meta.AddTypeMap("FKCableTypes", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));		
				meta.AddTypeMap("FKConnectors", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));		
				meta.AddTypeMap("FKEquipment", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));		
				meta.AddTypeMap("FKManufacturers", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));		
				meta.AddTypeMap("FKPinoutProfiles", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));			
				
				
				
				// Reads and writes both target the same "Documents" table.
				meta.Source = "Documents";
				meta.Destination = "Documents";
				
				// These procedure names are used when the connection's SQL access type is
				// StoredProcedure. Dynamic SQL uses Source and Destination instead.
				meta.spInsert = "proc_DocumentsInsert";				
				meta.spUpdate = "proc_DocumentsUpdate";		
				meta.spDelete = "proc_DocumentsDelete";
				meta.spLoadAll = "proc_DocumentsLoadAll";
				meta.spLoadByPrimaryKey = "proc_DocumentsLoadByPrimaryKey";
				
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion
		
		#region MAP VISTADB

		/// <summary>
		/// Called automatically, do not call explicitly. This is a callback that gets called when this
		/// EntitySpaces meta assembly is first loaded.
		/// </summary>
		/// <returns></returns>
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(DocumentsMetadata))
			{
                if(mapDelegates == null)
                {
                    mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
                }
			
				if (DocumentsMetadata.meta == null)
					DocumentsMetadata.meta = new DocumentsMetadata();

				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Same columns and procedures as esDefault. Only the casing of the native type names
		/// differs.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				EntitySpaces.Interfaces.esProviderSpecificMetadata meta = new EntitySpaces.Interfaces.esProviderSpecificMetadata();

				meta.AddTypeMap("PKDoc", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));		
				meta.AddTypeMap("FKOthers", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));		
				meta.AddTypeMap("Name", new EntitySpaces.Interfaces.esTypeMap("Text", "System.String"));		
				meta.AddTypeMap("Description", new EntitySpaces.Interfaces.esTypeMap("Text", "System.String"));		
				meta.AddTypeMap("Origin", new EntitySpaces.Interfaces.esTypeMap("Text", "System.String"));		
				meta.AddTypeMap("CreatedBy", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));		
				meta.AddTypeMap("CreatedOn", new EntitySpaces.Interfaces.esTypeMap("DateTime", "System.DateTime"));		
				meta.AddTypeMap("ModifiedOn", new EntitySpaces.Interfaces.esTypeMap("DateTime", "System.DateTime"));		
				meta.AddTypeMap("DocumentBlob", new EntitySpaces.Interfaces.esTypeMap("Image", "System.Byte[]"));		
				meta.AddTypeMap("FKCableTypes", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));		
				meta.AddTypeMap("FKConnectors", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));		
				meta.AddTypeMap("FKEquipment", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));		
				meta.AddTypeMap("FKManufacturers", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));		
				meta.AddTypeMap("FKPinoutProfiles", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));			
				
				
				
				meta.Source = "Documents";
				meta.Destination = "Documents";
				
				meta.spInsert = "proc_DocumentsInsert";				
				meta.spUpdate = "proc_DocumentsUpdate";		
				meta.spDelete = "proc_DocumentsDelete";
				meta.spLoadAll = "proc_DocumentsLoadAll";
				meta.spLoadByPrimaryKey = "proc_DocumentsLoadByPrimaryKey";
				
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}

		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so esDefault registers before VISTADB. The int
		/// values are unused; the fields exist only to force registration. mapDelegates has no
		/// initializer, because one placed after these lines would wipe the registered delegates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _VISTADB = RegisterDelegateVISTADB();

		#region ColumnNames
		/// <summary>
		/// Database column names. The key and foreign key names contain underscores, unlike the
		/// matching PropertyNames entries.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PKDoc = "PK_Doc";
			public const string FKOthers = "FK_Others";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Origin = "Origin";
			public const string CreatedBy = "CreatedBy";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string DocumentBlob = "DocumentBlob";
			public const string FKCableTypes = "FK_CableTypes";
			public const string FKConnectors = "FK_Connectors";
			public const string FKEquipment = "FK_Equipment";
			public const string FKManufacturers = "FK_Manufacturers";
			public const string FKPinoutProfiles = "FK_PinoutProfiles";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PKDoc = "PKDoc";
			public const string FKOthers = "FKOthers";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Origin = "Origin";
			public const string CreatedBy = "CreatedBy";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string DocumentBlob = "DocumentBlob";
			public const string FKCableTypes = "FKCableTypes";
			public const string FKConnectors = "FKConnectors";
			public const string FKEquipment = "FKEquipment";
			public const string FKManufacturers = "FKManufacturers";
			public const string FKPinoutProfiles = "FKPinoutProfiles";
		}
		#endregion
	}
}
