namespace AldaVio.Graphical.DrawingObjects
{
	/// <summary>
	/// The drawing of a new backbone between two distribution frames (MDF): the source and destination systems and
	/// locations, the producer code and description, and how the backbone is charged.
	/// </summary>
	public class MDFDrawObjCls
	{
		/// <summary>How the backbone's charge (the strands in use) is known.</summary>
		public enum InChargeModeTypes
		{
			/// <summary>
			/// The only member, value 0, so an unset field of this type reads UnKnown.
			/// </summary>
			UnKnown
		}
	}
}
