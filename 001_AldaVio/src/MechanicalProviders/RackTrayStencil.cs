using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.PrimaryObjects;
using VectorDraw.Professional.vdCollections;
using System.Windows.Forms;
using VectorDraw.Professional.Zoom;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.CADSymbols;

namespace AldaVio.MechanicalProviders
{
    /// <summary>
    /// RackTrayStencil class
    /// </summary>
    public class RackTrayStencil : MechanicalStencilProviderBase
    {
        public RackTrayStencil(vdDocument doc)
            : base(doc)
        {
        }

        /// <summary>
        /// Draws a tray outline with open corner marks, then mirrors every polyline in Master about
        /// both axes.
        /// </summary>
        public override void Draw(MechanicalStencilProviderConfig settings)
        {
            #region vertical distances
            // Sizes scale linearly with InducedScale. At 1 the tray is 17.7987 wide and 7.4089
            // tall; at 2 it is 35.5974 by 14.8178.
            double FullYFromTray = settings.InducedScale * 7408.9 / 1000;
            double FullXFromTray = settings.InducedScale * 17798.7 / 1000;
            #endregion
            
            vdPolyline border = new vdPolyline();
            border.VertexList = new VectorDraw.Geometry.gPoints();
            border.Vertexes.Add(new VectorDraw.Geometry.gPoint(0 - FullXFromTray / 2, 0 + FullYFromTray / 2));
            border.Vertexes.Add(new VectorDraw.Geometry.gPoint(FullXFromTray / 2, 0 + FullYFromTray / 2));
            border.Vertexes.Add(new VectorDraw.Geometry.gPoint(FullXFromTray / 2, 0 + -FullYFromTray / 2));
            border.Vertexes.Add(new VectorDraw.Geometry.gPoint(0 - FullXFromTray / 2, 0 + -FullYFromTray / 2));
            border.Vertexes.Add(new VectorDraw.Geometry.gPoint(0 - FullXFromTray / 2, 0 + FullYFromTray / 2));

            // Each corner mark is an open path inset by 5% of the width and of the height, about
            // 0.89 by 0.37 at scale 1. angle2 to angle4 repeat it in the other three corners.
            vdPolyline angle1 = new vdPolyline();
            angle1.VertexList = new VectorDraw.Geometry.gPoints();
            angle1.Vertexes.Add(new gPoint(0 - FullXFromTray / 2, 0 + FullYFromTray / 2));
            angle1.Vertexes.Add(new gPoint(0 - FullXFromTray / 2 + FullXFromTray* 0.05, 0 + FullYFromTray / 2));
            angle1.Vertexes.Add(new gPoint(0 - FullXFromTray / 2 + FullXFromTray* 0.05, 0 + FullYFromTray / 2 - FullYFromTray* 0.05));
            angle1.Vertexes.Add(new gPoint(0 - FullXFromTray / 2, 0 + FullYFromTray / 2 - FullYFromTray* 0.05));

            vdPolyline angle2 = new vdPolyline();
            angle2.VertexList = new VectorDraw.Geometry.gPoints();
            angle2.Vertexes.Add(new gPoint(FullXFromTray / 2, 0 + FullYFromTray / 2));
            angle2.Vertexes.Add(new gPoint(FullXFromTray / 2 - FullXFromTray* 0.05, 0 + FullYFromTray / 2));
            angle2.Vertexes.Add(new gPoint(FullXFromTray / 2 - FullXFromTray* 0.05, 0 + FullYFromTray / 2 - FullYFromTray* 0.05));
            angle2.Vertexes.Add(new gPoint(FullXFromTray / 2, 0 + FullYFromTray / 2 - FullYFromTray* 0.05));

            vdPolyline angle3 = new vdPolyline();
            angle3.VertexList = new VectorDraw.Geometry.gPoints();
            angle3.Vertexes.Add(new gPoint(FullXFromTray / 2, 0 - FullYFromTray / 2));
            angle3.Vertexes.Add(new gPoint(FullXFromTray / 2 - FullXFromTray* 0.05, 0 - FullYFromTray / 2));
            angle3.Vertexes.Add(new gPoint(FullXFromTray / 2 - FullXFromTray* 0.05, 0 - FullYFromTray / 2 + FullYFromTray* 0.05));
            angle3.Vertexes.Add(new gPoint(FullXFromTray / 2, 0 - FullYFromTray / 2 + FullYFromTray* 0.05));

            vdPolyline angle4 = new vdPolyline();
            angle4.VertexList = new VectorDraw.Geometry.gPoints();
            angle4.Vertexes.Add(new gPoint(0 - FullXFromTray / 2, 0 - FullYFromTray / 2));
            angle4.Vertexes.Add(new gPoint(0 - FullXFromTray / 2 + FullXFromTray* 0.05, 0 - FullYFromTray / 2));
            angle4.Vertexes.Add(new gPoint(0 - FullXFromTray / 2 + FullXFromTray* 0.05, 0 - FullYFromTray / 2 + FullYFromTray* 0.05));
            angle4.Vertexes.Add(new gPoint(0 - FullXFromTray / 2, 0 - FullYFromTray / 2 + FullYFromTray* 0.05));

            vdHatch vdHatch = new vdHatch(settings.Master.OwnerDocument);
            vdHatch.CreationUCSScaleFactor = settings.Master.OwnerDocument.ActiveLayOut.UnitScale;
            settings.Master.OwnerDocument.ActiveLayOut.Entities.Add(vdHatch);
            settings.Master.OwnerDocument.Selections.Add(vdHatch);
            settings.Master.OwnerDocument.ActiveLayOut.Entities.Remove(vdHatch);

            var doc = settings.Master.OwnerDocument;
            // Looked up once in the document's layer table and shared by all five polylines.
            var layer = doc.Layers.FindName(settings.Layer) as vdLayer;

            border.SetUnRegisterDocument(doc);
            angle1.SetUnRegisterDocument(doc);
            angle2.SetUnRegisterDocument(doc);
            angle3.SetUnRegisterDocument(doc);
            angle4.SetUnRegisterDocument(doc);

            border.Layer = layer;
            angle1.Layer = layer;
            angle2.Layer = layer;
            angle3.Layer = layer;
            angle4.Layer = layer;

            border.Rotation = settings.BaseRotate;
            angle1.Rotation = settings.BaseRotate;
            angle2.Rotation = settings.BaseRotate;
            angle3.Rotation = settings.BaseRotate;
            angle4.Rotation = settings.BaseRotate;

            // All five polylines take the same rotated base point, so the corners stay aligned
            // with the border. A base point at the origin is unchanged by the rotation.
            var rotatedBasePoint = settings.BasePoint.Rotate(gPoint.Origin, settings.BaseRotate);
            border.BasePoint = rotatedBasePoint;
            angle1.BasePoint = rotatedBasePoint;
            angle2.BasePoint = rotatedBasePoint;
            angle3.BasePoint = rotatedBasePoint;
            angle4.BasePoint = rotatedBasePoint;

            settings.Master.AddItem(angle1);
            settings.Master.AddItem(angle2);
            settings.Master.AddItem(angle3);
            settings.Master.AddItem(angle4);
            settings.Master.AddItem(border);

            // Applies to every polyline in Master, including ones present before this call. The
            // two mirrors run through the origin along x and along y, and together they amount to
            // a half turn about it. The axes only have a direction while InducedScale is nonzero.
            foreach (var figure in settings.Master.Entities)
            {

                if (figure is vdPolyline)
                {
                    (figure as vdPolyline).advancedProperties.Mirror(gPoint.Origin, new gPoint(settings.InducedScale, 0, 0));
                    (figure as vdPolyline).advancedProperties.Mirror(gPoint.Origin, new gPoint(0, settings.InducedScale, 0));
                }
            }
            // The next draw with this config starts at the origin instead of reusing this base
            // point.
            settings.BasePoint = gPoint.Origin;
        }
    }
}
