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
	[KnownType(typeof(KitsItems))]
	[XmlType("KitsItems")]
	public class KitsItems : esKitsItems
	{
		public KitsItems()
		{
		}

		public override void MarkAsDeleted()
		{
			// Like Kits, this queues a tombstone only when the row belongs to a
			// KitsItemsCollection; the tombstone's key comes from PkEquipGUID.
			KitsItemsCollection coll = (KitsItemsCollection)this.GetCollection();
			if (coll != null)
			{
				KitsItemsTombstones toInsert = coll.GetTombstonesCollection().AddNew();
				toInsert.DeletedDate = DateTime.Now;
				toInsert.DeletedPK = this.PkEquipGUID;
				toInsert.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}
	}
}
