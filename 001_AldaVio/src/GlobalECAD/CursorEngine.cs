using System.Windows.Forms;

namespace AldaVio.GlobalECAD
{
    /// <summary>
    /// The program's cursor while it works
    /// </summary>
    public static class CursorEngine
    {
        /// <summary>The cursor the program shows (the wait cursor while it is busy)</summary>
        public static Cursor GCusor
        {
            // A value set here applies to the whole application rather than one control.
            get { return Cursor.Current; }
            set { Cursor.Current = value; }
        }
    }
}
