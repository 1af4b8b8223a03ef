using System;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(PinsTombstones))]
	[System.Xml.Serialization.XmlType("PinsTombstones")]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	public class PinsTombstones : esPinsTombstones
	{
		/// <summary>
		/// GUI Debuggering Only, DO NOT USE!
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
		
		public override esEntity CreateInstance()
		{
			return new PinsTombstones();
		}
		
		#region Static Quick Access Methods
		/// <summary>
		/// AcceptChanges makes the fresh entity look like an existing row with only Id set.
		/// MarkAsDeleted and Save then delete that row by key without loading it first.
		/// </summary>
		public static void Delete(System.Guid id)
		{
			PinsTombstones tmp = new PinsTombstones();
			tmp.Id = id;
			tmp.AcceptChanges();
			tmp.MarkAsDeleted();
			tmp.Save();
		}
		
		public static void Delete(System.Guid id, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
		{
			PinsTombstones tmp = new PinsTombstones();
			tmp.Id = id;
			tmp.AcceptChanges();
			tmp.MarkAsDeleted();
			tmp.Save(sqlAccessType);
		}
	    #endregion
		
		#region Explicit conversion operators
		/// <summary>
		/// Wraps the entity in a proxy stub that serializes all of its columns.
		/// </summary>
		public static implicit operator PinsTombstonesProxyStub(PinsTombstones entity)
		{
			return new PinsTombstonesProxyStub(entity);
		}
		#endregion
	}
}
