using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SpecialFolderEnum
{
    public class specialFolders
    {
        /// <summary>
        /// CharSet.Auto selects the Unicode or ANSI entry point that matches the platform.
        /// </summary>
        [DllImport("shfolder.dll", EntryPoint = "SHGetFolderPath", CharSet = CharSet.Auto)]
        internal static extern int GetSpecialFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        public static string GetSpecialFolderPath(int FolderEnumToGet)
        {
            const int MAX_PATH = 260;

            // The buffer capacity is MAX_PATH, which is the size SHGetFolderPath expects for
            // lpszPath.
            StringBuilder sb = new StringBuilder(MAX_PATH);
            string sFolder = "";

            int nResult = GetSpecialFolderPath(IntPtr.Zero,
            FolderEnumToGet, IntPtr.Zero, 0, sb);
            // SHGetFolderPath returns 0 (S_OK) on success; any other HRESULT makes this method
            // return null.
            if (nResult == 0)
                sFolder = sb.ToString();
            else
                sFolder = null;

            return sFolder;
        }
    }
}
