using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;
using EntitySpaces.DynamicQuery;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base class for CableTypes queries. Each property names one column and tags it with a type.
	/// </summary>
	[Serializable]
	abstract public class esCableTypesQuery : QueryBase
	{
		protected esCableTypesQuery()
		{
		}

		override protected IMetadata Meta
		{
			get { return CableTypesMetadata.Meta(); }
		}

		/// <summary>
		/// Exact, case-sensitive column-name lookup. An unknown name returns null, so a column
		/// property added below also needs a case here.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
        {
			switch(name)
			{
				case "CableTypeGUID":
					return this.CableTypeGUID;

				case "CableTypeID":
					return this.CableTypeID;

				case "ManufacturerID":
					return this.ManufacturerID;

				case "CableType":
					return this.CableType;

				case "CableDescription":
					return this.CableDescription;

				case "CableMultiCore":
					return this.CableMultiCore;

				case "CableCoreNumber":
					return this.CableCoreNumber;

				case "CableCoreScheme":
					return this.CableCoreScheme;

				case "CableRating":
					return this.CableRating;

				case "CableConductors":
					return this.CableConductors;

				case "CableStandardLen":
					return this.CableStandardLen;

				case "CableWeight":
					return this.CableWeight;

				case "CableOD":
					return this.CableOD;

				case "CableCharZ":
					return this.CableCharZ;

				case "CableGuage":
					return this.CableGuage;

				case "CableVendor1":
					return this.CableVendor1;

				case "CableVendor2":
					return this.CableVendor2;

				case "CableCost1":
					return this.CableCost1;

				case "CableCost2":
					return this.CableCost2;

				case "CableShielding":
					return this.CableShielding;

				case "ModifiedBy":
					return this.ModifiedBy;

				case "ModifiedOn":
					return this.ModifiedOn;

				case "CreatedOn":
					return this.CreatedOn;

				case "ModifiedByUser":
					return this.ModifiedByUser;

				case "CreatedBy":
					return this.CreatedBy;

				default:
					return null;
			}			
        }


		#region CableTypeGUID

		public esQueryItem CableTypeGUID
		{
			// Each access builds a new esQueryItem bound to this query. The type tag matches the
			// entity's nullable Guid property.
			get { return new esQueryItem(this, "CableTypeGUID", esSystemType.Guid); }
		}

		#endregion
		
		#region CableTypeID
			
		public esQueryItem CableTypeID
		{
			// Int32, matching the entity's nullable int CableTypeID.
			get { return new esQueryItem(this, "CableTypeID", esSystemType.Int32); }
		}
			
		#endregion
		
		#region ManufacturerID
			
		public esQueryItem ManufacturerID
		{
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		}
			
		#endregion
		
		#region CableType
			
		public esQueryItem CableType
		{
			get { return new esQueryItem(this, "CableType", esSystemType.String); }
		}
			
		#endregion
		
		#region CableDescription
			
		public esQueryItem CableDescription
		{
			get { return new esQueryItem(this, "CableDescription", esSystemType.String); }
		}
			
		#endregion
		
		#region CableMultiCore
			
		public esQueryItem CableMultiCore
		{
			// Boolean, matching the nullable bool on the entity.
			get { return new esQueryItem(this, "CableMultiCore", esSystemType.Boolean); }
		}
			
		#endregion
		
		#region CableCoreNumber
			
		public esQueryItem CableCoreNumber
		{
			get { return new esQueryItem(this, "CableCoreNumber", esSystemType.String); }
		}
			
		#endregion
		
		#region CableCoreScheme
			
		public esQueryItem CableCoreScheme
		{
			get { return new esQueryItem(this, "CableCoreScheme", esSystemType.String); }
		}
			
		#endregion
		
		#region CableRating
			
		public esQueryItem CableRating
		{
			get { return new esQueryItem(this, "CableRating", esSystemType.String); }
		}
			
		#endregion
		
		#region CableConductors
			
		public esQueryItem CableConductors
		{
			get { return new esQueryItem(this, "CableConductors", esSystemType.String); }
		}
			
		#endregion
		
		#region CableStandardLen
			
		public esQueryItem CableStandardLen
		{
			// Typed String, as are CableWeight, CableOD and the other text columns, following the
			// entity's string properties.
			get { return new esQueryItem(this, "CableStandardLen", esSystemType.String); }
		}
			
		#endregion
		
		#region CableWeight
			
		public esQueryItem CableWeight
		{
			get { return new esQueryItem(this, "CableWeight", esSystemType.String); }
		}
			
		#endregion
		
		#region CableOD
			
		public esQueryItem CableOD
		{
			get { return new esQueryItem(this, "CableOD", esSystemType.String); }
		}
			
		#endregion
		
		#region CableCharZ
			
		public esQueryItem CableCharZ
		{
			get { return new esQueryItem(this, "CableCharZ", esSystemType.String); }
		}
			
		#endregion
		
		#region CableGuage
			
		public esQueryItem CableGuage
		{
			get { return new esQueryItem(this, "CableGuage", esSystemType.String); }
		}
			
		#endregion
		
		#region CableVendor1
			
		public esQueryItem CableVendor1
		{
			get { return new esQueryItem(this, "CableVendor1", esSystemType.String); }
		}
			
		#endregion
		
		#region CableVendor2
			
		public esQueryItem CableVendor2
		{
			get { return new esQueryItem(this, "CableVendor2", esSystemType.String); }
		}
			
		#endregion
		
		#region CableCost1
			
		public esQueryItem CableCost1
		{
			// Decimal, matching the entity's nullable decimal; CableCost2 uses the same type.
			get { return new esQueryItem(this, "CableCost1", esSystemType.Decimal); }
		}
			
		#endregion
		
		#region CableCost2
			
		public esQueryItem CableCost2
		{
			get { return new esQueryItem(this, "CableCost2", esSystemType.Decimal); }
		}
			
		#endregion
		
		#region CableShielding
			
		public esQueryItem CableShielding
		{
			get { return new esQueryItem(this, "CableShielding", esSystemType.String); }
		}
			
		#endregion
		
		#region ModifiedBy
			
		public esQueryItem ModifiedBy
		{
			// ModifiedBy is Int32, while ModifiedByUser and CreatedBy are String, matching the
			// entity properties.
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}
			
		#endregion
		
		#region ModifiedOn
			
		public esQueryItem ModifiedOn
		{
			// DateTime, matching the nullable DateTime on the entity; CreatedOn is typed the same
			// way.
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}
			
		#endregion
		
		#region CreatedOn
			
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}
			
		#endregion
		
		#region ModifiedByUser
			
		public esQueryItem ModifiedByUser
		{
			get { return new esQueryItem(this, "ModifiedByUser", esSystemType.String); }
		}
			
		#endregion
		
		#region CreatedBy
			
		public esQueryItem CreatedBy
		{
			get { return new esQueryItem(this, "CreatedBy", esSystemType.String); }
		}
			
		#endregion
		
	}
}
