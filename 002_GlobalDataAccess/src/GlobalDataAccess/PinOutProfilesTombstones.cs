using System;
using System.Data.Common;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.SqlTypes;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'PinOutProfilesTombstones' table
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[XmlType("PinOutProfilesTombstones")]
	[DataContract, KnownType(typeof(PinOutProfilesTombstones))]	
	public class PinOutProfilesTombstones : esPinOutProfilesTombstones
	{
		public PinOutProfilesTombstones()
		{
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		override protected esEntityDebuggerView[] Debug 
		{ 
			get { return base.Debug; }
		}
		
		public override esEntity CreateInstance()
		{
			return new PinOutProfilesTombstones();	
		}
		
		/// <summary>
		/// Permanently deletes a PinOutProfilesTombstones record.
		/// </summary>
		/// <param name="id">Id : Primary Key.</param>
		public static void Delete(System.Guid id)
		{
			// Only the key is set. No load is done before the delete.
			var entity = new PinOutProfilesTombstones();
			entity.Id = id;
			// AcceptChanges makes the entity count as an existing, unmodified row rather than a
			// new one. This lets MarkAsDeleted turn Save into a delete keyed on Id, so
			// AcceptChanges must come first.
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}
		
		/// <summary>
		/// Permanently deletes a PinOutProfilesTombstones record using with the specified esSqlAccessType.
		/// </summary>
		/// <param name="id">Id : Primary Key.</param>
		/// <param name="sqlAccessType">Specify whether to do the deletion using a DynamicSQL string or a Stored Procedure</param>
		public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			// Same sequence as Delete(id), except the caller chooses dynamic SQL or a stored
			// procedure for the delete.
			var entity = new PinOutProfilesTombstones();
			entity.Id = id;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}


		#region Object Cross Casting Routines

		public static implicit operator PinOutProfilesTombstonesProxyStub(PinOutProfilesTombstones entity)
		{
			return new PinOutProfilesTombstonesProxyStub(entity);
		}

		#endregion
	}
}
