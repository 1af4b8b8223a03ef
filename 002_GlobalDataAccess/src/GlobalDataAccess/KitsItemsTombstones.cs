using System;
using System.Data.SqlClient;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[System.Runtime.Serialization.DataContract]
	[System.Runtime.Serialization.KnownType(typeof(KitsItemsTombstones))]
	[System.Xml.Serialization.XmlType("KitsItemsTombstones")]
	public class KitsItemsTombstones : esKitsItemsTombstones
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)] 
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
		
		public override esEntity CreateInstance()
		{
			return (esEntity)new KitsItemsTombstones();
		}
		

		#region Static Quick Access Methods
		/// <summary>
		/// AcceptChanges makes the new entity count as an existing unchanged row. MarkAsDeleted
		/// then turns it into a delete by Id, so the row does not have to be loaded first.
		/// </summary>
		public static void Delete(Guid id)
		{
			KitsItemsTombstones obj = new KitsItemsTombstones();
			obj.Id = id;
			
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save();
		}
		
		public static void Delete(Guid id, esSqlAccessType sqlAccessType)
		{
			KitsItemsTombstones obj = new KitsItemsTombstones();
			obj.Id = id;
			
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		#endregion

		/// <summary>
		/// Wraps the entity in a stub so it can be XML-serialized.
		/// </summary>
		public static implicit operator KitsItemsTombstonesProxyStub(KitsItemsTombstones entity)
		{
			return new KitsItemsTombstonesProxyStub(entity);
		}	
	}
}
