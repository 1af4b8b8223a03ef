using System.Collections.Generic;

namespace AldaVio.HelperClasses
{
	/// <summary>A list of texts, e.g. the locations of a diagram in their order.</summary>
	public class wcStringList : List<string>
	{
	}
}
