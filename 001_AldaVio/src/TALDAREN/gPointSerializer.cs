using System.Windows.Forms;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdObjects;
using AldaVio.ProjectFile;
using AldaVio.ProjectFile.DAL;
using System.Drawing.Design;
using VDrawBaseControl;
using System.Security.Permissions ;
using VectorDraw.Geometry;
using System.ComponentModel.Design.Serialization;
using QWhale.Editor;
using QWhale;
using AldaVio;

namespace AldaVio.TALDAREN
{
	public abstract class gPointSerializer 
	{
		public static gPoint ConvertFromString(string s)
		{
			int sep = SeparatorIndex(s);
			double x = VectorDraw.Serialize.FormatValConvertor.ConvertStringToDoubleSeparator(s.Substring(0, sep), ',', '.');
			double y = VectorDraw.Serialize.FormatValConvertor.ConvertStringToDoubleSeparator(s.Substring(sep + 1), ',', '.');
			return new gPoint(x, y);
		}

		private static int SeparatorIndex(string s)
		{
			// Starts at 1 so a leading sign is not taken as the separator. The first character
			// that is not a digit, '.' or ',' splits x from y, e.g. "1.5;2,25" splits at 3.
			for (int i = 1; i < s.Length; i++)
			{
				char c = s[i];
				if (!char.IsDigit(c) && c != '.' && c != ',') return i;
			}
			// Without such a character the first comma splits, so "1,5" reads as (1, 5). With no
			// comma this returns -1 and Substring throws.
			return s.IndexOf(',');
		}
	}
}
