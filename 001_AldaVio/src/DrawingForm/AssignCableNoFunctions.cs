using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;

namespace AldaVio.DrawingForm
{
    public abstract class AssignCableNoFunctions
    {
        /// <summary>
        /// Each subclass decides how cable numbers are assigned from the selection and the cursor
        /// point.
        /// </summary>
        public abstract void AssignCableNumber(vdSelection sel, gPoint cursorPos);
    }
}
