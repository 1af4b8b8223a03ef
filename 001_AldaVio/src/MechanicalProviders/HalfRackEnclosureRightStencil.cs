/*
 * Builds a plan-view enclosure symbol from polylines and a hatch, and stores them in the master
 * block passed in the settings. Draw scales two fixed sizes by the induced scale and lays out an
 * outer rectangle centred on the local origin. It then adds a corner square, two inner edge lines
 * and three short strokes, each placed by 5% fractions of the width and height. Every polyline
 * gets the same document, layer, rotation and base point before it goes into the block. A hatch is
 * then briefly put in the active layout and the selection, moved into the block on the first
 * layer, and taken out of the selection.
 */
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
    /// HalfRackEnclosureRightStencil class
    /// </summary>
    public class HalfRackEnclosureRightStencil : MechanicalStencilProviderBase
    {
        public HalfRackEnclosureRightStencil(vdDocument doc)
            : base(doc)
        {
        }

        public override void Draw(MechanicalStencilProviderConfig settings)
        {
            double originX = settings.BasePoint.x;
            double originY = settings.BasePoint.y;
            double inducedScale = settings.InducedScale;
            var block = settings.Master;

            // Both sizes are a fixed number divided by 1000 and multiplied by the scale; at scale
            // 1 the height is 7.4089 and the width is 17.7987.
            double FullYFromTray = inducedScale* 7408.9 / 1000;
            double FullXFromTray = inducedScale * 17798.7 / 1000;

            // Outer rectangle centred on (0,0), with the fifth vertex repeating the first to close
            // it; at scale 1 its corners are at (±8.89935, ±3.70445).
            vdPolyline aux = new vdPolyline();
            aux.VertexList = new VectorDraw.Geometry.gPoints();
            aux.Vertexes.Add(new VectorDraw.Geometry.gPoint(0 - FullXFromTray / 2, 0 + FullYFromTray / 2));
            aux.Vertexes.Add(new VectorDraw.Geometry.gPoint(FullXFromTray /2, 0 + FullYFromTray / 2));
            aux.Vertexes.Add(new VectorDraw.Geometry.gPoint(FullXFromTray / 2, 0 + -FullYFromTray / 2));
            aux.Vertexes.Add(new VectorDraw.Geometry.gPoint(0 - FullXFromTray / 2, 0 + -FullYFromTray / 2));
            aux.Vertexes.Add(new VectorDraw.Geometry.gPoint(0 - FullXFromTray / 2, 0 + FullYFromTray / 2));

            // Square in the top-right corner, 5% of the width by 5% of the height (0.889935 by
            // 0.370445 at scale 1); its open side lies on the outer rectangle's top edge.
            vdPolyline angle1 = new vdPolyline();
            angle1.VertexList = new VectorDraw.Geometry.gPoints();
            angle1.Vertexes.Add(FullXFromTray / 2, FullYFromTray / 2);
            angle1.Vertexes.Add(FullXFromTray / 2, FullYFromTray / 2 - FullYFromTray * 0.05);
            angle1.Vertexes.Add(FullXFromTray / 2 - FullXFromTray * 0.05, FullYFromTray / 2 - FullYFromTray * 0.05);
            angle1.Vertexes.Add(FullXFromTray / 2 - FullXFromTray * 0.05, FullYFromTray / 2);

            // Runs across the whole width at the bottom edge of the 5% top band and ends at the
            // corner square's inner corner.
            vdPolyline xHorizLine = new vdPolyline();
            xHorizLine.VertexList = new VectorDraw.Geometry.gPoints();
            xHorizLine.Vertexes.Add(-FullXFromTray / 2, FullYFromTray / 2 - FullYFromTray * 0.05);
            xHorizLine.Vertexes.Add(FullXFromTray / 2 - FullXFromTray * 0.05, FullYFromTray / 2 - FullYFromTray * 0.05);

            // Drops from that same inner corner to the bottom edge, 5% of the width in from the
            // right side.
            vdPolyline yVerticalLine = new vdPolyline();
            yVerticalLine.VertexList = new VectorDraw.Geometry.gPoints();
            yVerticalLine.Vertexes.Add(FullXFromTray / 2 - FullXFromTray * 0.05, FullYFromTray / 2 - FullYFromTray * 0.05);
            yVerticalLine.Vertexes.Add(FullXFromTray / 2 - FullXFromTray * 0.05, - FullYFromTray / 2);
            
            // Diagonal stroke inside the top-left 5% band, from 30% to 70% of the band across and
            // from 70% to 30% of it down, so it rises to the right.
            vdPolyline door = new vdPolyline();
            door.VertexList = new VectorDraw.Geometry.gPoints();
            door.Vertexes.Add(-FullXFromTray / 2 + 0.05 * FullXFromTray * 0.3, FullYFromTray / 2 - FullYFromTray * 0.05 * 0.7);
            door.Vertexes.Add(-FullXFromTray / 2 + 0.05 * FullXFromTray * 0.7, FullYFromTray / 2 - FullYFromTray * 0.05 * 0.3);

            vdPolyline doorWay = new vdPolyline();
            doorWay.VertexList = new VectorDraw.Geometry.gPoints();
            doorWay.Vertexes.Add(0.05 * FullXFromTray + -FullXFromTray / 2, FullYFromTray / 2 - FullYFromTray * 0.05);
            doorWay.Vertexes.Add(0.05 * FullXFromTray + -FullXFromTray / 2, -FullYFromTray / 2);

            // Starts on the left edge itself, unlike door, and ends at the same point as door.
            vdPolyline wName = new vdPolyline();
            wName.VertexList = new VectorDraw.Geometry.gPoints();
            wName.Vertexes.Add(-FullXFromTray / 2, FullYFromTray / 2 - FullYFromTray * 0.05 * 0.7);
            wName.Vertexes.Add(-FullXFromTray / 2 + FullXFromTray * 0.05 * 0.7, FullYFromTray / 2 - FullYFromTray * 0.05 * 0.3);

            // Uses the same two vertices as door.
            vdPolyline w1023 = new vdPolyline();
            w1023.VertexList = new VectorDraw.Geometry.gPoints();
            w1023.Vertexes.Add(-FullXFromTray / 2 + 0.05 * FullXFromTray * 0.3, FullYFromTray / 2 - FullYFromTray * 0.05 * 0.7);
            w1023.Vertexes.Add(-FullXFromTray / 2 + FullXFromTray * 0.05 * 0.7, FullYFromTray / 2 - FullYFromTray * 0.05 * 0.3);

            var doc = block.OwnerDocument;
            // The layer is looked up by the name in the settings; the as cast gives null when the
            // found object is not a vdLayer.
            var layer = doc.Layers.FindName(settings.Layer) as vdLayer;

            // Each of the eight figures is given the block's owner document before its layer,
            // rotation and base point are set and before it is added to the block.
            aux.SetUnRegisterDocument(doc);
            angle1.SetUnRegisterDocument(doc);
            xHorizLine.SetUnRegisterDocument(doc);
            yVerticalLine.SetUnRegisterDocument(doc);
            door.SetUnRegisterDocument(doc);
            doorWay.SetUnRegisterDocument(doc);
            w1023.SetUnRegisterDocument(doc);
            wName.SetUnRegisterDocument(doc);

            aux.Layer = layer;
            angle1.Layer = layer;
            xHorizLine.Layer = layer;
            yVerticalLine.Layer = layer;
            door.Layer = layer;
            doorWay.Layer = layer;
            w1023.Layer = layer;
            wName.Layer = layer;


            // Vertices are relative to (0,0); giving every figure the same rotation and base point
            // turns and moves them as one symbol to the settings' origin.
            aux.Rotation = settings.BaseRotate;
            angle1.Rotation = settings.BaseRotate;
            xHorizLine.Rotation = settings.BaseRotate;
            yVerticalLine.Rotation = settings.BaseRotate;
            door.Rotation = settings.BaseRotate;
            doorWay.Rotation = settings.BaseRotate;
            w1023.Rotation = settings.BaseRotate;
            wName.Rotation = settings.BaseRotate;

            // Each figure gets its own new gPoint, so no two figures hold the same point instance.
            aux.BasePoint = new gPoint(originX, originY);
            angle1.BasePoint = new gPoint(originX, originY);
            xHorizLine.BasePoint = new gPoint(originX, originY);
            yVerticalLine.BasePoint = new gPoint(originX, originY);
            door.BasePoint = new gPoint(originX, originY);
            doorWay.BasePoint = new gPoint(originX, originY);
            w1023.BasePoint = new gPoint(originX, originY);
            wName.BasePoint = new gPoint(originX, originY);

            block.AddItem(angle1);
            block.AddItem(aux);
            block.AddItem(xHorizLine);
            block.AddItem(yVerticalLine);
            block.AddItem(door);
            block.AddItem(doorWay);
            block.AddItem(w1023);
            block.AddItem(wName);

            // The hatch takes the same induced scale as the polylines.
            vdHatch vdHatch = new vdHatch(doc);
            vdHatch.CreationUCSScaleFactor = inducedScale;
            vdHatch.CreationUCSScaleFactor = inducedScale;
            // The hatch is added to the active layout, selected, then removed from the layout, in
            // that order.
            doc.ActiveLayOut.Entities.AddItem(vdHatch);
            doc.Selections.Add(vdHatch);
            doc.ActiveLayOut.Entities.RemoveItem(vdHatch);

            if (block != null)
            {
                // The array holds only the hatch; it goes on the document's first layer, not the
                // named layer used by the polylines.
                foreach (vdFigure refer in new vdFigure[] { vdHatch })
                {
                    refer.SetUnRegisterDocument(doc);
                    refer.layer = doc.Layers[0];
                    block.Entities.AddItem(refer);
                }
            }

            // Removes the selection entry that was added for the hatch above.
            doc.Selections.RemoveItem(vdHatch);
        }
    }
}
