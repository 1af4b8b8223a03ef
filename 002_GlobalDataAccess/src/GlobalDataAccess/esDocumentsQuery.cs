using System;
using System.Data.SqlTypes;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract dynamic query over the Documents columns. Each property names a column and its
	/// esSystemType.
	/// </summary>
	[Serializable]
	public abstract class esDocumentsQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get
			{
				return DocumentsMetadata.Meta();
			}
		}

		/// <summary>
		/// Maps a property name to its query item. The match is exact and case-sensitive. An
		/// unknown name returns null rather than throwing, so callers must check for null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "PKDoc":				return this.PKDoc;
				case "FKOthers":			return this.FKOthers;
				case "Name":				return this.Name;
				case "Description":			return this.Description;
				case "Origin":				return this.Origin;
				case "CreatedBy":			return this.CreatedBy;
				case "CreatedOn":			return this.CreatedOn;
				case "ModifiedOn":			return this.ModifiedOn;
				case "DocumentBlob":		return this.DocumentBlob;
				case "FKCableTypes":		return this.FKCableTypes;
				case "FKConnectors":		return this.FKConnectors;
				case "FKEquipment":			return this.FKEquipment;
				case "FKManufacturers":		return this.FKManufacturers;
				case "FKPinoutProfiles":	return this.FKPinoutProfiles;
				default: return null;
			}
		}
		
		
	
		/// <summary>
		/// Each read creates a new esQueryItem bound to this query. The esSystemType given here
		/// must match the entity property's type: Guid, String, DateTime or ByteArray.
		/// </summary>
		public esQueryItem PKDoc
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.PKDoc, esSystemType.Guid); }
		}
		
	
		public esQueryItem FKOthers
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKOthers, esSystemType.Guid); }
		}
		
	
		public esQueryItem Name
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.Name, esSystemType.String); }
		}
		
	
		public esQueryItem Description
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.Description, esSystemType.String); }
		}
		
	
		public esQueryItem Origin
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.Origin, esSystemType.String); }
		}
		
	
		public esQueryItem CreatedBy
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.CreatedBy, esSystemType.String); }
		}
		
	
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.CreatedOn, esSystemType.DateTime); }
		}
		
	
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.ModifiedOn, esSystemType.DateTime); }
		}
		
	
		public esQueryItem DocumentBlob
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.DocumentBlob, esSystemType.ByteArray); }
		}
		
	
		public esQueryItem FKCableTypes
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKCableTypes, esSystemType.Guid); }
		}
		
	
		public esQueryItem FKConnectors
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKConnectors, esSystemType.Guid); }
		}
		
	
		public esQueryItem FKEquipment
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKEquipment, esSystemType.Guid); }
		}
		
	
		public esQueryItem FKManufacturers
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKManufacturers, esSystemType.Guid); }
		}
		
	
		public esQueryItem FKPinoutProfiles
		{
			get { return new esQueryItem(this, DocumentsMetadata.ColumnNames.FKPinoutProfiles, esSystemType.Guid); }
		}
		
	}
}
