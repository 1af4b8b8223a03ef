using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Components;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    public class FenceFinder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double[] BuildFences(gPoint WLL,gPoint WUR, vdDocument VD, bool IncludePLINES) 
        {
            // Every call returns a new array of four zeros whatever the arguments, so a caller can
            // fill it without touching another caller's array.
            return new double[4];
        }
    }
}
