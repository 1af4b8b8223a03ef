using System;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[System.Runtime.Serialization.DataContract]
	[System.Xml.Serialization.XmlType("KitsRelationsTombstones")]
	[System.Runtime.Serialization.KnownType(typeof(KitsRelationsTombstones))]
	public class KitsRelationsTombstones : esKitsRelationsTombstones
	{
		#region Debugger Display Property
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug { get { return base.Debug; }}
		
		#endregion
		
		#region CreateInstance Factory Methods
		
		public override esEntity CreateInstance()
		{
			return new KitsRelationsTombstones();
		}
		
		#endregion
		
		#region Static Quick Access Methods

		/// <summary>
		/// Deletes by key without loading the row. AcceptChanges makes the new object count as an
		/// existing row, so that MarkAsDeleted followed by Save sends a delete for this id rather
		/// than treating the row as new.
		/// </summary>
		static public void Delete(System.Guid id)
		{
			KitsRelationsTombstones obj = new KitsRelationsTombstones();
			obj.Id = id;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}

		/// <summary>
		/// Same as Delete(id), but the caller chooses between dynamic SQL and stored procedures.
		/// </summary>
		static public void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			KitsRelationsTombstones obj = new KitsRelationsTombstones();
			obj.Id = id;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		#endregion
		
		
		#region Implicit Conversion
		
		public static implicit operator KitsRelationsTombstonesProxyStub(KitsRelationsTombstones entity)
		{
			return new KitsRelationsTombstonesProxyStub(entity);
		}
		#endregion
	}
}
