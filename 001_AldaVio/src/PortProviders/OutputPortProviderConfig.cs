using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.PortProviders
{
    public partial class OutputPortProviderConfig
    {
        /// <summary>The drawing the pin is drawn on, its measures and the pin group it belongs to.</summary>
        public AldaVio.Canvas.DrawingCanvas Canvas { get; set; }
        public PinDrawingData DrawingData { get; set; }
        public PortModel PortModel { get; set; } = new PortModel();
        public PinsInfo Pins { get; set; } = new PinsInfo();
        public Enums.CreationModes CreationMode { get; set; }

        /// <summary>The document, layer and connection point of a plain output stub.</summary>
        public vdDocument TheDocument { get; set; }
        public string LayerName { get; set; }
        /// <summary>
        /// Defaults to a point rather than null, so Draw can read it before a caller sets one.
        /// </summary>
        public gPoint ConPtg { get; set; } = new gPoint();
        public double PortDiam { get; set; }
        public bool InsertOnEntity { get; set; }

        // a block name without its folder and file extension
        string TruncateName(string name)
        {
            // For example, "blocks\pin.vdml" gives "pin". A null name yields an empty string.
            return System.IO.Path.GetFileNameWithoutExtension(name ?? "");
        }
    }

    /// <summary>Measures of a drawn pin: where its lead starts, the half height of its stud and the length of its base line.</summary>
    public class PinDrawingData
    {
        public gPoint BaseInsertLocation { get; set; } = new gPoint();
        public double StudDimension { get; set; }
        public double BaseLineLen { get; set; }
    }

    public class PortModel
    {
        /// <summary>
        /// Size starts at 1.0 unless a caller changes it.
        /// </summary>
        public double Size { get; set; } = 1.0;
    }

    /// <summary>The pin group ("L", "R" or "LR": the sides its cables leave by) and the pin style.</summary>
    public class PinsInfo
    {
        /// <summary>
        /// Group and Style start as empty strings, not null, so string tests on them do not need a
        /// null check.
        /// </summary>
        public string Group { get; set; } = "";
        public string Style { get; set; } = "";
    }

    /// <summary>A body that is a part placed in a cavity of another drawing.</summary>
    public interface PartProvider
    {
        string DocumentPath { get; }
        int FlattenedCavityIndex { get; }
        VectorDraw.Professional.vdPrimaries.vdBlock Cavity { get; }
    }
}
