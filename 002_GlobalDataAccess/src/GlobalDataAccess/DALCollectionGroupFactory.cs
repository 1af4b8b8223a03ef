namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Holds no state, so every instance is interchangeable with another.
	/// </summary>
	public class DALCollectionGroupFactory
	{
		public DALCollectionGroupFactory()
		{
		}
	}
}
