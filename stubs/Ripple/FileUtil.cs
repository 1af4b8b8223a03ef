// Stand-in for the file helpers of the ODA plug-in (ODA_API.dll): the open-file dialog for drawings and the folder it
// last opened are real; converting a DWG or DXF file needs the ODA libraries, which are not here, so it converts nothing.
using System;
using System.IO;
using System.Windows.Forms;

namespace AldaVio.ODA
{
    /// <summary>A file the user chose to open.</summary>
    public interface IOpenFile
    {
        string FileName { get; }
    }

    /// <summary>Choosing and converting drawing files.</summary>
    public static class FileUtil
    {
        private static string lastFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        private class OpenFile : IOpenFile
        {
            public string FileName { get; set; }
        }

        /// <summary>The folder of the file last chosen.</summary>
        public static string GetLastFolder()
        {
            return lastFolder;
        }

        /// <summary>Asks the user for a file, of the drawing formats when drawings is set; false when the user cancels.</summary>
        public static bool GetOpenFile(object owner, out IOpenFile openFile, bool drawings)
        {
            openFile = null;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = lastFolder;
                dialog.Filter = drawings ? "Drawings (*.dwg;*.dxf)|*.dwg;*.dxf|All files (*.*)|*.*" : "All files (*.*)|*.*";
                if (dialog.ShowDialog(owner as IWin32Window) != DialogResult.OK)
                {
                    return false;
                }
                lastFolder = Path.GetDirectoryName(dialog.FileName);
                openFile = new OpenFile { FileName = dialog.FileName };
                return true;
            }
        }

        /// <summary>Converts a DWG or DXF file to the DXF that the import reads: without the ODA libraries nothing is converted.</summary>
        public static bool DwgDxf(string fileName, out string dxfFileName)
        {
            dxfFileName = fileName;
            return false;
        }
    }
}
