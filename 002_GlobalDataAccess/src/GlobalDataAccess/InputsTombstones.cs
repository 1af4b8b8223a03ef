using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract, KnownType(typeof(InputsTombstones))]
	[System.Xml.Serialization.XmlType("InputsTombstones")]
	public class InputsTombstones : esInputsTombstones
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get	{ return base.Debug; }
		}
		
		override public esEntity CreateInstance()
		{
			return new InputsTombstones();			
		}
		
		public static void Delete(Guid id)
		{
			InputsTombstones entity = new InputsTombstones();
			entity.Id = id;
			// AcceptChanges makes this new entity, which holds only the key, count as an existing
			// unchanged row. MarkAsDeleted and Save can then delete by Id without loading the row
			// first.
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		/// <summary>
		/// Same as Delete(Guid) but with the given SQL access type instead of the connection's.
		/// </summary>
		public static void Delete(Guid id, esSqlAccessType sqlAccessType)
		{
			InputsTombstones entity = new InputsTombstones();
			entity.Id = id;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}
		
		public static implicit operator InputsTombstonesProxyStub(InputsTombstones entity)
		{
			return new InputsTombstonesProxyStub(entity);
		}
		
	}
}
