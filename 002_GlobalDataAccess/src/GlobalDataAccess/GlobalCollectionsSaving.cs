using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	// The global library collections whose changes the program's data access saves at once
	// (AldaVio.HelperClasses.DataAccess.SaveGlobalDataIfChanged).

	public partial class CableTypesCollection
	{
		/// <summary>True when rows were added, changed or deleted since the collection was loaded or saved.</summary>
		public bool IsChanged
		{
			get { return CollectionSaving.IsChanged(this); }
		}

		/// <summary>Saves all changed rows in one transaction.</summary>
		public void FastSave()
		{
			CollectionSaving.FastSave(this, null);
		}
	}

	public partial class ColorCodesCollection
	{
		/// <summary>True when rows were added, changed or deleted since the collection was loaded or saved.</summary>
		public bool IsChanged
		{
			get { return CollectionSaving.IsChanged(this); }
		}

		/// <summary>Saves all changed rows in one transaction.</summary>
		public void FastSave()
		{
			CollectionSaving.FastSave(this, null);
		}
	}

	public partial class ConnectorsCollection
	{
		/// <summary>True when rows were added, changed or deleted since the collection was loaded or saved.</summary>
		public bool IsChanged
		{
			get { return CollectionSaving.IsChanged(this); }
		}

		/// <summary>Saves all changed rows in one transaction.</summary>
		public void FastSave()
		{
			CollectionSaving.FastSave(this, null);
		}
	}

	public partial class PinOutProfilesCollection
	{
		/// <summary>True when rows were added, changed or deleted since the collection was loaded or saved.</summary>
		public bool IsChanged
		{
			get { return CollectionSaving.IsChanged(this); }
		}

		/// <summary>Saves all changed rows in one transaction.</summary>
		public void FastSave()
		{
			CollectionSaving.FastSave(this, null);
		}
	}

	public partial class PinsCollection
	{
		/// <summary>True when rows were added, changed or deleted since the collection was loaded or saved.</summary>
		public bool IsChanged
		{
			get { return CollectionSaving.IsChanged(this); }
		}

		/// <summary>Saves all changed rows in one transaction.</summary>
		public void FastSave()
		{
			CollectionSaving.FastSave(this, null);
		}
	}
}
