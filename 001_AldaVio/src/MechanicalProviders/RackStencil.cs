using System;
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
    /// RackStencil class
    /// </summary>
    public class RackStencil : MechanicalStencilProviderBase
    {
        public RackStencil(vdDocument doc)
            : base(doc)
        {
        }

        /// <summary>
        /// Builds the rack into settings.Master. It adds eight scaled inserts, a group of door-way
        /// lines in a new block and a 1.0 by 3.3 border. It then prunes non-vertical lines and
        /// scales the inserts.
        /// </summary>
        public override void Draw(MechanicalStencilProviderConfig settings)
        {

            vdLine hLine = new vdLine();
            hLine.Set(new gPoint(-0.075, 0), new gPoint(0.075, 0));

            vdLine vLine = new vdLine();
            vLine.Set(new gPoint(0, -3.3 / 2), new gPoint(0, 3.3 / 2));

            // A new GUID in the name gives each Draw call its own block, so repeated draws into
            // one document do not collide on the block name.
            vdBlock block2 = new vdBlock(settings.Master.OwnerDocument, "R_" + Guid.NewGuid().ToString(), false, false);
            // Assigned only when i is 3. The mirroring loop below dereferences it, so the loop
            // range must keep including 3.
            vdLine doorWay = null;
            // Eight rows 0.5 apart, starting at y = 3.3 / 2. Row 0 sits at 1.65 and row 7 at 1.65
            // - 3.5 = -1.85.
            for (int i = 0; i <= 7; i++)
            {

                vdLine lineR = new vdLine();
                lineR.Set(new gPoint(0 - 1.0 + 0.0575 + 0.067, 3.3 / 2 - 0.5 * i), new gPoint(0 - 1.0 + 0.0575 + 0.067 + 0.30 - 0.067 * 2, 3.3 / 2 - 0.5 * i));

                vdInsert refer = new vdInsert(settings.Master.OwnerDocument, 0, 0, hLine, hLine, hLine, hLine);
                refer.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;
                refer.SetUnRegisterDocument(settings.Master.OwnerDocument);

                // Row 3 also builds the table rectangle and the door-way lines, placing them in
                // block2 rather than directly in Master. The rectangle is 0.450 - 2 * 0.067 =
                // 0.316 wide and 0.5 tall.
                if (i == 3)
                {
                    vdPolyline table = new vdPolyline();
                    table.VertexList = new gPoints();
                    table.Vertexes.AddRange(new[] { new gPoint(0, 0), new gPoint(0.450 - 0.067 * 2, 0), new gPoint(0.450 - 0.067 * 2, 0.500), new gPoint(0, 0.500), new gPoint(0, 0) });
                    table.Layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;

                    var insertRef = new gPoint(0, 0).Rotate(table.BasePoint, table.Rotation);

                    doorWay = new vdLine();
                    doorWay.StartPoint = new gPoint(0 - 1.0 + 0.0575 + 0.067, insertRef.y - 0.5 * 0) - insertRef + table.BasePoint;
                    doorWay.EndPoint = new gPoint(0 - 1.0 + 0.0575 + 0.067, insertRef.y - 0.5 * i + 0.5 - 0.01) - insertRef + table.BasePoint;
                    doorWay.Layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;

                    vdLine refer1 = new vdLine();
                    refer1.StartPoint = new gPoint(0 - 1.0 + 0.0575 + 0.067, insertRef.y - 0.5 * 0) - insertRef + table.BasePoint;
                    refer1.EndPoint = new gPoint(0 - 1.0 + 0.0575 + 0.067 + 0.30 - 0.067 * 2, insertRef.y - 0.5 * 0) - insertRef + table.BasePoint;

                    vdLine refer2 = new vdLine();
                    refer2.StartPoint = new gPoint(0 - 1.0 + 0.0575 + 0.450 - 0.067, insertRef.y - 0.5 * 0) - insertRef + table.BasePoint;
                    refer2.EndPoint = new gPoint(0 - 1.0 + 0.0575 + 0.450 - 0.067 - 0.30 + 0.067 * 2, insertRef.y - 0.5 * 0) - insertRef + table.BasePoint;

                    vdLine refer3 = new vdLine();
                    refer3.StartPoint = new gPoint(0 - 1.0 + 0.0575 + 0.450 - 0.067 * 2, insertRef.y - 0.5 * 0) - insertRef + table.BasePoint;
                    refer3.EndPoint = new gPoint(0 - 1.0 + 0.0575 + 0.450 - 0.067 * 2, insertRef.y - 0.5 * i - 0.01) - insertRef + table.BasePoint;

                    doorWay.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;
                    refer1.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;
                    refer2.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;
                    refer3.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;

                    block2.Entities.AddItem(doorWay);
                    block2.Entities.AddItem(refer1);
                    block2.Entities.AddItem(refer2);
                    block2.Entities.AddItem(refer3);
                    block2.Entities.AddItem(table);
                }

                // Must come after the block above, which creates doorWay.
                if (i == 3)
                {
                    var inserRef = new gPoint(0, 0).Rotate(doorWay.BasePoint, doorWay.Rotation);
                    refer.InsertionPoint = new gPoint(0 - 1 + 0.0575 + 0.067 + 0.15 - 0.067, inserRef.x - 0.5 * 0) - inserRef + doorWay.BasePoint;
                }
                else
                {
                    // Every other row places its insert at x = -1 + 0.0575 + 0.067 + 0.15 - 0.067
                    // = -0.7925.
                    refer.InsertionPoint = new gPoint(0 - 1 + 0.0575 + 0.067 + 0.15 - 0.067, 3.3 / 2 - 0.5 * i);
                }

                // Scale mode is the marker the final pass uses to pick which inserts it multiplies
                // by InducedScale.
                refer.XScale = 1.4;
                refer.Width = 1.4;
                refer.Mode.ActiveMode = vdInsert.Modes.Scale;

                settings.Master.AddItem(refer);
            }

            vdFigure doorWayR = null;
            // Copies of block2's selected entities go straight into Master, mirrored about the
            // line through doorWay.BasePoint and inserRef. Their alpha becomes 1 - settings.Alpha,
            // so 0.25 gives 0.75. Hatches in the non-insert branch keep their alpha and
            // orientation.
            foreach (var referR in block2.Selections)
            {
                var inserRef = new gPoint(0, 0).Rotate(doorWay.BasePoint, doorWay.Rotation);

                if (!(referR is vdInsert))
                {
                    var newReferR = referR.Clone() as vdFigure;
                    newReferR.SetUnRegisterDocument(settings.Master.OwnerDocument);

                    newReferR.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;
                    if (!(referR is vdHatch))
                    {
                        newReferR.Alpha = 1 - settings.Alpha;
                    }

                    if (!(referR is vdHatch))
                    {
                        newReferR.Mirror(doorWay.BasePoint, inserRef, false);
                    }

                    if (newReferR == doorWayR)
                    { }
                    else if (newReferR.EntityData == doorWayR)
                    { }
                    else
                    {
                        settings.Master.AddItem(newReferR);
                    }
                }
                else
                {
                    var newReferR = referR.Clone() as vdInsert;
                    newReferR.SetUnRegisterDocument(settings.Master.OwnerDocument);

                    newReferR.layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;
                    if (!(referR is vdHatch))
                    {
                        newReferR.Alpha = 1 - settings.Alpha;
                    }

                    if (!(referR is vdHatch))
                    {
                        newReferR.Mirror(doorWay.BasePoint, inserRef, false);
                    }

                    if (newReferR == doorWayR)
                    { }
                    else if (newReferR.EntityData == doorWayR)
                    { }
                    else
                    {
                        settings.Master.AddItem(newReferR);
                    }
                }
            }

            vdHatch vdHatch = new vdHatch(settings.Master.OwnerDocument);
            vdHatch.CreationUCSScaleFactor = settings.Master.OwnerDocument.ActiveLayOut.UnitScale;
            settings.Master.OwnerDocument.ActiveLayOut.Entities.Add(vdHatch);
            settings.Master.OwnerDocument.Selections.Add(vdHatch);
            settings.Master.OwnerDocument.ActiveLayOut.Entities.Remove(vdHatch);

            var doc = settings.Master.OwnerDocument;
            vdPolyline border = new vdPolyline();
            // Closed rectangle 1.0 wide and 3.3 tall, centred on the origin. The repeated first
            // vertex closes it, and it is also why the border survives the pruning pass below.
            border.Vertexes.AddRange(new[] { new gPoint(-0.5, 3.3 / 2), new gPoint(-0.5, -3.3 / 2), new gPoint(0.5, -3.3 / 2), new gPoint(0.5, 3.3 / 2), new gPoint(-0.5, 3.3 / 2) });

            border.SetUnRegisterDocument(doc);

            border.Layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;

            border.Rotation = settings.BaseRotate;

            // The border and block2 both take this point, so they stay aligned. With BaseRotate a
            // quarter turn, a base point of (1, 0) becomes (0, 1).
            var rotatedBasePoint = settings.BasePoint.Rotate(gPoint.Origin, settings.BaseRotate);
            border.BasePoint = rotatedBasePoint;
            settings.Master.AddItem(border);


            block2.SetUnRegisterDocument(doc);

            block2.Layer = settings.Master.OwnerDocument.ActiveLayOut.Layers.FindName(settings.Layer) as vdLayer;

            block2.Rotation = settings.BaseRotate;

            block2.BasePoint = rotatedBasePoint;
            settings.Master.AddItem(block2);

            // ToArray takes a snapshot, so items can be removed from Master while looping.
            foreach (var item in settings.Master.Entities.ToArray())
            {
                if (item is vdPolyline)
                {
                    // A polyline is removed when its end points differ in x after rounding to
                    // three decimals. Closed ones, like the border, have equal ends and stay.
                    if (Math.Round((item as vdPolyline).StartPoint.x - (item as vdPolyline).EndPoint.x, 3) == 0)
                    {
                    }
                    else
                    {//horizontal lines lines
                        settings.Master.Entities.RemoveItem(item);
                    }
                }
                else if (item is vdLine)
                {
                    // Lines are compared exactly, without the rounding used for polylines, so only
                    // exactly vertical lines stay.
                    if ((item as vdLine).StartPoint.x == (item as vdLine).EndPoint.x)
                    {
                    }
                    else
                    {//horizontal lines lines
                        settings.Master.Entities.RemoveItem(item);
                    }
                }
                else if (item is vdInsert)
                {

                    // Only Scale-mode inserts are rescaled, across all of Master, including
                    // inserts from earlier calls. InducedScale 2 turns XScale 1.4 into 2.8 and a
                    // base point of (0.5, 1) into (1, 2).
                    if ((item as vdInsert).Mode.ActiveMode == vdInsert.Modes.Scale)
                    {
                        (item as vdInsert).XScale = settings.InducedScale * (item as vdInsert).XScale;
                        (item as vdInsert).Width = settings.InducedScale * (item as vdInsert).Width;
                        (item as vdInsert).BasePoint = new gPoint((item as vdInsert).BasePoint.x * settings.InducedScale, (item as vdInsert).BasePoint.y * settings.InducedScale);
                    }
                }
            }

            // The next draw with this config starts at the origin instead of reusing this base
            // point.
            settings.BasePoint = gPoint.Origin;
        }
    }
}
