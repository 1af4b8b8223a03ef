using System;
using QueryBase = EntitySpaces.DynamicQuery.esDynamicQuerySerializable;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esInputsQuery : esDynamicQuerySerializable
	{
		/// <summary>
		/// Column metadata for every item below comes from InputsMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return AldaVio.GlobalDataAccess.InputsMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lookup is by property name, not column name. For example, "FKEquip" resolves even though
		/// its column is "FK_Equip". Unknown names return null instead of throwing, so callers must
		/// check the result.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "InputGUID":            return this.InputGUID;
				case "FKEquip":              return this.FKEquip;
				case "EquipmentID":          return this.EquipmentID;
				case "Name":                 return this.Name;
				case "Grouping":             return this.Grouping;
				case "Type":                 return this.Type;
				case "Conn":                 return this.Conn;
				case "InputID":              return this.InputID;
				case "DisplayOrder":         return this.DisplayOrder;
				case "PinType":              return this.PinType;
				case "ModifiedBy":           return this.ModifiedBy;
				case "ModifiedOn":           return this.ModifiedOn;
				case "CreatedOn":            return this.CreatedOn;
				case "ModifiedByUser":       return this.ModifiedByUser;
				case "Marker":               return this.Marker;
				case "IsBidirectional":      return this.IsBidirectional;
				case "CreatedBy":            return this.CreatedBy;
				default: return null;
			}
		}
		
        

		/// <summary>
		/// Every read of these properties creates a new esQueryItem bound to this query, so two
		/// reads never return the same object.
		/// </summary>
		public esQueryItem InputGUID
		{
			get { return new esQueryItem(this, "InputGUID", esSystemType.Guid); }
		} 
		
		public esQueryItem FKEquip
		{
			// The column name carries an underscore that the property name drops. Keep both in
			// step with InputsMetadata.
			get { return new esQueryItem(this, "FK_Equip", esSystemType.Guid); }
		} 
		
		public esQueryItem EquipmentID
		{
			get { return new esQueryItem(this, "EquipmentID", esSystemType.Int32); }
		} 
		
		public esQueryItem Name
		{
			get { return new esQueryItem(this, "Name", esSystemType.String); }
		} 
		
		public esQueryItem Grouping
		{
			get { return new esQueryItem(this, "Grouping", esSystemType.String); }
		} 
		
		public esQueryItem Type
		{
			get { return new esQueryItem(this, "Type", esSystemType.String); }
		} 
		
		public esQueryItem Conn
		{
			get { return new esQueryItem(this, "Conn", esSystemType.String); }
		} 
		
		public esQueryItem InputID
		{
			get { return new esQueryItem(this, "InputID", esSystemType.Int32); }
		} 
		
		public esQueryItem DisplayOrder
		{
			get { return new esQueryItem(this, "DisplayOrder", esSystemType.Int16); }
		} 
		
		public esQueryItem PinType
		{
			get { return new esQueryItem(this, "PinType", esSystemType.String); }
		} 
		
		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		} 
		
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem ModifiedByUser
		{
			get { return new esQueryItem(this, "ModifiedByUser", esSystemType.String); }
		} 
		
		public esQueryItem Marker
		{
			get { return new esQueryItem(this, "Marker", esSystemType.String); }
		} 
		
		public esQueryItem IsBidirectional
		{
			get { return new esQueryItem(this, "IsBidirectional", esSystemType.Boolean); }
		} 
		
		public esQueryItem CreatedBy
		{
			get { return new esQueryItem(this, "CreatedBy", esSystemType.String); }
		} 
		
		
	}
}
