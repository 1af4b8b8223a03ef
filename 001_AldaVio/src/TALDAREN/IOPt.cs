using System.Windows.Forms;
using AldaVio.ProjectFile;
using AldaVio.ProjectFile.DAL;
using System.Xml.Schema;
using AldaVio.FolderSync;
using System.Timers;
using QWhale.Editor;
using QWhale;

namespace AldaVio.TALDAREN
{
	public class IOPt
	{
		public string SysName;
		public bool IsInput;
		public string sName;			//Show as
		public VectorDraw.Geometry.gPoint pt;
		public string Conn;		// connection number
		public string Strand;
		public string Ordinal;
		public string CktNo;
		/// <summary>
		/// Lists that display an IOPt show its "show as" name.
		/// </summary>
		public override string ToString()
		{
			return sName;
		}
	}
}
