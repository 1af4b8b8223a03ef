using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using AldaVio.Delegates;
using VectorDraw.Geometry;
using AldaVio.GlobalDataAccess;

namespace AldaVio.UserControls
{
    /// <summary>
    /// Explicit values start at 1, so default(DrawMode) is 0 and matches no named member.
    /// </summary>
    public enum DrawMode
    {
        BottomUp = 1,
        TopBottom = 2
    }
}
