using System;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Global
{
    /// <summary>Names of the program's own entity properties.</summary>
    public static class GlobalPropertyNames
    {
        /// <summary>
        /// A const is compiled into the code that uses it, so rebuild those callers after changing
        /// it.
        /// </summary>
        public const string ParentUID = "ParentUID";
    }

    /// <summary>Settings of the open drawing.</summary>
    public static class DocumentSettings
    {
        /// <summary>
        /// One instance shared by the whole process.
        /// </summary>
        public static SystemSettings System { get; } = new SystemSettings();

        public class SystemSettings
        {
            /// <summary>Drawing units per world unit.</summary>
            public double Global3DUnitScale { get; set; } = 1.0;
        }
    }

    public static class globals
    {
        /// <summary>A length rounded to the drawing precision (four decimals).</summary>
        public static double R(double value)
        {
            // Halves round to the even digit, Math.Round's default; 1.23456 gives 1.2346.
            return Math.Round(value, 4);
        }
    }

    /// <summary>Prepares newly drawn marker figures.</summary>
    public class EntityHanders
    {
        /// <summary>A new group marker starts unselected: the document's selection is emptied.</summary>
        public void HandlePropertyGroupSelect(vdDocument doc)
        {
            doc.Selections.RemoveAll();
        }

        /// <summary>A marker text without a style takes the document's active text style.</summary>
        public static void HandlePropertyText(vdPrimaryText text)
        {
            // A text not yet in a document keeps no style.
            if (text.Style == null && text.Document != null)
                text.Style = text.Document.ActiveTextStyle;
        }
    }
}
