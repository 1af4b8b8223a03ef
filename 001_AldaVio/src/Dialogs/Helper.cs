using System.Drawing;
using System.IO;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Helpers of the drawing dialogs: their icons and the entities they change.
    /// </summary>
    internal static class Helper
    {
        /// <summary>The icon embedded in the program under the given name, or null when there is none.</summary>
        public static Icon GetIconFromResource(string name)
        {
            Stream stream = typeof(Helper).Assembly.GetManifestResourceStream(name);
            // A missing resource gives null rather than an exception, so callers must check the
            // result.
            return stream == null ? null : new Icon(stream);
        }

        /// <summary>Takes a changed entity into its drawing: the entity is brought up to date and the drawing marked as changed.</summary>
        public static void UpdateEntity(vdFigure entity, vdDocument document)
        {
            // The entity is updated even without a document; only the modified flag needs one.
            entity.Update();
            if (document != null)
            {
                document.IsModified = true;
            }
        }
    }
}
