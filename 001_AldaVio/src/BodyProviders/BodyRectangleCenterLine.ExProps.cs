#pragma warning disable 1591

namespace AldaVio.BodyProviders
{
	using System;
	using System.ComponentModel;

	using VectorDraw.Professional.vdObjects;
	using VectorDraw.Professional.Components;
    using VectorDraw.Professional.vdCollections;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;

	public partial class BodyRectangleCenterLine : BodyProviderBase
	{
        #region ExProps Class

        /// <summary>
        /// Serializable, so every property type here, vdColor and the enum included, has to stay
        /// serializable too.
        /// </summary>
        [Serializable]
		public class ExProps : ExtendedPropertyBase
		{
			/// <summary>
			/// Measured in tenths of a drawing unit per the description; no range is enforced, so
			/// zero or negative values are stored as given.
			/// </summary>
			[System.ComponentModel.Category("Body")]
			[System.ComponentModel.DisplayName("Center Line Pen Width")]
			[System.ComponentModel.Description("Center Line Pen Width in 1/10 DU")]
			public double CenterLinePenWidth { get; set; }
			
			[System.ComponentModel.Category("Body")]
			[System.ComponentModel.DisplayName("(Center Line Pen Mode)")]
			[System.ComponentModel.Description("Center Line Pen Mode - Inherit the properties of the body or enable these properties to override.")]
			public CenterLinePenModes CenterLinePenMode { get; set; }
			
			[System.ComponentModel.Category("Body")]
			[System.ComponentModel.DisplayName("Center Line Pen Color")]
			[System.ComponentModel.Description("Center Line Pen Color")]
			public VectorDraw.Professional.vdObjects.vdColor CenterLineColor { get; set; }
			
			/// <summary>
			/// Defaults to true, meaning the full top-to-bottom line.
			/// </summary>
			[System.ComponentModel.Category("Center Line")]
			[System.ComponentModel.DisplayName("Center Line Full")]
			[System.ComponentModel.Description("Sets whether the center vertical line drawn from the top to bottom or stops at the first/last horizontal line.")]
			public bool CenterLineFull { get; set; } = true;

 			public enum CenterLinePenModes
			{
				Inherit,
				UseProperties
			}

		}
		#endregion
	}
}
