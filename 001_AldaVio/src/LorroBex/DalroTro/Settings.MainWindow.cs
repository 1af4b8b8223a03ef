using System.Collections.Generic;
using AldaVio.Enums;

namespace AldaVio
{
	// The settings that the main window reads and changes: polar tracking, object snap and auto-save options
	// and the recently opened project files.
	public partial class Settings
	{
		private double polarTrackAngle = 90.0;

		private FixedPolarAngles fixedPolarAngles = FixedPolarAngles.None;

		private bool drawOsnapRepeat;

		private bool autoSaveDrawingsEnabled = true;

		private readonly List<string> recentFiles = new List<string>();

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

		public List<string> RecentFiles
		{
			get
			{
				return recentFiles;
			}
		}
	}
}
