namespace AldaVio.GlobalDataAccess
{
    #region ColumnNames
    public partial class ConnectorsMetadata
    {	
		/// <summary>
		/// Database column names for the connector table. Most match PropertyNames; the key column
		/// differs.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ConnectorGUID = "ConnectorGUID";
			/// <summary>
			/// The column name contains a space, unlike PropertyNames.PrimaryKey, so the two
			/// constants are not interchangeable.
			/// </summary>
			public const string PrimaryKey = "Primary key";
			public const string Connector = "Connector";
			public const string Description = "Description";
			public const string DefaultPinOut = "DefaultPinOut";
			public const string Manufacturer = "Manufacturer";
			public const string PartNumber = "PartNumber";
			public const string TerminationMethod = "TerminationMethod";
			public const string ConnVendor1 = "ConnVendor1";
			public const string ConnVendor2 = "ConnVendor2";
			public const string ConnCost1 = "ConnCost1";
			public const string ConnCost2 = "ConnCost2";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
			public const string Image = "Image";
		}
    }
	#endregion
}
