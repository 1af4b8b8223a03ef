using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;


namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esKitsQuery : QueryBase
	{
		/// <summary>
		/// Shares the single KitsMetadata instance with the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return KitsMetadata.Meta(); }
		}

		override protected EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			// Looks columns up by property name, so "Sku" matches here and "SKU" does not. An
			// unknown name returns null.
			switch(name)
			{
				case "KitsGUID": return this.KitsGUID;
				case "FKManuID": return this.FKManuID;
				case "KitName": return this.KitName;
				case "Description": return this.Description;
				case "PartNumber": return this.PartNumber;
				case "Sku": return this.Sku;
				case "Approved": return this.Approved;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				default: return null;
			}
		}

		public EntitySpaces.DynamicQuery.esQueryItem KitsGUID
		{
			// Every read creates a new esQueryItem, so two reads of one property give two separate
			// items that build separate conditions.
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.KitsGUID, esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKManuID
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.FKManuID, esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem KitName
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.KitName, esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem Description
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.Description, esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem PartNumber
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.PartNumber, esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem Sku
		{
			// Built from ColumnNames.Sku, so queries use the column "SKU" even though the property
			// is Sku.
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.Sku, esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem Approved
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.Approved, esSystemType.Boolean); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.ModifiedBy, esSystemType.Int32); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.ModifiedOn, esSystemType.DateTime); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsMetadata.ColumnNames.CreatedOn, esSystemType.DateTime); }
		}

	}
}
