using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Linq;
using AldaVio.ES.Common;
using System.Diagnostics;
using AldaVio.GlobalDataAccess;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[KnownType(typeof(ColorCodes))]
	[XmlType("ColorCodes")]
	public class ColorCodes : esColorCodes
	{
		public ColorCodes()
		{
		}

		/// <summary>
		/// Deleting through a collection stages a tombstone with this record's GUID and the local
		/// time. Sync reads it to spread the delete. A standalone entity leaves no tombstone.
		/// </summary>
		public override void MarkAsDeleted()
		{
			ColorCodesCollection coll = (ColorCodesCollection)this.GetCollection();
			if (coll != null)
			{
				ColorCodesTombstones toInsert = coll.GetTombstonesCollection().AddNew();
				toInsert.DeletedDate = DateTime.Now;
				toInsert.DeletedPK = this.ColorCodeGUID;
				toInsert.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}
	}
}
