using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using System.Windows.Forms;
using VectorDraw.Generics;
using VectorDraw.Actions;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;


namespace AldaVio
{
    /// <summary>
    /// CreateJumps always returns an empty Vertexes, and RemoveJumps does nothing.
    /// </summary>
    public class JumpCables
    {
        /// <summary>
        /// NoInlining keeps each call a real call to this method, so it shows in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vertexes CreateJumps(vdPolyline pline,vdDocument VD)
        {
            return new Vertexes();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveJumps(vdPolyline pline)
        {
        }

    }
}
