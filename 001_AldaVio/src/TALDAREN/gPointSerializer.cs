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
			double x = VectorDraw.Serialize.FormatValConvertor.ConvertStringToDoubleSeparator(s.Substring(0, 1), ',', '.');
			double y = VectorDraw.Serialize.FormatValConvertor.ConvertStringToDoubleSeparator(s.Substring(2), ',', '.');
			return new gPoint(x, y);
		}
	}
}
