using System;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using System.Diagnostics;
using AldaVio.GlobalDataAccess;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[KnownType(typeof(Preferences))]
	[XmlType("Preferences")]
	public class Preferences : esPreferences
	{
		public Preferences()
		{
		}

		/// <summary>
		/// A tombstone row holding the deleted PrefsGUID is added only when this entity belongs to
		/// a collection. A standalone entity gets no tombstone.
		/// </summary>
		public override void MarkAsDeleted()
		{
			PreferencesCollection coll = (PreferencesCollection)this.GetCollection();
			if (coll != null)
			{
				PreferencesTombstones toInsert = coll.GetTombstonesCollection().AddNew();
				toInsert.DeletedDate = DateTime.Now;
				toInsert.DeletedPK = this.PrefsGUID;
				toInsert.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        override protected esEntityDebuggerView[] Debug { get { return base.Debug; } }

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new Preferences();
		}
		
		public static void Delete(Guid prefsGUID)
		{
			// AcceptChanges makes this a delete of an existing row with this key, not the insert
			// of a new one.
			Preferences entity = new Preferences() {PrefsGUID = prefsGUID};
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		public static void Delete(Guid prefsGUID, esSqlAccessType sqlAccessType)
		{
			Preferences entity = new Preferences() {PrefsGUID = prefsGUID};
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}

		public static implicit operator PreferencesProxyStub(Preferences entity)
		{
			return new PreferencesProxyStub(entity);
		}
	}
}
