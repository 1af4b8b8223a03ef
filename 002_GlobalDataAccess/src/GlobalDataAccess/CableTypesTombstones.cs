using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract, KnownType(typeof(CableTypesTombstones))]
	[XmlType("CableTypesTombstones")]
	[DebuggerDisplay("Data = {Debug}")]
	public class CableTypesTombstones : esCableTypesTombstones
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get 
			{
				return base.Debug;
			}
		}
		
		/// <summary>
		/// Returns the derived type so instances created through the base class are
		/// CableTypesTombstones.
		/// </summary>
		override public esEntity CreateInstance()
		{
			return new CableTypesTombstones();
		}

		public static void Delete(System.Guid id)
		{
			CableTypesTombstones entity = new CableTypesTombstones
            {
                Id = id
            };
				// AcceptChanges first makes the Id-only entity count as an existing row, so
				// MarkAsDeleted and Save issue a delete keyed on Id rather than discarding a new
				// row.
				entity.AcceptChanges();
				entity.MarkAsDeleted();
				entity.Save();
		}

		public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			CableTypesTombstones entity = new CableTypesTombstones
            {
                Id = id
            };
				entity.AcceptChanges();
				entity.MarkAsDeleted();
				entity.Save(sqlAccessType);
		}

		public static implicit operator CableTypesTombstonesProxyStub(CableTypesTombstones entity)
		{		
			return new CableTypesTombstonesProxyStub(entity);
		}
	}
}
