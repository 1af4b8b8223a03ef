namespace AldaVio.TALDAREN
{
	/// <summary>The outputs of the connector map dialog: how a cable's output ends and what blocks it.</summary>
	public enum CablingStatusItems
	{
		/// <summary>
		/// Values run 0 to 6 in this order. Inserting or moving a member renumbers the members
		/// after it, and GetBlockingStatusItemList lists them in this order.
		/// </summary>
		OutputDefault,
		OutputPigtail,
		OutputSplice,
		BlockingDefault,
		BlockingNone,
		BlockingUnknown,
		Reserved
	}
}
