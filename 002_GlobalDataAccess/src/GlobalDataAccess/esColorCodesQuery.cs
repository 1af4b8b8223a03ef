using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base for ColorCodes queries. It exposes one query item per column, each tagged with the
	/// esSystemType that matches the entity property.
	/// </summary>
	[Serializable]
	abstract public class esColorCodesQuery : QueryBase
	{
		override protected IMetadata Meta { get { return ColorCodesMetadata.Meta(); } }
		
		/// <summary>
		/// Lookup is by property name ("Ccid"), while the item it returns carries the column name
		/// ("CCID").
		/// </summary>
		protected override EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
			
				case "ColorCodeGUID": return this.ColorCodeGUID;
			
				case "Ccid": return this.Ccid;
			
				case "CCName": return this.CCName;
			
				case "CCDescription": return this.CCDescription;
			
				case "ConductorNumber": return this.ConductorNumber;
			
				case "ColorCode": return this.ColorCode;
			
				case "Notes": return this.Notes;
			
				case "ModifiedBy": return this.ModifiedBy;
			
				case "ModifiedOn": return this.ModifiedOn;
			
				case "CreatedOn": return this.CreatedOn;
			
				// Unknown names return null instead of throwing, so callers have to check the
				// result.
				default:  return null;
			}
		}		

		#region QueryItem Members

        /// <summary>
        /// Every read builds a new esQueryItem bound to this query. Items are not cached, so two
        /// reads give separate objects.
        /// </summary>
        public EntitySpaces.DynamicQuery.esQueryItem ColorCodeGUID
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "ColorCodeGUID", EntitySpaces.DynamicQuery.esSystemType.Guid);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem Ccid
		{
			get
			{
				// Uses the column name "CCID", not the property name "Ccid".
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "CCID", EntitySpaces.DynamicQuery.esSystemType.Int32);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem CCName
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "CCName", EntitySpaces.DynamicQuery.esSystemType.String);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem CCDescription
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "CCDescription", EntitySpaces.DynamicQuery.esSystemType.String);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem ConductorNumber
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "ConductorNumber", EntitySpaces.DynamicQuery.esSystemType.String);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem ColorCode
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "ColorCode", EntitySpaces.DynamicQuery.esSystemType.String);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem Notes
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "Notes", EntitySpaces.DynamicQuery.esSystemType.String);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedBy", EntitySpaces.DynamicQuery.esSystemType.Int32);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime);
			}
		} 
		
        public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime);
			}
		} 

		#endregion
		
	}
}
