namespace AldaVio.Enums
{
	/// <summary>The level of a location that a drawing's boundary or a name stands for.</summary>
	public enum LocationsMonikers
	{
		/// <summary>
		/// None is 0, the level of a field that was never set.
		/// </summary>
		None,
		Country
	}
}
