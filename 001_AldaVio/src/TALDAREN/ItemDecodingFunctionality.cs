using System;

namespace AldaVio.TALDAREN
{
	/// <summary>Compares the names that cables and circuits carry.</summary>
	public static class ItemDecodingFunctionality
	{
		/// <summary>Whether a circuit's name names the same item as a cable's (case and surrounding blanks aside).</summary>
		public static bool CompareItemDecode(Workspace ws, int campId, string cableName, string circuitName)
		{
			// Null counts as empty, so a null name matches a blank one. Only case and outer blanks
			// are ignored, so inner spacing must agree.
			return string.Equals((cableName ?? "").Trim(), (circuitName ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
		}
	}
}
