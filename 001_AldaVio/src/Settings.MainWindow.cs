using AldaVio.Enums;
using GALVAVIK.Utils;

namespace AldaVio
{
	// The settings that the main window reads and changes: polar tracking, object snap and auto-save options
	// and the recently opened project files (the MRU list).
	public partial class Settings
	{
		/// <summary>
		/// The polar tracking step defaults to 90 degrees. The other flags start off, except
		/// auto-save, which starts on.
		/// </summary>
		private double polarTrackAngle = 90.0;

		private FixedPolarAngles fixedPolarAngles = FixedPolarAngles.None;

		private bool drawOsnapRepeat;

		private bool autoSaveDrawingsEnabled = true;

		public double PolarTrackAngle
		{
			get
			{
				return polarTrackAngle;
			}
			set
			{
				polarTrackAngle = value;
			}
		}

		public FixedPolarAngles FixedPolarAngles
		{
			get
			{
				return fixedPolarAngles;
			}
			set
			{
				fixedPolarAngles = value;
			}
		}

		public bool DrawOsnapRepeat
		{
			get
			{
				return drawOsnapRepeat;
			}
			set
			{
				drawOsnapRepeat = value;
			}
		}

		public bool AutoSaveDrawingsEnabled
		{
			get
			{
				return autoSaveDrawingsEnabled;
			}
			set
			{
				autoSaveDrawingsEnabled = value;
			}
		}

		/// <summary>The recently opened project files: the MRU list.</summary>
		public MruList<string, MRUItem> RecentFiles
		{
			// This is the same object as MRUList, so assigning MRUList changes what this returns.
			get
			{
				return MRUList;
			}
		}
	}
}
