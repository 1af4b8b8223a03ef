using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract base for Pins queries. The column names and esSystemType tags must match
	/// PinsMetadata and the entity's property types.
	/// </summary>
	[Serializable]
	abstract public class esPinsQuery : QueryBase
	{
		#region QueryItemFromName
		/// <summary>
		/// The match is exact and case-sensitive. An unknown name returns null rather than
		/// throwing, so callers must check for null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "PinoutGUID": return this.PinoutGUID;
				case "FkConnector": return this.FkConnector;
				case "PinOutKey": return this.PinOutKey;
				case "ConnectorKey": return this.ConnectorKey;
				case "ConnectorName": return this.ConnectorName;
				case "ProfileName": return this.ProfileName;
				case "PinNumber": return this.PinNumber;
				case "Function": return this.Function;
				case "Conductor": return this.Conductor;
				case "JumperedTo": return this.JumperedTo;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				default: return null;
			}
		}
		#endregion
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query. Conditions therefore do not
		/// share state between uses. The Guid tag sets how the compared value is typed.
		/// </summary>
		public esQueryItem PinoutGUID
		{
			get { return new esQueryItem(this, "PinoutGUID", esSystemType.Guid); }
		}

		public esQueryItem FkConnector
		{
			get { return new esQueryItem(this, "FkConnector", esSystemType.Guid); }
		}

		public esQueryItem PinOutKey
		{
			get { return new esQueryItem(this, "PinOutKey", esSystemType.Int32); }
		}

		public esQueryItem ConnectorKey
		{
			get { return new esQueryItem(this, "ConnectorKey", esSystemType.Int32); }
		}

		public esQueryItem ConnectorName
		{
			get { return new esQueryItem(this, "ConnectorName", esSystemType.String); }
		}

		public esQueryItem ProfileName
		{
			get { return new esQueryItem(this, "ProfileName", esSystemType.String); }
		}

		public esQueryItem PinNumber
		{
			get { return new esQueryItem(this, "PinNumber", esSystemType.String); }
		}

		public esQueryItem Function
		{
			get { return new esQueryItem(this, "Function", esSystemType.String); }
		}

		public esQueryItem Conductor
		{
			get { return new esQueryItem(this, "Conductor", esSystemType.String); }
		}

		public esQueryItem JumperedTo
		{
			get { return new esQueryItem(this, "JumperedTo", esSystemType.String); }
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
		
		protected override IMetadata Meta
		{ 
			get { return PinsMetadata.Meta(); }
		}
		
	}
}
