namespace AldaVio.TALDAREN
{
	/// <summary>
	/// Progress of the backbone route search: the search steps made out of the most it may make, and, once a route is
	/// found, the number of the backbone that the route starts with.
	/// </summary>
	public class ProgressHandlerArgs : ProgressEventArgs
	{
		private string backboneNumber;

		public ProgressHandlerArgs(int iterations, int maxIterations)
			: base(iterations, maxIterations)
		{
		}

		public ProgressHandlerArgs(int iterations, int maxIterations, string backboneNumber)
			: base(iterations, maxIterations)
		{
			this.backboneNumber = backboneNumber;
		}

		/// <summary>The number of the backbone that the route found starts with.</summary>
		public string BackboneNumber
		{
			get { return backboneNumber; }
		}
	}
}
