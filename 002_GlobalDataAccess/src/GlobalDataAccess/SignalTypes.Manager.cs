using System;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// The signal type as the signal types window edits and imports it: its names for the line type and the cable
	/// manufacturer, and the columns of its entry code, segments, line weight and wire type
	/// </summary>
	public partial class SignalTypes
	{
		/// <summary>
		/// Same column as LineType, under the name the signal types window uses. Manufacturer works
		/// the same way for CableManu.
		/// </summary>
		public string LinePattern
		{
			get { return LineType; }
			set { LineType = value; }
		}

		public string Manufacturer
		{
			get { return CableManu; }
			set { CableManu = value; }
		}

		public string SignalCode
		{
			get { return base.GetSystemString(SignalTypesMetadata.ColumnNames.SignalCode); }
			set
			{
				// Change notification is raised only when the base setter reports that the stored
				// value changed. The other column properties here follow the same rule.
				if (base.SetSystemString(SignalTypesMetadata.ColumnNames.SignalCode, value))
					OnPropertyChanged(SignalTypesMetadata.PropertyNames.SignalCode);
			}
		}

		public int? Segment
		{
			get { return base.GetSystemInt32(SignalTypesMetadata.ColumnNames.Segment); }
			set
			{
				if (base.SetSystemInt32(SignalTypesMetadata.ColumnNames.Segment, value))
					OnPropertyChanged(SignalTypesMetadata.PropertyNames.Segment);
			}
		}

		public double? LineWeight
		{
			get { return base.GetSystemDouble(SignalTypesMetadata.ColumnNames.LineWeight); }
			set
			{
				if (base.SetSystemDouble(SignalTypesMetadata.ColumnNames.LineWeight, value))
					OnPropertyChanged(SignalTypesMetadata.PropertyNames.LineWeight);
			}
		}

		public string WireType
		{
			get { return base.GetSystemString(SignalTypesMetadata.ColumnNames.WireType); }
			set
			{
				if (base.SetSystemString(SignalTypesMetadata.ColumnNames.WireType, value))
					OnPropertyChanged(SignalTypesMetadata.PropertyNames.WireType);
			}
		}
	}
}
