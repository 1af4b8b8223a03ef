using System.Collections.Generic;
using System.Linq;
using AldaVio.Markers;
using AldaVio.BodyProviders;
using AldaVio.GroupMarkers;
using AldaVio.MechanicalProviders;
using AldaVio.PortProviders;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace AldaVio.Tests
{
    // Each drawing family: a provider taken from its list by name draws into a block of a new document.
    public class ProviderTests
    {
        private readonly vdDocument doc = new vdDocument();
        private readonly vdBlock block;

        public ProviderTests()
        {
            block = doc.Blocks.Add("SYMBOL");
        }

        private static void AssertPoint(double x, double y, gPoint p)
        {
            Assert.Equal(x, p.x, 6);
            Assert.Equal(y, p.y, 6);
        }

        [Fact]
        public void MarkerFromListDrawsArrowAndBox()
        {
            MarkerProviderBase marker = new MarkerList(doc).FindName("Arrow1LeftBox");
            marker.Draw(10, 5, 4, doc.ActiveLayer, block);

            Assert.Equal(3, block.Entities.Count);
            vdPolyline arrow = Assert.IsType<vdPolyline>(block.Entities[0]);
            // Arrow1Left: (x-size, y), (x, y-size/2), (x-size/2, y), (x, y+size/2) = (6,5) (10,3) (8,5) (10,7)
            Assert.Equal(new[] { "6,5,0", "10,3,0", "8,5,0", "10,7,0" }, arrow.VertexList.Select(v => v.ToString()));
            vdLine top = Assert.IsType<vdLine>(block.Entities[1]);
            vdLine side = Assert.IsType<vdLine>(block.Entities[2]);
            // top from (x+size/2, y+size/2) to (x-size, y+size/2) = (12,7)-(6,7); side (6,7)-(6,3)
            AssertPoint(12, 7, top.StartPoint); AssertPoint(6, 7, top.EndPoint);
            AssertPoint(6, 7, side.StartPoint); AssertPoint(6, 3, side.EndPoint);
        }

        [Fact]
        public void ArrowXLeftScalesLikeTheOtherConnectorMarkers()
        {
            MarkerProviderBase marker = new MarkerList(doc).FindName("ArrowXLeft");
            marker.Draw(0, 0, 20, doc.ActiveLayer, block);

            vdPolyline outline = Assert.IsType<vdPolyline>(block.Entities[0]);
            // scale = size 20 kept within [12, 160] = 20; first point x = -2.290658 * 20 = -45.81316
            AssertPoint(-45.81316, 0, outline.VertexList[0]);
            // third point (-1.011840 * 20, -1.786574 * 20)
            AssertPoint(-20.2368, -35.73148, outline.VertexList[2]);
        }

        [Fact]
        public void Arrow1RightSolidOutlineIsClosed()
        {
            new MarkerList(doc).FindName("Arrow1RightSolid").Draw(0, 0, 2, doc.ActiveLayer, block);

            vdPolyline outline = Assert.IsType<vdPolyline>(block.Entities[0]);
            // (0,0) (2,-1) (1,0) (2,1) and back to (0,0)
            Assert.Equal(5, outline.VertexList.Count);
            AssertPoint(0, 0, outline.VertexList[4]);
            Assert.IsType<vdHatch>(block.Entities[1]);
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        public void TheSolidLeftArrowIsTheMirrorOfItsRightArrow(int style)
        {
            MarkerList markers = new MarkerList(doc);
            markers.FindName("Arrow" + style + "RightSolid").Draw(0, 0, 2, doc.ActiveLayer, block);
            markers.FindName("Arrow" + style + "LeftSolid").Draw(0, 0, 2, doc.ActiveLayer, block);

            vdPolyline[] outlines = block.Entities.OfType<vdPolyline>().ToArray();
            Assert.Equal(outlines[0].VertexList.Select(v => (-v.x, v.y)), outlines[1].VertexList.Select(v => (v.x, v.y)));
        }

        [Fact]
        public void HalfRackEnclosureTakesItsHatchIntoTheBlockAndLeavesTheUsersSelection()
        {
            vdLine picked = new vdLine(doc);
            doc.ActiveLayOut.Entities.AddItem(picked);
            doc.Selections.Add(picked);
            new MechanicalStencilsList(doc).FindName("HalfRackEnclosureRightStencil").Draw(new MechanicalStencilProviderConfig { Master = block, Layer = "0", InducedScale = 1.0 });

            Assert.DoesNotContain(picked, block.Entities);
            Assert.Single(block.Entities.OfType<vdHatch>());
            Assert.Equal(new vdFigure[] { picked }, doc.Selections);
        }
        [Fact]
        public void StencilFromListDrawsRackTray()
        {
            MechanicalStencilProviderBase stencil = new MechanicalStencilsList(doc).FindName("RackTrayStencil");
            stencil.Draw(new MechanicalStencilProviderConfig { Master = block, Layer = "0", InducedScale = 1.0 });

            Assert.Equal(5, block.Entities.Count);
            vdPolyline border = Assert.IsType<vdPolyline>(block.Entities[4]);
            // the 17.7987 x 7.4089 frame starts at (-8.89935, 3.70445), is moved so that this corner is at the base point (0,0),
            // then mirrored about both axes: (x, y) -> (-x, -y)
            AssertPoint(0, 0, border.VertexList[0]);
            AssertPoint(-17.7987, 0, border.VertexList[1]);
            AssertPoint(-17.7987, 7.4089, border.VertexList[2]);
            vdPolyline corner = Assert.IsType<vdPolyline>(block.Entities[0]);
            // first corner angle: 5% of each side, 0.889935 x 0.370445
            AssertPoint(-0.889935, 0.370445, corner.VertexList[2]);
        }

        [Fact]
        public void RackStencilAddsItsDoorBlockOnce()
        {
            new MechanicalStencilsList(doc).FindName("RackStencil").Draw(new MechanicalStencilProviderConfig { Master = block, Layer = "0", InducedScale = 1.0 });

            Assert.Single(block.Entities.OfType<vdBlock>());
            // the 1 x 3.3 border (-0.5, 1.65) (-0.5, -1.65) ... is moved by (0.5, -1.65) to put its first corner on the base point (0,0)
            vdPolyline border = Assert.Single(block.Entities.OfType<vdPolyline>());
            AssertPoint(0, 0, border.VertexList[0]);
            AssertPoint(0, -3.3, border.VertexList[1]);
        }
        [Fact]
        public void OutputPinFromListDrawsLeadBaseLineStudAndNameBox()
        {
            OutputPinProviderBase pin = new OutputPortsList(doc).FindName("OutputPinNone");
            OutputPortProviderConfig config = new OutputPortProviderConfig
            {
                Canvas = new AldaVio.Canvas.DrawingCanvas { ActiveDocument = doc },
                DrawingData = new PinDrawingData { BaseInsertLocation = new gPoint(0, 2), StudDimension = 0.5, BaseLineLen = 2.4 },
            };
            config.SetOrigin(5, 0);

            gPoints lead = pin.Draw(config);

            vdPolyline[] figures = doc.Model.Entities.OfType<vdPolyline>().ToArray();
            Assert.Equal(7, figures.Length);
            // lead from (0,2) down by 2/2 + 0.5 + 0.5/2 = 1.75 to (0, 0.25)
            AssertPoint(0, 0.25, lead[1]);
            // base line from the origin (5,0) to (5 + 2.4, 0): no left connection
            AssertPoint(7.4, 0, figures[1].VertexList[1]);
            // stud: closed, (5 -+ 2.4/4, 0 +- 0.5)
            Assert.True(figures[2].Closed);
            AssertPoint(4.4, 0.5, figures[2].VertexList[0]);
            AssertPoint(5.6, -0.5, figures[2].VertexList[2]);
            // name box left side x = 5 - 2.4/2.4 = 4, from y 0.25 to -0.25
            AssertPoint(4, 0.25, figures[4].VertexList[0]);
            AssertPoint(4, -0.25, figures[4].VertexList[1]);
            // connection point: middle of x 0..7.4, y -0.25..2
            AssertPoint(3.7, 0.875, config.ConPtg);
        }

        [Fact]
        public void OutputPinConnectionPointNameHoldsXAndY()
        {
            OutputPortProviderConfig config = new OutputPortProviderConfig
            {
                Output = new AldaVio.GlobalDataAccess.Outputs { Name = "OUT" },
                ParentBodyConfig = new AldaVio.BodyProviders.BodyProviderConfig()
            };
            config.SetOrigin(1.5, -2);

            // x and y in thousandths, then the output's name
            Assert.Equal("1500--2000-OUT", config.GetCPName());
        }
        [Fact]
        public void InputGroupMarkerFromListDrawsClosedBracket()
        {
            InputGroupMarkerProviderBase marker = new InputGroupMarkerList(doc).FindName("InputGroupMarkerVerticalLine");
            marker.Draw(new InputGroupMarkerConfig { Layer = doc.ActiveLayer, TopPortY = 2, BottomPortY = -1, LeftX = -0.5, RightX = -0.2, ClosePort = true });

            vdPrimaryPolyline bracket = Assert.IsType<vdPrimaryPolyline>(Assert.Single(doc.Model.Entities));
            // (left, top) (left, bottom) (right, bottom) (right, top), then the closing top edge twice over
            Assert.Equal(new[] { "-0.5,2,0", "-0.5,-1,0", "-0.2,-1,0", "-0.2,2,0", "-0.5,2,0", "-0.5,2,0", "-0.2,2,0", "-0.2,2,0" },
                bracket.VertexList.Select(v => v.ToString()));
            Assert.True(bracket.Closed);
            Assert.False(bracket.IsSelectable);
        }

        [Fact]
        public void InputGroupMarkerWithTextWidensBracketPastItsText()
        {
            InputGroupMarkerConfig config = new InputGroupMarkerConfig { Layer = doc.ActiveLayer, TopPortY = 2, BottomPortY = -1, LeftX = -0.5, RightX = -0.2, GroupText = "AB" };
            new InputGroupMarkerList(doc).FindName("InputGroupMarkerVerticalLineWGroupText").Draw(config);

            vdPrimaryPolyline bracket = doc.Model.Entities.OfType<vdPrimaryPolyline>().Single();
            vdPrimaryText text = doc.Model.Entities.OfType<vdPrimaryText>().Single();
            // text "AB" 1 high is 2 * 0.6 = 1.2 wide: right x = -0.2 + 1.2 + 6 + 3 = 10; last vertex x = (10 - -0.5) + 6 = 16.5
            Assert.Equal(10, config.RightX, 6);
            AssertPoint(16.5, 2, bracket.VertexList[3]);
            // text at x 6, raised above the top by twice half of 2 * height
            AssertPoint(6, 4, text.Position);
        }

        [Fact]
        public void InputGroupMarkerRefusesConversionToNumbers()
        {
            InputGroupMarkerProviderBase marker = new InputGroupMarkerList(doc).FindName("InputGroupMarkerNone");
            Assert.Throws<System.InvalidCastException>(() => System.Convert.ToBoolean(marker));
            Assert.Throws<System.InvalidCastException>(() => System.Convert.ToInt32(marker));
        }
        [Fact]
        public void OutputGroupMarkerFromListDrawsDivisionLines()
        {
            OutputGroupMarkerProviderBase marker = new OutputGroupMarkerList(doc).FindName("OutputGroupMarkerVerticalLine");
            OutputGroupMarkerConfig config = new OutputGroupMarkerConfig
            {
                BlockInsertPoint = new gPoint(10, 5),
                ParentBlock = new MarkedBlock { Width = 4 },
                General_TextXPosition = GroupMarkerTextPosition.Left,
                General_TextXScale = 1.5,
                OffsetYUp = 0.5
            };
            config.DocView.Model.DivisionPoints.Add(new DivisionPoint { Value = 2 });
            config.DocView.Model.DivisionPoints.Add(new DivisionPoint { Value = 3 });
            marker.Draw(config);

            VectorDraw.Professional.dbObjects.dbLine[] lines = doc.Model.Entities.OfType<VectorDraw.Professional.dbObjects.dbLine>().ToArray();
            Assert.Equal(2, lines.Length);
            // text on the left: from x = 10 - 4 * 1.5 = 4 to 10 + 4 = 14, at y = 5 - 2 * 1 + 0.5 = 3.5
            AssertPoint(4, 3.5, lines[0].StartPoint);
            AssertPoint(14, 3.5, lines[0].EndPoint);
            // second division one row lower: y = 5 - 3 + 0.5 = 2.5
            AssertPoint(4, 2.5, lines[1].StartPoint);
        }
        [Fact]
        public void BodyFromListDrawsCapHoles()
        {
            vdBlock capBody = doc.Blocks.Add("$FlexCapBody");
            doc.Layers.Add("Layer 1");
            BodyProviderConfig config = new BodyProviderConfig();
            Color_SizeConfig cs = config.colorSizeSettings;
            cs.Case.LocalType = ProductTypes.Local_LIT_CAP;
            cs.Size1A = 2.0;
            cs.ExtraInputs[0, 0].BoolValue = true;   // side hole
            cs.ExtraInputs[0, 1].DoubleValue = 1.0;  // its diameter, shrunk by 0.2
            cs.ExtraInputs[0, 2].DoubleValue = 0.8;  // center hole length
            cs.ExtraInputs[0, 4].BoolValue = true;   // center hole

            new BodyList(doc).FindName("BodyDA1").Draw(config);

            Assert.Equal(2, capBody.Entities.Count);
            vdLine center = Assert.IsType<vdLine>(capBody.Entities[0]);
            // from (0, -0.8/2) to (0, 0.8/2)
            AssertPoint(0, -0.4, center.StartPoint);
            AssertPoint(0, 0.4, center.EndPoint);
            vdCircle hole = Assert.IsType<vdCircle>(capBody.Entities[1]);
            // radius (1.0 - 0.2) / 2 = 0.4, floored to sixteenths: 6/16 = 0.375
            Assert.Equal(0.375, hole.Radius, 6);
            // taper radius 2 - 0.125 / sin 30deg = 1.75, at 180 - 30/2 = 165deg: (1.75 cos 165, 1.75 sin 165)
            AssertPoint(-1.690370196, 0.452933329, hole.Center);
            Assert.Equal("Layer 1", hole.Layer.Name);
        }
        [Fact]
        public void BodyDA2FromListDrawsItsFourArcs()
        {
            BodyProviderConfig config = new BodyProviderConfig();
            Color_SizeConfig cs = config.colorSizeSettings;
            cs.Case.LocalType = ProductTypes.Local_DA_DACD_LIF;
            cs.Size1A = 1.0;
            cs.WallThickness = 0.05;
            BodyProviderBase body = new BodyList(doc).FindName("BodyDA2");
            body.Block = block;

            body.Draw(config);

            vdArc[] arcs = block.Entities.OfType<vdArc>().ToArray();
            Assert.Equal(4, arcs.Length);
            // right quarter: radius 1 + 0, from -pi/4 to -pi/4 + pi/2
            Assert.Equal(1.0, arcs[0].Radius, 6);
            Assert.Equal(-System.Math.PI / 4, arcs[0].StartAngle, 6);
            Assert.Equal(System.Math.PI / 4, arcs[0].EndAngle, 6);
            // the rest: radius 1 + 0.866 * 0.188 = 1.162808, from pi/4 to pi/4 + 3pi/2
            Assert.Equal(1.162808, arcs[1].Radius, 6);
            Assert.Equal(7 * System.Math.PI / 4, arcs[1].EndAngle, 6);
            // lower right quarter, same radius, from -pi/2 to 0
            Assert.Equal(1.162808, arcs[2].Radius, 6);
            Assert.Equal(0.0, arcs[2].EndAngle, 6);
            // full wall circle: radius 1 + 2 * 0.05 = 1.1, 0 to 2pi
            Assert.Equal(1.1, arcs[3].Radius, 6);
            Assert.Equal(2 * System.Math.PI, arcs[3].EndAngle, 6);
            // additions of a DA_DACD_LIF: 0.033 and 0.162808; first part 0.033 + 0.162808
            Assert.Equal(0.033, cs.Hot.AddPlus[2, 0], 6);
            Assert.Equal(0.162808, cs.Hot.AddPlus[2, 1], 6);
            Assert.Equal(0.195808, cs.Hot.AddPlus[0, 0], 6);
            Assert.Equal(0.162808, cs.Hot.AddPlus[0, 1], 6);
        }
        private class BodyPins : IInputPortsProvider
        {
            public System.Collections.Generic.List<InputPinProviderBase> Pins = new System.Collections.Generic.List<InputPinProviderBase>();
            public void ReloadProviders() { }
            public System.Collections.Generic.IEnumerable<InputPinProviderBase> InputPortsProvider => Pins;
        }

        [Fact]
        public void InputPinsOfTheBodyAreListedByConnectionPointName()
        {
            BodyPins body = new BodyPins();
            body.Pins.Add(new InputPinNormal { CPName = "Port 2" });
            body.Pins.Add(new InputPinOval { CPName = "Port 1" });
            vdFigure holder = new vdLine(doc) { StrongName = "__Body" };
            holder.XProperties.Add(new vdXProperty { Name = "CP_Body", PropValue = body });
            doc.Model.AddItem(holder);

            InputPortsList list = new InputPortsList(doc);
            list.Reset();

            // sorted by name and numbered from 1
            Assert.Equal(2, list.FindName("Port 2").LocalIndex);
            Assert.IsType<InputPinOval>(list[0]);
            // a renamed pin takes its place in the order
            list.FindName("Port 2").CPName = "A";
            Assert.Equal("A", list[0].CPName);
            Assert.Equal(1, list[0].LocalIndex);
        }

        [Fact]
        public void InputPinConnectionPointNameIsItsProviderOrPortNumber()
        {
            InputPortProviderConfig config = new InputPortProviderConfig { Input = new AldaVio.GlobalDataAccess.Inputs { PortIndex = 3, CustomProviderTag = "X" } };
            // no provider: "Port " + port number, then "@" + tag
            Assert.Equal("Port 3@X", config.GetCPName());
            config.Input.ProviderName = "Oval-Pin";
            config.Input.CustomProviderTag = "";
            Assert.Equal("Oval-Pin", config.GetCPName());
        }
        [Fact]
        public void SolidArrowFillsOnlyItsOwnOutline()
        {
            block.Entities.AddItem(new vdCircle(doc, new gPoint(20, 0), 1));
            new MarkerList(doc).FindName("Arrow1LeftSolid").Draw(0, 0, 2, doc.ActiveLayer, block);

            vdHatch fill = block.Entities.OfType<vdHatch>().Single();
            // one boundary: the arrow (-2,0) (0,-1) (-1,0) (0,1) (-2,0), not the circle already in the block
            gPoints boundary = Assert.Single(fill.Boundaries);
            AssertPoint(-2, 0, boundary[0]);
            AssertPoint(0, 1, boundary[3]);
        }

        [Fact]
        public void ArrowXLeftBoxDrawsEachSideOnce()
        {
            new MarkerList(doc).FindName("ArrowXLeftBox").Draw(0, 0, 20, doc.ActiveLayer, block);

            // the outline polyline and one line for each of its six sides
            Assert.Single(block.Entities.OfType<vdPolyline>());
            vdLine[] sides = block.Entities.OfType<vdLine>().ToArray();
            Assert.Equal(6, sides.Length);
            Assert.Equal(6, sides.Select(l => l.StartPoint.ToString()).Distinct().Count());
        }

        // the drawing studio's drawing, whose block takes the figures, with its settings
        private void Studio(string bulge, string branchType = "0", double factor = 1)
        {
            BodyProviderBase.instance.Drawing = new StudioDrawing { Block = block, factor = factor };
            BodyProviderBase.instance.Drawing.Model.Configuration["Standard"] = new Dictionary<string, object> { ["BULGE"] = bulge, ["BRANCH_TYPE"] = branchType };
        }

        private void DrawStudioBody(string name, VdPoint p1, VdPoint p2, VdConstLayout direction)
        {
            BodyProviderBase body = new BodyList(doc).FindName(name);
            body.p1 = p1;
            body.p2 = p2;
            body.direction = direction;
            body.Draw(new BodyProviderConfig());
        }

        private static void AssertPoints(vdFigure f, params double[] xy)
        {
            gPoints pts = f.GetPoints();
            Assert.Equal(xy.Length / 2, pts.Count);
            for (int i = 0; i < pts.Count; i++)
                AssertPoint(xy[2 * i], xy[2 * i + 1], pts[i]);
        }

        [Fact]
        public void KiteFromListDrawsItsParallelogramWhenWiderThanHighElseTheRectangle()
        {
            Studio("2");
            DrawStudioBody("BodyRectangleKite", new VdPoint(0, 0), new VdPoint(4, 2), VdConstLayout.vdAlignHorizontal);

            // 4 x 2 across is drawn as a kite, not as the plain rectangle: one step (h = 1 < bulge 2) moves the sides' ends by
            // r = 4 * sqrt(1 - (1 - 1/2)^2) = 2 sqrt 3; the parallelogram through the first three points (0,2) (3.464102,0) (4,0)
            // has its fourth corner at (0,2) + (4,0) - (3.464102,0), and the polyline runs back to the first
            AssertPoints(Assert.Single(block.Entities), 0, 2, 3.464102, 0, 4, 0, 0.535898, 2, 0, 2);

            block.Entities.RemoveAll();
            DrawStudioBody("BodyRectangleKite", new VdPoint(0, 0), new VdPoint(2, 4), VdConstLayout.vdAlignHorizontal);
            vdFigure rectangle = Assert.Single(block.Entities);
            Assert.True(rectangle.Closed);
            AssertPoints(rectangle, 0, 0, 2, 0, 2, 4, 0, 4);
        }

        [Fact]
        public void OvalKiteFromListDrawsItsFirstAndLastRows()
        {
            Studio("2", factor: 4);
            DrawStudioBody("BodyOvalKite", new VdPoint(0, 0), new VdPoint(8, 4), VdConstLayout.vdAlignHorizontal);

            Assert.Equal(2, block.Entities.Count);
            // r = 4 / (2 * 2) = 1, gap diff = r / sqrt(2 + 4 / 2) = 0.5; the bottom side's angle against the top's: t = 180;
            // row 1 from the gap lines (0,0.5)-(8,0.5-180) and that line moved up 4 - 2 * 0.5: fourth corner (0,0.5) + (0,3.5) - (8,-179.5)
            AssertPoints(block.Entities[0], 0, 0.5, 8, -179.5, 0, 3.5, -8, 183.5, 0, 0.5);
            // row 3 from the sides moved up by r + t: the left side (0,4)-(0,0) at 270 degrees by 271, the top (8,4)-(0,4) at 180 by 181
            AssertPoints(block.Entities[1], 0, 275, 0, 271, 8, 185, 8, 189, 0, 275);

            block.Entities.RemoveAll();
            Studio("0", factor: 4);
            DrawStudioBody("BodyOvalKite", new VdPoint(0, 0), new VdPoint(8, 4), VdConstLayout.vdAlignHorizontal);
            // a bulge of 0 (the setting "+∞") has no radius: the gap lines lie on the sides, the rows moved by t alone
            AssertPoints(block.Entities[0], 0, 0, 8, -180, 0, 4, -8, 184, 0, 0);
            AssertPoints(block.Entities[1], 0, 274, 0, 270, 8, 184, 8, 188, 0, 274);
        }

        [Fact]
        public void BodyDAStandingUprightMovesItsGapLinesAcrossItsAxis()
        {
            Studio("2");
            DrawStudioBody("BodyDA", new VdPoint(0, 0), new VdPoint(10, 40), VdConstLayout.vdAlignVertical);

            // the two gap lines from the start corner up half the height, moved across the body to either side by the same step
            AssertPoints(block.Entities[block.Entities.Count - 2], -3.324659, 0, -3.324659, 20);
            AssertPoints(block.Entities[block.Entities.Count - 1], 3.324659, 0, 3.324659, 20);
        }

        [Fact]
        public void FeatherFromListDrawsItsRoundedEdgesAndItsStep()
        {
            Studio("2");
            DrawStudioBody("BodyRectangleFeather", new VdPoint(0, 0), new VdPoint(2, 4), VdConstLayout.vdAlignVertical);

            Assert.Equal(5, block.Entities.Count);
            // half circles of radius 4 / (2 * 2) = 1 in 8 pieces, reversed, about the corners moved in by 2 / (2 * 2) = 0.5:
            // (0.5,0) from above round the right, (-0.5,4) from below round the left, (2.5,0) and (1.5,4) alike
            double[][] arcs = { new[] { 0.5, 1, 1.5, 0, 0.5, -1 }, new[] { -0.5, 3, -1.5, 4, -0.5, 5 }, new[] { 2.5, 1, 3.5, 0, 2.5, -1 }, new[] { 1.5, 3, 0.5, 4, 1.5, 5 } };
            for (int i = 0; i < 4; i++)
            {
                gPoints arc = block.Entities[i].GetPoints();
                Assert.Equal(9, arc.Count);
                AssertPoint(arcs[i][0], arcs[i][1], arc[0]);
                AssertPoint(arcs[i][2], arcs[i][3], arc[4]);
                AssertPoint(arcs[i][4], arcs[i][5], arc[8]);
            }
            // the step: r = (2 / 2) * sqrt(3) / 2; the one side line, exchanged into the first and third places, ends as the bottom
            // side (0,0)-(2,-0.866025): fourth corner (0,0) + (0,0) - (2,-0.866025)
            AssertPoints(block.Entities[4], 0, 0, 2, -0.866025, 0, 0, -2, 0.866025, 0, 0);
        }

        [Fact]
        public void PositiveBulgeFromListDrawsItsLinesAtTheStartCornerOrTheRectangle()
        {
            Studio("2");
            DrawStudioBody("BodyRectanglePositiveBulge", new VdPoint(1, 1), new VdPoint(3, 5), VdConstLayout.vdAlignHorizontal);

            // each of the 4 turns starts its line at the start corner and ends it there: per turn the line and its piece, then the
            // pieces with the copies of the set so far (2, 5, 8 and 11 lines); the last is taken back, then the set's 13 lines
            // drawn double: 4 * 2 + 26 - 1 + 13
            Assert.Equal(46, block.Entities.Count);
            Assert.IsType<vdLine>(block.Entities[0]);
            Assert.IsType<vdPolyline>(block.Entities[1]);
            Assert.All(block.Entities.Skip(33), f => Assert.Equal(5, f.GetPoints().Count));
            Assert.All(block.Entities.SelectMany(f => f.GetPoints()), p => AssertPoint(1, 1, p));

            block.Entities.RemoveAll();
            DrawStudioBody("BodyRectanglePositiveBulge", new VdPoint(1, 1), new VdPoint(5, 3), VdConstLayout.vdAlignHorizontal);
            AssertPoints(Assert.Single(block.Entities), 1, 1, 5, 1, 5, 3, 1, 3);
        }

        [Fact]
        public void DAFromListDrawsItsOutlineAndBothBranchLines()
        {
            Studio("2");
            DrawStudioBody("BodyDA", new VdPoint(0, 0), new VdPoint(40, 10), VdConstLayout.vdAlignHorizontal);

            Assert.Equal(3, block.Entities.Count);
            // r1 = 10 / 2 = 5, r2 = 40 / 2 = 20, r3^2 = 20^2 + ((40^2/4 - 5^2/4) / 40)^2 = 496.899414;
            // r = 5 * (sqrt(496.899414 - 100) - 10) / (5 - sqrt(496.899414 - 100)) = -3.324659
            gPoints outline = block.Entities[0].GetPoints();
            // 4 gap corners and two arcs of 9 points about (20,15), sorted from the right: first the arc's point (20 - r, 15),
            // last the gap corners at x = r, the lower first
            Assert.Equal(22, outline.Count);
            AssertPoint(23.324659, 15, outline[0]);
            AssertPoint(-3.324659, 5, outline[18]);
            AssertPoint(-3.324659, 15, outline[21]);
            // the lines from (0,0) to (20,5) moved down and up by r, drawn as (10 / 2) * 1 > 4
            vdLine lower = Assert.IsType<vdLine>(block.Entities[1]);
            vdLine upper = Assert.IsType<vdLine>(block.Entities[2]);
            AssertPoint(0, -3.324659, lower.StartPoint); AssertPoint(20, 1.675341, lower.EndPoint);
            AssertPoint(0, 3.324659, upper.StartPoint); AssertPoint(20, 8.324659, upper.EndPoint);

            block.Entities.RemoveAll();
            Studio("2", "1");
            DrawStudioBody("BodyDA", new VdPoint(0, 0), new VdPoint(10, 40), VdConstLayout.vdAlignVertical);
            // a branch of type 1 draws as the plain rectangle when it runs up
            AssertPoints(Assert.Single(block.Entities), 0, 0, 10, 0, 10, 40, 0, 40);
        }

        // a master figure with the two pin points of one slot (a line on its left), a description "AB" 1 high, margin 1
        private BodyProviderConfig SlotBody()
        {
            vdPolyline master = new vdPolyline(doc);
            master.AddVertex(new gPoint(10, 5));
            master.AddVertex(new gPoint(14, 5));
            master.EntityData = new EntityProps();
            BodyProviderConfig config = new BodyProviderConfig { Master = master, Description = new vdText(doc, "AB", new gPoint(), 1), Margin = 1, Block = block };
            VirtualSlot slot = new VirtualSlot { CountLines = 1, Length = 4, Width = 2, VerticalSize = 1, Slot = new[] { "1", "A", "B" } };
            slot.Left.CountLines = 1;
            slot.Left.Width = 2;
            slot.Right.Width = 1;
            slot.Right.Text.TextString = "RR";
            config.VirtualSlots.Add(slot);
            return config;
        }

        [Fact]
        public void FramedBodyFromListDrawsItsFrameSlotLineAndSlotNumber()
        {
            BodyProviderConfig config = SlotBody();
            new BodyList(doc).FindName("BodyRectangleFramed").Draw(config);

            // 1.2 (the description) + 2 * 1 long; as high as the slot's length 4 less the margin
            EntityProps size = (EntityProps)config.Master.EntityData;
            Assert.Equal(3.2, size.OriginalSymbolLength, 6);
            Assert.Equal(3, size.OriginalSymbolHeight, 6);
            Assert.Equal(3, doc.ActiveLayOut.Entities.Count);
            // the slot's line at the pins' height 5, from the margin to 1 + 2 (left width) + 3 (widest left side and margin) - 1;
            // its tag: the left pin runs 3 to the left to (7,5), the right pin 2 to the right from (14,5)
            vdLine slotLine = Assert.IsType<vdLine>(doc.ActiveLayOut.Entities[0]);
            AssertPoint(1, 5, slotLine.StartPoint);
            AssertPoint(5, 5, slotLine.EndPoint);
            Assert.Equal("1;7;5;1;14;5;", slotLine.TagString);
            // the slot's number right of the left pin: 8.4 + 3 + 1
            vdText number = Assert.IsType<vdText>(doc.ActiveLayOut.Entities[1]);
            Assert.Equal("1", number.TextString);
            AssertPoint(12.4, 5, number.InsertionPoint);
            // the frame about the master's insertion point (10,5), drawn last
            vdFigure frame = doc.ActiveLayOut.Entities[2];
            Assert.Equal("BODY_FRAME", frame.EntityData);
            Assert.True(frame.Closed);
            AssertPoints(frame, 8.4, 3.5, 11.6, 3.5, 11.6, 6.5, 8.4, 6.5);
        }

        [Fact]
        public void TableBodyFromListDrawsItsFrameCenterLineAndColumns()
        {
            BodyProviderConfig config = SlotBody();
            BodyProviderBase table = new BodyList(doc).FindName("BodyRectangleTable");
            table.ExtendedProperties = new BodyRectangleTable.ExProps { ShowCenterLine = true, CenterLineFull = true };
            table.Draw(config);

            // 3 high plus the slot (1 + 2 * 1) plus 1; 3.2 long plus the table (3 + 2 + 2 * 1) plus 1.2
            Assert.Equal(5, doc.ActiveLayOut.Entities.Count);
            AssertPoints(doc.ActiveLayOut.Entities[0], 4.3, 1.5, 15.7, 1.5, 15.7, 8.5, 4.3, 8.5);
            vdLine center = Assert.IsType<vdLine>(doc.ActiveLayOut.Entities[1]);
            AssertPoint(10, 1.5, center.StartPoint);
            AssertPoint(10, 8.5, center.EndPoint);
            // the columns at the pins' height: "1" a margin in, "A" at 4.3 + 2 / 2 + 3, "B" at 15.7 - 1.2 (the right text "RR") - 2
            vdText[] columns = doc.ActiveLayOut.Entities.OfType<vdText>().ToArray();
            Assert.Equal(new[] { "1", "A", "B" }, columns.Select(t => t.TextString));
            AssertPoint(5.3, 5, columns[0].InsertionPoint);
            AssertPoint(8.3, 5, columns[1].InsertionPoint);
            AssertPoint(12.5, 5, columns[2].InsertionPoint);
            // the slot's own texts two margins below the top and a margin in; shown as its second and third columns hold text
            VirtualSlot slot = config.VirtualSlots[0];
            AssertPoint(5.3, 7.5, slot.Left.Text.InsertionPoint);
            AssertPoint(14.1, 7.5, slot.Right.Text.InsertionPoint);
            Assert.True(slot.ShowShiftLeft && slot.ShowShiftRight);
        }
    }
}
