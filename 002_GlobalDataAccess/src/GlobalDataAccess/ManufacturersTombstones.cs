#pragma warning disable 1591

using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(ManufacturersTombstones))]
	[DebuggerDisplay("Data = {Debug}")]
	[XmlType("ManufacturersTombstones")]
	public partial class ManufacturersTombstones : esManufacturersTombstones
	{
		/// <summary>
		/// Returns the derived type, so instances the framework creates through this method are
		/// ManufacturersTombstones rather than the base class.
		/// </summary>
		public override esEntity CreateInstance()
		{
			return new ManufacturersTombstones();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug { 
			get {return base.Debug; }
		}
		
		/// <summary>
		/// <para>Deletes a <see cref="ManufacturersTombstones"/> by the Primary Key.</para>
		/// </summary>
		public static void Delete(System.Guid id)
		{
			ManufacturersTombstones entity = new ManufacturersTombstones();
			entity.Id = id;
			// AcceptChanges makes the new entity count as an existing, unchanged row with this Id.
			// MarkAsDeleted then turns it into a delete by primary key, so no load is needed
			// first.
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}
		
		/// <summary>
		/// <para>Deletes a <see cref="ManufacturersTombstones"/> by the Primary Key.</para>
		/// </summary>
		/// <param name="sqlAccessType">An override hint if the service method called was direct or dynamic SQL access method.</param>
		public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			ManufacturersTombstones entity = new ManufacturersTombstones();
			entity.Id = id;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			// Same steps as the overload above; only the access type hint is passed to Save.
			entity.Save(sqlAccessType);
		}
		
		/// <summary>
		/// <para>Implicit Type Converter for using as a ProxyStub.</para>
		/// </summary>
		public static implicit operator ManufacturersTombstonesProxyStub(ManufacturersTombstones entity)
		{
			return new ManufacturersTombstonesProxyStub(entity);
		}
		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersTombstones"/> class.</para>
		/// </summary>
	    public ManufacturersTombstones()
        {
        }
	    #endregion Constructors		
	}
}

#pragma warning restore 1591
