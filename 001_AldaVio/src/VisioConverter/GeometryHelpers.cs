using Microsoft.Office.Interop.Visio;

namespace AldaVio.VisioConverter
{
    public class GeometryHelpers
    {
        public Selection GetFromPoint(Page visioPage, double x, double y)
        {
            // Finds shapes containing the point within a 0.0002 tolerance; the selection may be
            // empty.
            Selection visioSelection = visioPage.SpatialSearch(x, y,
                (short)VisSpatialRelationCodes.visSpatialContainedIn, 0.0002, 0);
            return visioSelection;
        }
    }
}
