using System;
using System.Linq;

using VectorDraw.Geometry;
using VectorDraw.Professional.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries ;
using VectorDraw.Professional.Constants;
using System.ComponentModel;

namespace AldaVio.BodyProviders
{
   /// <summary>
   /// Draws a framed rectangular body: outline, a vertical divider at the label column, separators
   /// and filler lines between virtual slots, pin lines and slot-number texts.
   /// </summary>
   public class BodyRectangleFramed : AldaVio.BodyProviders.BodyProviderBase
   {
      public override void Draw(BodyProviderConfig settings)
      {
         vdDimStyles Stgs = settings.Master.Document.DimStyles;
         // The master's DimStyle must name a style in the document. Its Dimscale scales every
         // margin below; zero or negative falls back to 1.
         vdDimStyle st = Stgs.FindName(settings.Master.DimStyle) as vdDimStyle;
         double symbolSize = st.Dimscale;
         if (symbolSize <= 0) symbolSize = 1;

         BodyProviderConfig cfg = settings;
         vdFigure body = cfg.Master;
         vdText text = cfg.Description;
         EntityProps ep = body.EntityData as EntityProps;

         // Text width plus a margin on each side: TextRect x from -12 to 18, margin 2, scale 1
         // give 12 + 18 + 4 = 34.
         double BodyDeltaLength = Math.Abs(text.TextRect.P1.x) + Math.Abs(text.TextRect.P2.x) + (cfg.Margin * symbolSize * 2);
         double BodyDeltaHeight = Math.Abs(text.TextRect.P1.y) + Math.Abs(text.TextRect.P2.y) + (cfg.Margin * symbolSize * 2);


         //Initialize Pins
         VisualPin[] pin = new VisualPin[body.Points.Count];
         PinsInitializer.Process(settings, ref pin);

         #region Find maximum left pin size module
         //Find maximum left pin size module
         double x_min = double.MaxValue;
         // Pins come in pairs, left at i and right at i + 1, so the pin count must be even.
         for (int i = 0; i < pin.Length; i += 2)
         {
            string left = pin[i].GetLeftSizedText(pin[i + 1].Length, settings.Description);
            double mySize = left.GetStringWidth() * symbolSize;

            // Despite the name, this keeps the narrowest left label; with no pins it stays
            // MaxValue and is reset to 0.
            if (mySize < x_min)
            {
               x_min = mySize;
            }
         }
         if (x_min == Double.MaxValue)
            x_min = 0;
         //remember initial left offset
         double x_min_init = x_min;
         // add any margins
         x_min = x_min - 2 * cfg.Margin * symbolSize;

         #endregion

         // x_min_init keeps the raw label width; x_min has two margins taken off. The zone then
         // grows by x_min - margin: raw 20, margin 2, scale 1 give x_min 16 and +14 on
         // ModuleZoneWidth.
         cfg.ModuleZoneWidth -= cfg.Margin * symbolSize - x_min;

         // True when no virtual slot has a line on either side, including when there are no slots;
         // fullHeight is its opposite.
         bool slotswithnopins = cfg.VirtualSlots.FirstOrDefault(x => x.Left.CountLines > 0 || x.Right.CountLines > 0) == null;
         bool fullHeight = !slotswithnopins;
         if (fullHeight)
         {
            double lenToUse;
            // An empty first module slot uses the text height when positive, otherwise twice the
            // margin; one margin comes off either way.
            if (cfg.VSlots[0].Length == 0)
            {
                lenToUse = BodyDeltaHeight > cfg.VSlots[0].Length ? BodyDeltaHeight : (cfg.VSlots[0].Length + 2 * cfg.Margin);
            }
            else
            {
                lenToUse = cfg.VSlots[0].Length;

            }
            BodyDeltaHeight = lenToUse - cfg.Margin;
         }

         if (cfg.ModuleZoneWidth > 0)
            BodyDeltaLength += cfg.ModuleZoneWidth + cfg.Margin * symbolSize;

         // Keeps the height and resets the length to BodyRatio times it: height 40, ratio 1.5 give
         // length 60.
         if (this.Parameters.KeepRatio)
         {
            double currRatio = BodyDeltaLength / BodyDeltaHeight;
            double delRatio = this.Parameters.BodyRatio - currRatio;

            if (Math.Abs(delRatio) > GeometryConstants.doubleTolerance)
            {
               double newHeight, newLen;
               newHeight = BodyDeltaHeight;
               newLen = this.Parameters.BodyRatio * BodyDeltaHeight;
               BodyDeltaLength = newLen;
               BodyDeltaHeight = newHeight;
            }
         }

         ep.OriginalSymbolHeight = BodyDeltaHeight;
         ep.OriginalSymbolLength = BodyDeltaLength;

         //rectangle position
         double x1 = body.InsertionPoint.x;
         // Only exact 0 or π count; any other angle moves x1 right of the insertion point by half
         // the length instead of left.
         if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
         {
            x1 -= BodyDeltaLength / 2;
         }
         else
         {
            x1 += BodyDeltaLength / 2;
         }

         double y1 = body.InsertionPoint.y - BodyDeltaHeight / 2;
         double y2 = y1 + BodyDeltaHeight;
         double x2 = x1 + BodyDeltaLength;

         //rectangle
         vdPolyline myLine = new vdPolyline(true);
         body.OwnerGraphics.ActiveLayOut.AddItem(myLine);
         myLine.SetUnRegisterDocument(body.Document);

         myLine.ConstantWidth = body.ConstantWidth;
         myLine.SetColor(body.Color);
         myLine.SetUnRegisterDocument(body.Document);
         myLine.EntityData = AldaVio.Api.Acad7Wrapper.NEW_BODY_ENTITY_TAG;
         myLine.setDocumentDefaults();
         myLine.Layer = body.Document.Layers[cfg.LayerName];
         myLine.ApproximationArcs.Mode = body.OwnerGraphics.ApproximationArcs.Mode;

         // A factor of 1 keeps the master's normal, 0 reverses it.
         vdPoint normal = (2 * body.ModelingPlan.AutomaticPlaneOCS_WCS(settings.Master.Normal) - 1) * settings.Master.Normal;

         myLine.InsertionPoint = new vdPoint(x1, y1, 0);
         myLine.AddVertex(new vdPoint(x1, y1, 0));
         myLine.AddVertex(new vdPoint(x2, y1, 0));
         myLine.AddVertex(new vdPoint(x2, y2, 0));
         myLine.AddVertex(new vdPoint(x1, y2, 0));
         myLine.Normal = normal;
         // Zero bulges keep all four edges straight.
         myLine.Vertexes[0].BugeValue = myLine.Vertexes[1].BugeValue = myLine.Vertexes[2].BugeValue = myLine.Vertexes[3].BugeValue = 0.0;
         myLine.Close();
         // Replaces the tag set above; only this value stays on the closed frame.
         myLine.EntityData = AldaVio.Api.Acad7Wrapper.Get_BODY_FRAME_ENTITY_TAG();

         myLine.ModifiedGraphics();
         body.ActionLayer.AddItemTail(myLine);


         // At least one virtual slot is required.
         VirtualSlot vs = cfg.VirtualSlots[0];

         double leftDeltaWidth, rightDeltaWidth;
         VirtualSlots.GetMaxHorAlignmentSizes(cfg.VirtualSlots, cfg.Margin * symbolSize, out leftDeltaWidth, out rightDeltaWidth);

         pin = PinsInitializer.CalcStartEndPositions(settings, pin, ref leftDeltaWidth, ref rightDeltaWidth);

         double baseStamp = x_min;
         // When the label is wider than the slot's left part plus delta, baseStamp drops by half
         // the excess: 20 against 10 + 4 lowers it by 3.
         if (x_min_init > vs.Left.Width + leftDeltaWidth)
            baseStamp -= (x_min_init - (vs.Left.Width + leftDeltaWidth)) / 2;

         int leftLen = 0;
         // Total line count: an empty slot counts 2, otherwise its larger side; slots (3,1) and
         // (0,0) give 5.
         for (int i = 0; i < cfg.VirtualSlots.Length; i++)
         {
            vs = cfg.VirtualSlots[i];
            leftLen += vs.Left.CountLines == 0 && vs.Right.CountLines == 0 ? 2 : (vs.Left.CountLines > vs.Right.CountLines ? vs.Left.CountLines : vs.Right.CountLines);
         }

         VirtualSlot prevVS = null;
         int index = 0;

         //Declare here because we are using them later on to attach text to the body
         double yWithAdjust = y1;

         foreach (VirtualSlot vslot in cfg.VirtualSlots)
         {
            // The inner loop below recomputes currY from all slots, so it comes out the same for
            // every slot. With two slots it adds text.Height / 3, plus each nonzero shift + 0.5 in
            // text heights.
            double currY = y1 - cfg.VirtualSlots.VirtualSlotsHeight() / 2 * text.Height;

            if (x_min_init == 0)
                currY += text.Height / 3;

            if (cfg.VirtualSlots.Length > 1)
            {
               for (int i = 0; i < cfg.VirtualSlots.Length; i++)
               {
                  VirtualSlot vs1 = cfg.VirtualSlots[i];
                  currY = currY + text.Height / 3 * i + (((vs1.ShiftHor == 0) ? 0 : vs1.ShiftHor + 0.5) * text.Height);
               }
            }

            int cnt = Math.Max(vslot.Left.CountLines, vslot.Right.CountLines);
            int nL = cnt == 0 ? 1 : cnt;

            double baseHor = 0;
            double defaultY = 0;
            // prevVS is set only at the end of each pass, so the first slot in order must have
            // Index 1.
            if (vslot.Index != 1)
            {
               if (prevVS.Left.Width != 0 || prevVS.Right.Width != 0)
               {
                  defaultY = yWithAdjust - (text.Height);
                  // With nL 2 and text height 2.5: baseHor = 7 - 1.25 - 1 = 4.75.
                  baseHor = (1.4 * text.Height) * (nL) - text.Height / 2 - 0.4 * text.Height;
                  yWithAdjust = yWithAdjust - (baseHor + prevVS.VerticalSize) - 3.7 * text.Height;
               }
               else
               {
                  defaultY = (yWithAdjust - (text.Height) + (prevVS.VerticalSize * 2));
                  baseHor = (1 * text.Height) * (nL) - text.Height / 3;
                  yWithAdjust = yWithAdjust - (baseHor + prevVS.VerticalSize) - 1.35 * text.Height;
               }

            }

            //Additional checks based on empty and full slots situations
            if (slotswithnopins)
            {
               // Without pins, currY becomes defaultY, which is 0 for the slot with Index 1.
               currY = defaultY;
            }

            //Insert vertical line if we want to show charged lines or if we want to show just empty colored slots. 
            if (x_min > 0 || (x_min == 0 && slotswithnopins))
            {
               vdLine myVertLine = new vdLine();
               body.OwnerGraphics.ActiveLayOut.AddItem(myVertLine);

               if (slotswithnopins)
               {
                  //insert categories colored rectangle
                  vdPolyline catColorRect = new vdPolyline(true);

                  body.OwnerGraphics.ActiveLayOut.AddItem(catColorRect);
                  catColorRect.SetUnRegisterDocument(body.Document);

                  //constant
                  catColorRect.ConstantWidth = 0;

                  catColorRect.EntityData = AldaVio.Api.Acad7Wrapper.NEW_BODY_ENTITY_TAG;
                  catColorRect.setDocumentDefaults();
                  catColorRect.LayerName = "AldaVio_Body_Pins_Color";


                  catColorRect.ApproximationArcs.Mode = body.OwnerGraphics.ApproximationArcs.Mode;
                  catColorRect.SetColor(body.Color);

                  catColorRect.Layer = body.Layer;
                  catColorRect.PenWidth = body.PenWidth;
                  // Both choices here are replaced later by the left text colour.
                  if (body.Color.ColorMethod == vdColor.ColorType.clrRGB)
                  {
                     catColorRect.PaletteColor = 9;
                  }
                  else
                     catColorRect.Color = vdColors.LightGray;

                  catColorRect.InsertionPoint = new vdPoint(x_min_init, currY - vslot.MaxVerticalSize, 0);
                  catColorRect.AddVertex(new vdPoint(x_min + 2 * cfg.Margin * symbolSize, y1 + vslot.MaxVerticalSize - vslot.VerticalSize, 0),                //first point
                     new vdPoint(x_min + 2 * cfg.Margin * symbolSize, currY - vslot.VerticalSize + vslot.MaxVerticalSize, 0));              //second point
                  catColorRect.AddVertex(
                     new vdPoint(x_min_init + vslot.Left.Width + leftDeltaWidth,
                     currY - vslot.VerticalSize + vslot.MaxVerticalSize, 0));    //second point
                  catColorRect.AddVertex(
                     new vdPoint(x_min_init + vslot.Left.Width + leftDeltaWidth,
                     y1 + vslot.MaxVerticalSize - vslot.VerticalSize, 0));                              //second point

                  catColorRect.Normal = normal;
                  catColorRect.Vertexes[0].BugeValue = catColorRect.Vertexes[1].BugeValue = catColorRect.Vertexes[2].BugeValue = catColorRect.Vertexes[3].BugeValue = 0.0;
                  catColorRect.Close();
                  catColorRect.ModifiedGraphics();
                  catColorRect.DeleteOnRegen = true;
                  //put back to body
                  catColorRect.SetUnRegisterDocument(body.Document);

                  // Ten comma-separated fields: left text handle, x, y, π/2, the same four for the
                  // right text, then left and right widths.
                  catColorRect.EntityData =
                     vslot.Left.Text.Handle + "," + vslot.Left.Text.InsertionPoint.x.ToString() + "," + vslot.Left.Text.InsertionPoint.y + "," + (Math.PI / 2).ToString() + "," +
                     vslot.Right.Text.Handle + "," + vslot.Right.Text.InsertionPoint.x.ToString() + "," + vslot.Right.Text.InsertionPoint.y + "," + (Math.PI / 2).ToString() + "," +
                     vslot.Left.Width.ToString() + "," + vslot.Right.Width.ToString();

                  catColorRect.Color = vslot.Left.Text.Color;
                  catColorRect.PenStyle = VdConstLnType.vdltContinuous;
                  catColorRect.ConstantWidth = 0;
               }

               // index counts only slots that reach this block; the checks below treat index equal
               // to the slot count as the last slot.
               ++index;
               if (x_min > 0)
               {
                  //vertical line inits
                  myVertLine.StartPoint = new vdPoint(x_min_init, y1 + vslot.MaxVerticalSize - vslot.VerticalSize, 0);
                  if (x_min_init == 0.0 && vslot.Index == 1)
                  {
                     myVertLine.StartPoint = new vdPoint(x1, y1, 0);
                  }

                  myVertLine.EndPoint = new vdPoint(x_min_init, currY - vslot.VerticalSize + vslot.MaxVerticalSize, 0);
                  if (index == cfg.VirtualSlots.Length) //check if this is the last one. The compensation in the start Y is different for the last one
                  {
                     myVertLine.EndPoint = new vdPoint(
                         x_min_init, y2 - vslot.ShiftHor, 0);
                     // When this slot holds all the lines, the divider runs up to y2.
                     if (leftLen != nL)
                        myVertLine.EndPoint = new vdPoint(
                            x_min_init, y2 - (y2 - currY) - vslot.ShiftHor, 0);
                     else
                        myVertLine.EndPoint = new vdPoint(
                            x_min_init, y2, 0);

                  }
                  else
                  {
                     myVertLine.EndPoint = new vdPoint(
                         x_min_init, currY - vslot.VerticalSize + vslot.MaxVerticalSize - vslot.ShiftHor, 0);
                  }
                  myVertLine.Layer = myLine.Layer;
                  myVertLine.PenWidth = myVertLine.ConstantWidth = body.ConstantWidth;
                  myVertLine.SetColor(body.Color);
                  myVertLine.Normal = normal;
               }

               if (vslot.ShiftHor != 0)
               {
                  defaultY -= (cfg.Margin * symbolSize + vslot.ShiftHor * symbolSize);
               }

               //Insert horizontal lines between virtual slots
               vdLine hoizLine = new vdLine();
               body.OwnerGraphics.ActiveLayOut.AddItem(hoizLine);

               // Shift lines go between slots only, never after the last.
               if (index < cfg.VirtualSlots.Length)
               {
                  vdLine vertShiftLine = new vdLine();
                  if (x_min == 0 && vslot.Index == 1)
                  {
                     vertShiftLine.StartPoint = new vdPoint(x1, y1, 0);
                  }
                  else
                  {
                     vertShiftLine.StartPoint = new vdPoint(x_min_init, y1, 0);
                  }

                  vertShiftLine.ConstantWidth = myLine.ConstantWidth;
                  vertShiftLine.PenWidth = myLine.PenWidth;
                  vertShiftLine.SetColor(myLine.Color);
                  vertShiftLine.Layer = myLine.Layer;

                  vertShiftLine.EndPoint = new vdPoint(x_min_init, y1 - vslot.ShiftHor * symbolSize, 0);
                  if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
                     vertShiftLine.Orientation = VdConstOrient.vdLeftToRight;
                  else
                     vertShiftLine.Orientation = VdConstOrient.vdRightToLeft;

                  vertShiftLine.Rotation = body.Rotation;
                  vertShiftLine.Normal = normal;

                  body.ActionLayer.AddItemTail(vertShiftLine);
                  vertShiftLine.ModifiedGraphics();
                  vertShiftLine.DeleteOnRegen = true;
               }

               hoizLine.StartPoint = new vdPoint(x_min_init, y1 - vslot.ShiftHor * symbolSize, 0);


               //Correct geometry for last virtual slot
               if (index != cfg.VirtualSlots.Length)
               {
                  if ((x_min_init) == 0.0 && vslot.Index == 1)
                  {
                     hoizLine.EndPoint = new vdPoint(x2, defaultY - vslot.VerticalSize + vslot.MaxVerticalSize - vslot.ShiftHor * symbolSize, 0);
                  }
                  else
                  {
                     hoizLine.EndPoint = new vdPoint(x_min_init + BodyDeltaLength, defaultY - vslot.VerticalSize + vslot.MaxVerticalSize - vslot.ShiftHor * symbolSize, 0);

                  }
               }
               else
               {
                  if (index == 1 && x_min == 0)
                  {
                     //adjust start point
                     hoizLine.StartPoint.x = x1;

                     hoizLine.EndPoint = new vdPoint(x1 + BodyDeltaLength, y2 - 0 * symbolSize, 0);
                  }
                  else
                  {
                     hoizLine.EndPoint = new vdPoint(x2, y2 - 0 * symbolSize, 0);
                  }

               }

               //Assign properties
               hoizLine.setDocumentDefaults();
               hoizLine.Layer = myLine.Layer;
               hoizLine.PenWidth = hoizLine.ConstantWidth = body.ConstantWidth;
               hoizLine.SetColor(cfg.Master.Color);

               hoizLine.SetUnRegisterDocument(cfg.Master.Document);

               hoizLine.Normal = normal;
               hoizLine.ModifiedGraphics();

            }

            var countvs = cfg.VirtualSlots.FirstOrDefault();

            if ((vslot.Filler && vslot.FillerType == FillerType.Line) || slotswithnopins)
            {
               vdPolyline myFillerLn = new vdPolyline(true);
               body.OwnerGraphics.ActiveLayOut.AddItem(myFillerLn);

               double pos;
               if (fullHeight)
                  pos = x_min;
               else
                  pos = vslot.Left.Width == 0 && vslot.Right.Width == 0 ? x_min : leftDeltaWidth + x_min;

               // Example: pos 16 and x_min_init 20 give x = 16 + 10 = 26.
               var startPoint = new vdPoint(pos + x_min_init - x_min_init / 2, currY - vslot.VerticalSize + vslot.MaxVerticalSize, 0);
               var endPoint = new vdPoint(startPoint.x + vslot.Left.Width + leftDeltaWidth + vslot.Right.Width + rightDeltaWidth, currY - vslot.VerticalSize + vslot.MaxVerticalSize, 0);


               var shiftLnMod = vdMathUtility.PointAtDistance(startPoint, endPoint, vslot.ShiftHor * symbolSize);

               //A_A_P_POLYLINE_KEEPSHAPE
               //=============================================
               {
                  myFillerLn.AddVertex(startPoint);
                  myFillerLn.AddVertex(endPoint);

                  myFillerLn.StartPoint = shiftLnMod;
                  // The end point is 10 units along +x from the shift point.
                  myFillerLn.EndPoint = vdMathUtility.PointAtDistance(shiftLnMod, new vdPoint(shiftLnMod.x + 10, shiftLnMod.y, shiftLnMod.z), 10);

                  myFillerLn.Normal = normal;
                  myFillerLn.DeleteOnRegen = true;
                  double delta = body.ConstantWidth;
                  // Uses the pen width when it is positive and wider than the constant width.
                  if (body.PenWidth > 0 && body.PenWidth > body.ConstantWidth)
                  {
                     delta = body.PenWidth;
                  }
                  myFillerLn.ConstantWidth = myFillerLn.PenWidth = delta;
                  myFillerLn.PenStyle = body.PenStyle;
                  myFillerLn.Layer = myLine.Layer;
                  myFillerLn.SetColor(myLine.Color);
               }
               //=============================================

               //shiift slot end
               double rightShifting = 
                   (fullHeight || (cfg.VSlots[0].Width == 0 && cfg.VSlots[0].Length == 0)) ?
                   (cfg.ModuleZoneWidth) :
                   (cfg.VSlots[0].Width + cfg.VSlots[0].Length + 2 * cfg.Margin);

               // The filler outline moves right by rightShifting: ModuleZoneWidth when full height
               // or when the first module slot is empty, otherwise its width and length plus two
               // margins. The mid and left copies come from this moved outline.
               var shiftLine = myFillerLn.Boundary(0);
               shiftLine.Offset2D(rightShifting, 0, 0);
               shiftLine.ModifiedGraphics();

               var shiftMidLine = shiftLine.Boundary.Clone();
               shiftMidLine.Offset2D(x1 - x_min_init, 0, 0);
               shiftMidLine.ModifiedGraphics();

               var shiftLeftLine = shiftLine.Boundary.Clone();
               shiftLeftLine.Offset2D(x1 - x_min_init - cfg.VSlots[0].Width - 2 * cfg.Margin, 0, 0);
               shiftLeftLine.ModifiedGraphics();

               body.OwnerGraphics.ActiveLayOut.AddItem(shiftMidLine);
               body.OwnerGraphics.ActiveLayOut.AddItem(shiftLeftLine);

               var pMin = vdFigure.MinOfPolyline(shiftLine.Boundary);//draw the left polyline
               var pMax = vdFigure.MaxOfPolyline(shiftLine.Boundary);

               if (cfg.VSlots[0].Filler && cfg.VSlots[0].FillerType == FillerType.Line)
               {
                var pMinMid = vdFigure.MinOfPolyline(shiftMidLine);
                var pMaxMid = vdFigure.MaxOfPolyline(shiftMidLine);

                var pMinLeft = vdFigure.MinOfPolyline(shiftLeftLine);
                var pMaxLeft = vdFigure.MaxOfPolyline(shiftLeftLine);

                //first symbol line
                 vdLine shiftLineR = new vdLine();
                 body.OwnerGraphics.ActiveLayOut.AddItem(shiftLineR);

                 shiftLineR.StartPoint = pMin.Clone();
                 shiftLineR.EndPoint = pMax.Clone();

                 // Markers are 2 wider than the outline they replace; each offset copy is removed
                 // once its marker line exists.
                 shiftLineR.ConstantWidth = shiftLine.ConstantWidth + 2;
                 shiftLineR.PenWidth = shiftLine.PenWidth;
                 shiftLineR.SetColor(FillerColor(shiftLine.EntityData.ToString()));
                 shiftLineR.Layer = body.OwnerGraphics.Layers[cfg.LayerName];
                 shiftLineR.Normal = normal;
                 shiftLineR.ModifiedGraphics();

                 shiftLineR.DeleteOnRegen = true;

                 body.OwnerGraphics.ActiveLayOut.DeleteItem(shiftLine);

                 // slot MID SYMBOL BEGIN 
                 if ((cfg.VSlots[0].Width == 0 && cfg.VSlots[0].Length == 0))
                 {
                  vdLine slotMidLine = new vdLine();
                  body.OwnerGraphics.ActiveLayOut.AddItem(slotMidLine);

                  slotMidLine.StartPoint = pMinMid.Clone();
                  slotMidLine.EndPoint = pMaxMid.Clone();

                  slotMidLine.ConstantWidth = shiftLineR.ConstantWidth + 2;
                  slotMidLine.PenWidth = shiftLineR.PenWidth;
                  slotMidLine.SetColor(cfg.VSlots[0].FillerColor);
                  slotMidLine.Layer = shiftLineR.Layer;
                  slotMidLine.Normal = normal;
                  slotMidLine.ModifiedGraphics();

                  slotMidLine.DeleteOnRegen = true;

                  body.OwnerGraphics.ActiveLayOut.DeleteItem(shiftMidLine);
                 }
                 //slot end symbol- LEFT
                 {
                  vdLine slotLeftLine = new vdLine();
                  body.OwnerGraphics.ActiveLayOut.AddItem(slotLeftLine);

                  slotLeftLine.StartPoint = pMinLeft.Clone();
                  slotLeftLine.EndPoint = pMaxLeft.Clone();

                  slotLeftLine.ConstantWidth = shiftLineR.ConstantWidth + 2;
                  slotLeftLine.PenWidth = shiftLineR.PenWidth;
                  slotLeftLine.SetColor(cfg.VSlots[0].FillerColor);
                  slotLeftLine.Layer = shiftLineR.Layer;
                  slotLeftLine.Normal = normal;
                  slotLeftLine.ModifiedGraphics();

                  slotLeftLine.DeleteOnRegen = true;

                  body.OwnerGraphics.ActiveLayOut.DeleteItem(shiftLeftLine);
                 }
               }
            }


            // countvs is always the first slot, so this test gives the same answer on every pass.
            if (countvs.Filler)
            {
               if (countvs.FillerType == FillerType.Color)
               {
                  //insert black line
                  vdLine blackLine = new vdLine();
                  body.OwnerGraphics.ActiveLayOut.AddItem(blackLine);

                  blackLine.StartPoint = new vdPoint(x_min_init, y1 + vslot.MaxVerticalSize - vslot.VerticalSize, 0);
                  blackLine.EndPoint = new vdPoint(
                      x_min_init + vslot.Left.Width + leftDeltaWidth + vslot.Right.Width + rightDeltaWidth, y1 + vslot.MaxVerticalSize - vslot.VerticalSize, 0);
                  // Takes the colour of the slot's right pin.
                  blackLine.SetColor(pin[vslot.FirstPinIndex + 1].color);
                  blackLine.PenWidth = body.PenWidth + 2;
                  blackLine.ModifiedGraphics();
                  blackLine.SetUnRegisterDocument(body.Document);
                  // Four fields: handle, x, y and 0.
                  blackLine.EntityData = blackLine.Handle + "," + x_min_init.ToString() + "," +
                     (y1 + vslot.MaxVerticalSize - vslot.VerticalSize).ToString() + "," + "0";

               }

            }

            prevVS = vslot;

         } //end of the cfg.VirtualSlots loop

         if (fullHeight)
         {
            // Half the gap between the text-based and normal module widths: text 20, slot width
            // 16, margin 2 give 32 - 20 = 12, so 6.
            double normalModuleWidth = cfg.VSlots[0].Width + 2 * cfg.Margin;
            double compensatedModuleWidth = Math.Abs(cfg.VSlots[0].Left.Text.TextRect.P1.x - cfg.VSlots[0].Left.Text.TextRect.P2.x) + 2 * cfg.Margin + (4 * cfg.Margin);//2 * (establishes text size compensation calc starting position and end calc position);

            double compensateCalc = ((compensatedModuleWidth - normalModuleWidth) / 2);

            // Only left pins (even indices) for the first module slot's lines move; x = 0 stays
            // put, and positive and negative x are pushed by the same amount in opposite
            // directions.
            for (int i = 0; i < cfg.VSlots[0].CountLines; i++)
            {
               VisualPin vp = pin[i * 2];

               if (vp.Start.x > 0)
               {
                  if (cfg.VirtualSlots[0].Left.Width == 0.0)
                     vp.Start.x += (2 * cfg.Margin) * symbolSize - compensateCalc;
                  else
                     vp.Start.x += (2 * cfg.Margin) * symbolSize - cfg.VSlots[0].Width;
               }
               else if (vp.Start.x < 0)
               {
                  if (cfg.VirtualSlots[0].Right.Width == 0.0)
                     vp.Start.x -= (2 * cfg.Margin) * symbolSize - compensateCalc;
                  else
                     vp.Start.x -= (2 * cfg.Margin) * symbolSize - cfg.VSlots[0].Width;
               }

               if (vp.End.x > 0)
               {
                  if (cfg.VirtualSlots[0].Left.Width == 0.0)
                     vp.End.x += (2 * cfg.Margin) * symbolSize - compensateCalc;
                  else
                     vp.End.x += (2 * cfg.Margin) * symbolSize - cfg.VSlots[0].Width;
               }
               else if (vp.End.x < 0)
               {
                  if (cfg.VirtualSlots[0].Right.Width == 0.0)
                     vp.End.x -= (2 * cfg.Margin) * symbolSize - compensateCalc;
                  else
                     vp.End.x -= (2 * cfg.Margin) * symbolSize - cfg.VSlots[0].Width;
               }
            }
         }

         // Pin pair i maps to slot i / 2, so there must be a slot for every pair.
         for (int i = 0; i < pin.Length; i += 2)
         {
            UpdateShiftRightAndLeftTexts(settings, cfg.VirtualSlots[i / 2], pin[i], pin[i + 1], leftDeltaWidth);
         }


         int Cnt = 0;
         foreach (VirtualSlot curSlot in cfg.VirtualSlots)
         {
            int pos = Cnt;
            // left slot bounds /////////////////////////////////////////////
            vdPoint h1 = new vdPoint(x1 + cfg.Margin,
               baseStamp + pin[Cnt].Start.y -
               0.5 * text.TextSize.y, 0);
            vdPoint h2 = h1 + vdMathUtility.Mul(new vdPoint(1, 0), pin[pos].Length);

            h1.y = (pin[Cnt].Start.y + pin[Cnt + 1].Start.y) / 2;
            h2.y = h1.y;

            vdLine hLine = new vdLine();

            if (fullHeight)
            {
               double aX = x2 - cfg.Margin;

               if (cfg.VirtualSlots[0].Left.Width == 0.0)
                  aX -= (cfg.Margin * 2) * symbolSize;

               aX -= cfg.VirtualSlots[0].Right.Width;

               h2.x = aX;
            }
            else if (slotswithnopins)
            {
               h2.x = x2 - cfg.Margin;
            }
            else
               h2.x = x1 + cfg.Margin + pin[Cnt].Length;

            if (x_min == 0.0 && curSlot.Index == 1)
            {
               h1 = new vdPoint(x1 + cfg.Margin * symbolSize, y1, 0);
               h2 = new vdPoint(x2 - cfg.Margin * symbolSize, y2, 0);

               VisualPin vslot = cfg.Pins[curSlot.FirstPinIndex + 1];
               // A pure white right pin gets a shorter line.
               if (vslot.color.ColorMethod == vdColor.ColorType.clrRGB && vslot.color.color.Red == 255 && vslot.color.color.Green == 255 && vslot.color.color.Blue == 255)
               {
                  h1 = new vdPoint(x1 + cfg.Margin * symbolSize, y1 + vslot.Length * symbolSize, 0);
                  h2 = new vdPoint(x_min + x_min_init - cfg.Margin, h1.y, 0);
                  if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
                  {
                     h1 = new vdPoint(x1 + cfg.Margin, y1 + vslot.Length / 2 * symbolSize, 0);
                     // The line ends 54 left of the body centre (-30 + 1 - 25).
                     h2 = new vdPoint(x1 + BodyDeltaLength / 2 - 30 + 1 - 25, y1 + vslot.Length / 2 * symbolSize, 0);
                  }
               }
            }
            else
            {
               vdPoint original_h1 = h1.Clone();

               h1 = new vdPoint(x_min_init
                   + cfg.Margin * symbolSize, y1, 0);
               h2 = new vdPoint(x_min_init + cfg.Margin * symbolSize
                   + curSlot.Left.Width + leftDeltaWidth - cfg.Margin * symbolSize, y1, 0);
               if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
               {
                  if (original_h1.x >= x1 + BodyDeltaLength / 2)
                  {
                     h1 = new vdPoint(x1 + BodyDeltaLength / 2 - 30 + 1 - 25, yWithAdjust, 0);
                     h2 = new vdPoint(x1 + BodyDeltaLength / 2 - 30 + 1 - 25 + 50, yWithAdjust, 0);
                     h1.y = h2.y = y1;
                  }
               }
            }

            // Whichever branch ran, the line sits midway between the start points of the pair.
            h1.y = (pin[Cnt].Start.y + pin[Cnt + 1].Start.y) / 2;
            h2.y = h1.y;

            hLine.StartPoint = h1;
            hLine.EndPoint = h2;

            VisualPin vp = cfg.Pins[curSlot.FirstPinIndex];
            hLine.SetColor(vp.color);
            hLine.ConstantWidth = body.ConstantWidth;
            hLine.PenWidth = body.PenWidth;
            hLine.Normal = normal;

            cfg.Master.OwnerGraphics.ActiveLayOut.AddItem(hLine);
            hLine.Layer = body.Document.Layers[cfg.LayerName];

            // Six fields, each followed by ';': left flag, left pin end x and y, right flag, right
            // pin start x and y. Flags are 1 or -1, with a threshold of 0.0001 on the left and
            // 0.01 on the right.
            if (pin[Cnt].Length > 0.0001)
               hLine.TagString = (1).ToString() + ";" + pin[Cnt].End.x.ToString() + ";" + pin[Cnt].End.y.ToString() + ";" +
                  (pin[Cnt + 1].Length > 0.01 ? (1).ToString() : (-1).ToString()) + ";" + pin[Cnt + 1].Start.x.ToString() + ";"
                  + pin[Cnt + 1].Start.y.ToString() + ";";
            else
               hLine.TagString = (-1).ToString() + ";" + pin[Cnt].End.x.ToString() + ";" + pin[Cnt].End.y.ToString() + ";" +
                  (pin[Cnt + 1].Length > 0.01 ? (1).ToString() : (-1).ToString()) + ";" + pin[Cnt + 1].Start.x.ToString() + ";"
                  + pin[Cnt + 1].Start.y.ToString() + ";";
            hLine.ModifiedGraphics();

            Cnt = Cnt + 2;
         }

         foreach (VirtualSlot shiftSlot in cfg.VirtualSlots)
         {
            // Shift right shows only when there is more than one slot.
            shiftSlot.ShowShiftRight = cfg.VirtualSlots.Length > 1;
            shiftSlot.ShowShiftLeft = false;

            for (int i = 0; i < shiftSlot.CountLines; i++)
            {
               vdText vShiftText2 = shiftSlot.Text.Clone() as vdText;


               cfg.Master.OwnerGraphics.ActiveLayOut.AddItem(vShiftText2);

               string txt55 = "";
               // Slot number from the pair index: FirstPinIndex 4 gives "3"; every line of the
               // slot gets the same text.
               txt55 = (shiftSlot.FirstPinIndex / 2 + 1).ToString();

               vShiftText2.LayerName = cfg.Description.LayerName;

               vShiftText2.TextValue = txt55;
               vShiftText2.TextString = txt55;
               vShiftText2.InsertionPoint.x = x1 + pin[shiftSlot.FirstPinIndex + i * 2].Length + cfg.Margin * symbolSize;
               double vext = VirtualModuleSlotShiftHeight(cfg.VSlots[0]); ;

               // any shifting?
               vext = cfg.VSlots[0].ShiftSize;

               vShiftText2.InsertionPoint.y = pin[shiftSlot.FirstPinIndex + i * 2].Start.y - (vext) * symbolSize - cfg.VSlots[0].ShiftLeft * symbolSize;

               vShiftText2.ModifiedGraphics();

            }
         }

         body.ActionLayer.AddItem(myLine);
         myLine.Layer = body.Document.Layers[cfg.LayerName];
         myLine.ModifiedGraphics();
         body.ActionLayer.AddItemTail(myLine);

         myLine.SetUnRegisterDocument(cfg.Master.Document);
         
         // The frame stays through regeneration only when the first module slot has a line filler.
         if (!(cfg.VSlots[0].Filler && cfg.VSlots[0].FillerType == FillerType.Line))
         {
         myLine.DeleteOnRegen = true;
         }
      }

      /// <summary>
      /// No extended properties for this body.
      /// </summary>
      public class ExProps : ExtendedPropertyBase
      {
         public ExProps()
         {
         }
      }
   }
}
