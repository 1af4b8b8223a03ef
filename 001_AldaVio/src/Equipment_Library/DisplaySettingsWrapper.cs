using System;
using System.IO;
using System.ComponentModel;
using AldaVio.Equipment_Library;

namespace AldaVio.Equipment_Library
{
    public class DisplaySettingsWrapper
    {

        string filenameandpath;
        DisplayPropertyInfoEx pis;
        string mDisplayName;

		public string FileNameAndPath
		{
			get
			{
				return filenameandpath;
			}
			set
			{
				filenameandpath = value;


			}
		}
	
		public DisplayPropertyInfoEx DisplayProperties
		{
			get
			{
				return pis;
			}
			set
			{
			    pis = value;
			}

		}
		public string DisplayName
		{
			get
			{
				string name = mDisplayName;
				// With no display name set, the name comes from the file name without its
				// extension, minus the known prefixes, so "PinOut_Main.xml" shows as "Main".
				if (name == null || name.Length == 0)
				{
					name = System.IO.Path.GetFileNameWithoutExtension(filenameandpath);
					// Replace removes every occurrence, not just a leading one.
					name = name.Replace("0_PinConfiguration_", "");
					name = name.Replace("PinOut_", "");
					name = name.Replace("Propt_", "");
				}

				return name;
			}
			set
			{
				mDisplayName = value;
			}

		}

		public override string ToString()
		{
			string extension = System.IO.Path.GetExtension(filenameandpath); 
			// The extension keeps its dot, giving "Main [.xml]"; the brackets are empty when the
			// path has no extension.
			return DisplayName +  " [" + extension + "]";
		}

        /// <summary>
        /// Returns a new wrapper holding only the path and leaves this instance unchanged.
        /// </summary>
        public DisplaySettingsWrapper LoadFromFile(string fileName)
        {
			DisplaySettingsWrapper wrapper = new DisplaySettingsWrapper();
			wrapper.FileNameAndPath = fileName;
			return wrapper;
        }

        public void SaveToFile()
        {
			
        }

    }
}
