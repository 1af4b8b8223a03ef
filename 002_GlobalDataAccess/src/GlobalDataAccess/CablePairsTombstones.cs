using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using EntitySpaces.DebuggerVisualizer;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable, XmlType("CablePairsTombstones")]
	[DataContract, KnownType(typeof(CablePairsTombstones))]
	[DebuggerDisplay("Data = {Debug}")]	
	public class CablePairsTombstones : esCablePairsTombstones
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
		
		#region CreateInstance
		
		public override esEntity CreateInstance()
		{
			return new CablePairsTombstones();
		}
		#endregion
		
		#region Statics
		
		public static void Delete(System.Guid id)
		{
			// Only Id is set, so no row is loaded before the delete.
			CablePairsTombstones tombstone = new CablePairsTombstones();
			tombstone.Id = id;
			// Moves the new row out of Added state, so MarkAsDeleted schedules a delete of the
			// stored row keyed by id.
			tombstone.AcceptChanges();
			tombstone.MarkAsDeleted();
			tombstone.Save();
		}

		/// <summary>
		/// Same as Delete(id), but passes sqlAccessType through to Save.
		/// </summary>
		public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			CablePairsTombstones tombstone = new CablePairsTombstones();
			tombstone.Id = id;
			tombstone.AcceptChanges();
			tombstone.MarkAsDeleted();
			tombstone.Save(sqlAccessType);
		}
		#endregion
		
		#region Cast to Proxy Stub	
		public static implicit operator CablePairsTombstonesProxyStub(CablePairsTombstones entity)
		{
			return new CablePairsTombstonesProxyStub(entity);
		}
		#endregion
		
	}
}
