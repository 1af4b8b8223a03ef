using System;

namespace AldaVio.Classes
{
    /// <summary>
    /// Plain holder of a vertex index and its integer X and Y. The fields are public, so values can
    /// change after construction.
    /// </summary>
    class SortVertex
    {
        public SortVertex(int index, int x, int y)
        {
            Index = index;
            X = x;
            Y = y;
        }

        public int Index;
        public int X;
        public int Y;
    }
}
