using System.Drawing;

namespace AldaVio.SELTABEXLocations.Properties
{
	/// <summary>The images of the find-location form's buttons: the program's embedded images of those names (none when not embedded).</summary>
	internal static class Resources
	{
		/// <summary>
		/// GetObject gives null for a name that is not embedded, so every property below may be
		/// null.
		/// </summary>
		private static Image Get(string name)
		{
			return (Image)AldaVio.Properties.Resources.ResourceManager.GetObject(name);
		}

		/// <summary>
		/// Nothing is cached: each read goes back to the resource manager.
		/// </summary>
		internal static Image ok_32x32 { get { return Get("ok_32x32"); } }
		internal static Image ok_16x16 { get { return Get("ok_16x16"); } }
		internal static Image cancel_32x32 { get { return Get("cancel_32x32"); } }
		internal static Image cancel_16x16 { get { return Get("cancel_16x16"); } }
		internal static Image help_32x32 { get { return Get("help_32x32"); } }
		internal static Image help_16x16 { get { return Get("help_16x16"); } }
		internal static Image add_32x32 { get { return Get("add_32x32"); } }
		internal static Image add_16x16 { get { return Get("add_16x16"); } }
		internal static Image delete_32x32 { get { return Get("delete_32x32"); } }
		internal static Image delete_16x16 { get { return Get("delete_16x16"); } }
		internal static Image FindLocation32 { get { return Get("FindLocation32"); } }
		internal static Image find1_16x16 { get { return Get("find1_16x16"); } }
		internal static Image filter1_32x32 { get { return Get("filter1_32x32"); } }
		internal static Image filter1_16x16 { get { return Get("filter1_16x16"); } }
	}
}
