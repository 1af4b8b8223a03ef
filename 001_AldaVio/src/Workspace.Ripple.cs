using System.IO;
using AldaVio.ODA;

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// Made with the workspace and kept for its lifetime.
        /// </summary>
        private readonly RippleFrame _vdf1 = new RippleFrame();

        /// <summary>
        /// The drawing frame that runs the program's Ripple scripts, with its script workspace
        /// </summary>
        public RippleFrame VDF1
        {
            get { return _vdf1; }
        }

        /// <summary>
        /// The folder of the VectorDraw engine, which holds its data (line types) and the plug-ins
        /// </summary>
        public string GetVDrawCore()
        {
            // This follows the folder the VectorDraw assembly was loaded from, which need not be
            // the program's own folder.
            return Path.GetDirectoryName(typeof(VectorDraw.Professional.vdObjects.vdDocument).Assembly.Location);
        }
    }
}
