using System.Windows.Forms;

namespace AldaVio.Equipment_Library
{
    public class EquipmentLibraryHelpers
    {
        private Workspace ws;
        static EquipmentLibraryHelpers instance;

		#region Constructors
        public EquipmentLibraryHelpers(Workspace ws)
		{
		}

        #endregion

		#region Public Instance Methods

        /// <summary>
        /// Converts a supportPath derived path back to a full path
        /// </summary>
        public string FullPathFromSupportPath(string pathWithSupportVar)
        {
        	return null;
        }

        /// <summary>
        /// Converts a full path to a relative path based on the supportPathVar string.
        /// </summary>
        public string ConvertFullPathToSupportPath(string fullPath, string supportPathVar)
        {
            return null;
        }
		#endregion
		#region Private Instance Methods
		#endregion
	}
}
