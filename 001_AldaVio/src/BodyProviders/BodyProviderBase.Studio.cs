using System.Collections.Generic;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// What the drawing studio's bodies draw with: the rectangle the body is drawn in, its pen, and the studio's drawing.
    /// </summary>
    public abstract partial class BodyProviderBase
    {
        /// <summary>
        /// The drawing studio the bodies draw in.
        /// </summary>
        public static DrawingStudio instance = new DrawingStudio();

        /// <summary>
        /// Opposite corners of the rectangle the body is drawn in.
        /// </summary>
        public VdPoint p1, p2;

        /// <summary>
        /// Whether the body runs across (horizontal) or up (vertical).
        /// </summary>
        public VdConstLayout direction;

        /// <summary>
        /// BodyOvalKite reads this to choose how the bulge setting is read.
        /// </summary>
        protected bool improved;
        protected double rotation;
        protected VdConst basealign;
        protected int m_Layer;
        protected int m_nColorIndex;
        protected VdConstColor m_nColorType;
        protected double dscale = 1;

        /// <summary>
        /// The drawing open in the studio.
        /// </summary>
        protected StudioDrawing drawing => instance.Drawing;

        /// <summary>
        /// The rectangle the body is drawn in.
        /// </summary>
        protected VdRectangle rec => new VdRectangle { StartPoint = p1, EndPoint = p2 };

        /// <summary>
        /// Draws the body as the plain rectangle it is drawn in.
        /// </summary>
        protected void NormalRectangle()
        {
            // rec builds a new rectangle on each read, so these settings go to this copy only.
            VdRectangle r = rec;
            r.tLayerIndex = m_Layer;
            r.ColorIndex = m_nColorIndex;
            r.Rotation = rotation;
            instance.plugInCalls.DrawEntity(r);
        }

        /// <summary>
        /// Divides each line of the set in two at its middle.
        /// </summary>
        protected void div(VdSelection entities)
        {
            // The halves are gathered apart and copied back afterwards. This keeps the set
            // unchanged while it is walked, and the caller keeps the same object. Entities that
            // are not lines keep their place.
            VdSelection halves = new VdSelection();
            for (int i = 0; i < entities.Count; i++)
            {
                VdLine line = entities[i] as VdLine;
                if (line == null)
                {
                    halves.Add(entities[i]);
                    continue;
                }
                VdLine first = line.Dublicate(), second = line.Dublicate();
                // Both halves meet at the midpoint, taking the start's z. For example, (0,0)-(4,2)
                // splits at (2,1).
                first.EndPoint = second.StartPoint = new VdPoint((line.StartPoint.x + line.EndPoint.x) / 2, (line.StartPoint.y + line.EndPoint.y) / 2, line.StartPoint.z);
                halves.Add(first);
                halves.Add(second);
            }
            entities.Clear();
            for (int i = 0; i < halves.Count; i++)
            {
                entities.Add(halves[i]);
            }
        }
    }

    /// <summary>
    /// The drawing studio: the drawing open in it and the calls through which bodies draw there.
    /// </summary>
    public class DrawingStudio
    {
        public StudioDrawing Drawing = new StudioDrawing();

        /// <summary>
        /// Each read makes a new PlugInCalls, and all of them are bound to the same Drawing.
        /// </summary>
        public PlugInCalls plugInCalls => new PlugInCalls(Drawing);
    }

    /// <summary>
    /// A drawing of the studio: its model with the configuration, its scale factor, the block the figures go into.
    /// </summary>
    public class StudioDrawing
    {
        public StudioModel Model = new StudioModel();
        /// <summary>
        /// BodyOvalKite uses this in diff = r / sqrt(bulge + factor / bulge).
        /// </summary>
        public double factor = 1;
        /// <summary>
        /// This is null until set, and DrawEntity and UndoOperation both need it.
        /// </summary>
        public vdBlock Block;
    }

    /// <summary>
    /// The model of a studio drawing.
    /// </summary>
    public class StudioModel
    {
        public ConfigurationStore Configuration = new ConfigurationStore();
    }

    /// <summary>
    /// Stores of named settings; one is the current store.
    /// </summary>
    public class ConfigurationStore : Dictionary<string, Dictionary<string, object>>
    {
        /// <summary>
        /// This must name a store present in the dictionary, or Value throws.
        /// </summary>
        public string CurrentStoreName = "Standard";

        /// <summary>
        /// Throws KeyNotFoundException when either the store or the name is missing.
        /// </summary>
        public object Value(string store, string name) => this[store][name];
    }

    /// <summary>
    /// The calls through which the bodies draw in the studio's drawing.
    /// </summary>
    public class PlugInCalls
    {
        private StudioDrawing drawing;

        public PlugInCalls(StudioDrawing drawing)
        {
            this.drawing = drawing;
        }

        /// <summary>
        /// Draws the figure in the drawing's block.
        /// </summary>
        public void DrawEntity(VdEntity e) => drawing.Block.Entities.AddItem(e.ToFigure(drawing.Block.Document));

        public void DrawLine(VdPolyline line) => DrawEntity(line);

        /// <summary>
        /// Takes the figure drawn last out of the drawing's block again.
        /// </summary>
        public void UndoOperation()
        {
            // On an empty block this does nothing. Otherwise it drops the last entity, whoever
            // added it.
            if (drawing.Block.Entities.Count > 0)
            {
                drawing.Block.Entities.RemoveAt(drawing.Block.Entities.Count - 1);
            }
        }
    }
}
