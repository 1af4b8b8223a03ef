using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization; 
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Entity for one row of ColorCodesTombstones. Columns, loading and string access live in
	/// esColorCodesTombstones.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[KnownType(typeof(ColorCodesTombstones))]
	[XmlType("ColorCodesTombstones")]
	public class ColorCodesTombstones : esColorCodesTombstones
	{
		#region Protected Debugger View Property
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
		#endregion
				
		#region CreateInstance Factory Method
		
		public override esEntity CreateInstance()
		{
			return new ColorCodesTombstones();
		}
			
		#endregion
		
		#region Static Quick Access Methods

		/// <summary>
		/// Deletes by key without loading the row. AcceptChanges comes first so the new object
		/// counts as an existing, unchanged row; MarkAsDeleted then makes Save issue a delete
		/// rather than an insert.
		/// </summary>
		public static void Delete(System.Guid id)
		{
			var obj = new ColorCodesTombstones();
			obj.Id = id;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}

		/// <summary>
		/// Same as Delete(id), with an explicit choice between dynamic SQL and stored procedures.
		/// </summary>
		public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			var obj = new ColorCodesTombstones();
			obj.Id = id;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}

		#endregion

		#region WCFIncludes and WCFMethods
			   

		#region Implicit esEntity/WcfEntityStub Cast Operator 

		/// <summary>
		/// ColorCodesTombstones entity instance to the proxy to pass it on the WCF pipe
		/// </summary>
		public static implicit operator ColorCodesTombstonesProxyStub(ColorCodesTombstones entity)
		{
			return new ColorCodesTombstonesProxyStub(entity);
		}

		#endregion		 
		
		#endregion
	}
}
