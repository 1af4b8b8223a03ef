namespace AldaVio
{
	/// <summary>
	/// A stock shape of the shape library
	/// </summary>
	public class StockShapesInfo
	{
	}
}
