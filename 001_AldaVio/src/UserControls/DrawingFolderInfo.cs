using System;

namespace AldaVio.UserControls
{
    public class DrawingFolderInfo
    {
        public string Path;

        public DrawingFolderInfo(string path)
        {
            Path = path;
        }

        public string Name 
        {
            // A trailing backslash yields an empty name.
            get { return System.IO.Path.GetFileName(Path); }
        }

        public string FullName 
        {
            get { return Path; }
        }

        public override bool Equals(object obj)
        {
            DrawingFolderInfo o = obj as DrawingFolderInfo;
            if (o == null)
                return false;
            // Drops one trailing backslash and ignores case, so C:\Dwg\ equals c:\dwg; both paths
            // must be non-empty.
            return (this.Path[this.Path.Length - 1] == '\\' ? this.Path.Remove(this.Path.Length - 1, 1) : this.Path).Equals(o.Path[o.Path.Length - 1] == '\\' ? o.Path.Remove(o.Path.Length - 1, 1) : o.Path, StringComparison.OrdinalIgnoreCase);
        }
    }
}
