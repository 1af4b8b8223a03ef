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

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        override protected esEntityDebuggerView[] Debug { get { return base.Debug; } }

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new ColorCodes();
		}
		
		public static void Delete(Guid colorCodeGUID)
		{
			ColorCodes entity = new ColorCodes() {ColorCodeGUID = colorCodeGUID};
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		public static void Delete(Guid colorCodeGUID, esSqlAccessType sqlAccessType)
		{
			ColorCodes entity = new ColorCodes() {ColorCodeGUID = colorCodeGUID};
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}

		public static implicit operator ColorCodesProxyStub(ColorCodes entity)
		{
			return new ColorCodesProxyStub(entity);
		}
	}
}
