namespace AldaVio.TALDAREN
{
	/// <summary>A long operation that can be asked to stop.</summary>
	public interface ICancelable
	{
		void CancelCurrentOperation();
	}

	/// <summary>A long operation that is started (its stop request cleared) before it runs.</summary>
	public interface IStartable
	{
		/// <summary>
		/// Call this before each run, so that a stop asked for during an earlier run does not end
		/// the new one.
		/// </summary>
		void StartOperation();
	}
}
