/*
 * Builds a table-shaped body symbol for the master figure. It sizes a frame from the description
 * text and the virtual slots, optionally forces a length-to-height ratio, and draws a closed
 * rectangle around the insertion point. Inside the frame it adds an optional vertical center line,
 * the column texts of each slot, optional marker rectangles for rows without pins, and row lines
 * between paired pins. Pins are consumed in pairs, so slot i uses pins 2i and 2i+1, and the slot
 * order must match the pin order. Text positions and shift flags are written back into
 * cfg.Body.VirtualSlots, which is indexed in step with cfg.VirtualSlots; ExProps carries the user
 * options that Draw reads.
 */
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
   public class BodyRectangleTable : AldaVio.BodyProviders.BodyProviderBase
   {
      /// <summary>
      /// Adds every new entity both to the active layout and to the body's action layer. The body
      /// is flagged DeleteOnRegen, and row lines are placed on the action layer with the same flag,
      /// which ties these entities to regeneration of the master.
      /// </summary>
      public override void Draw(BodyProviderConfig settings)
      {
         try
         {
            vdDimStyles Stgs = settings.Master.Document.DimStyles;
            vdDimStyle st = Stgs.FindName(settings.Master.DimStyle) as vdDimStyle;
            // Every margin, gap and row setting below is multiplied by this scale. A non-positive
            // Dimscale falls back to 1, so sizes never collapse to zero or flip sign.
            double symbolSize = st.Dimscale;
            if (symbolSize <= 0) symbolSize = 1;

            BodyProviderConfig cfg = settings;
            vdFigure body = cfg.Master;
            vdText text = cfg.Description;
            EntityProps ep = body.EntityData as EntityProps;

            // Initial length is the horizontal extent of the description text plus a scaled margin
            // on each side. Example: P1.x = -3, P2.x = 3, Margin 0.5, symbolSize 2 gives 6 + 2 =
            // 8.
            double BodyDeltaLength = Math.Abs(text.TextRect.P1.x) + Math.Abs(text.TextRect.P2.x) + (cfg.Margin * symbolSize * 2);
            double BodyDeltaHeight = Math.Abs(text.TextRect.P1.y) + Math.Abs(text.TextRect.P2.y) + (cfg.Margin * symbolSize * 2);
            double BodyTableHeight = 0;

            //Initialize Pins
            VisualPin[] pin = new VisualPin[body.Points.Count];
            // Creates one pin per point of the master figure. The later code indexes this array as
            // pairs per slot, so it needs at least two pins for each virtual slot.
            PinsInitializer.Process(settings, ref pin);

            ExProps exProps = this.ExtendedProperties as ExProps;

            bool insertRowLines = exProps.InsertEmptyRowLines;

            bool slotswithnopins = false;
            foreach (VirtualSlot vs in cfg.VirtualSlots)
            {
               // The flag is assigned inside the condition, so after the loop it holds the value
               // for the last slot. The horizontal-lines loop recomputes it for each slot.
               if (slotswithnopins = vs.Left.CountLines == 0 && vs.Right.CountLines == 0)
               {
                  // A slot with no lines on either side still takes a fixed height of 2 units plus
                  // two margins. Example: Margin 0.5 and symbolSize 2 give (2 + 1) * 2 = 6, while
                  // a slot with VerticalSize 4 takes (4 + 1) * 2 = 10.
                  BodyTableHeight += (2 + (2 * cfg.Margin)) * symbolSize;
               }
               else
               {
                  BodyTableHeight += (vs.VerticalSize + (2 * cfg.Margin)) * symbolSize;
               }
            }
            // When |P1.y| equals |P2.y|, the two text terms cancel, and the height grows by
            // exactly BodyTableHeight. Example: P1.y = -2, P2.y = 2, Margin 1 and scale 1 give 6
            // before this line and 6 + table height after it.
            BodyDeltaHeight += (BodyTableHeight - Math.Abs(text.TextRect.P1.y) + Math.Abs(text.TextRect.P2.y));
            double leftDeltaWidth, rightDeltaWidth;
            // Fills the widest left and right alignment widths over all slots. Both values may
            // change again in CalcStartEndPositions before the texts use them.
            VirtualSlots.GetMaxHorAlignmentSizes(cfg.VirtualSlots, cfg.Margin * symbolSize, out leftDeltaWidth, out rightDeltaWidth);
            double BodyTableLength = leftDeltaWidth + rightDeltaWidth + (2 * cfg.Margin * symbolSize);
            BodyDeltaLength += BodyTableLength - Math.Abs(text.TextRect.P1.x) + Math.Abs(text.TextRect.P2.x);

            if (this.Parameters.KeepRatio)
            {
               // Only the length is adjusted and the height is kept. Example: BodyRatio 0.5 with
               // height 20 makes the length 10. Differences within doubleTolerance leave both
               // sizes untouched.
               double currRatio = BodyDeltaLength/BodyDeltaHeight;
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

            // Stores the final unrotated size on the master's EntityProps, after any ratio
            // correction.
            ep.OriginalSymbolHeight = BodyDeltaHeight;
            ep.OriginalSymbolLength = BodyDeltaLength;

            //rectangle position
            double x1 = body.InsertionPoint.x;
            // For rotation 0 or π, the frame spans half a length on each side of the insertion x.
            // For any other angle, x1 starts half a length to the right of it, so the frame runs
            // from ins + L/2 to ins + 1.5L.
            if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
            {
               x1 -= BodyDeltaLength / 2;
            }
            else
            {
               x1 += BodyDeltaLength / 2;
            }

            // The frame is always vertically centred on the insertion point, whatever the
            // rotation.
            double y1 = body.InsertionPoint.y - BodyDeltaHeight / 2;
            double y2 = y1 + BodyDeltaHeight;
            double x2 = x1 + BodyDeltaLength;

            //rectangle
            vdPolyline rect = new vdPolyline(true);
            body.OwnerGraphics.ActiveLayOut.AddItem(rect);
            rect.SetUnRegisterDocument(body.Document);

            rect.ConstantWidth = body.ConstantWidth;
            rect.SetColor(body.Color);
            rect.SetUnRegisterDocument(body.Document);
            rect.EntityData = AldaVio.Api.Acad7Wrapper.NEW_BODY_ENTITY_TAG;
            rect.setDocumentDefaults();
            rect.Layer = body.Document.Layers[cfg.LayerName];
            rect.ApproximationArcs.Mode = body.OwnerGraphics.ApproximationArcs.Mode;

            // Scales the master normal by 2r − 1, where r is the plane check result. A result of 1
            // keeps the normal and 0 reverses it. The frame, center line and row rectangles all
            // share this normal.
            vdPoint normal = (2 * body.ModelingPlan.AutomaticPlaneOCS_WCS(settings.Master.Normal) - 1) * settings.Master.Normal;

            rect.InsertionPoint = new vdPoint(x1, y1, 0);
            rect.AddVertex(new vdPoint(x1, y1, 0));
            rect.AddVertex(new vdPoint(x2, y1, 0));
            rect.AddVertex(new vdPoint(x2, y2, 0));
            rect.AddVertex(new vdPoint(x1, y2, 0));
            rect.Normal = normal;
            // Zero bulge on all four vertices makes every side a straight segment, with no arcs.
            rect.Vertexes[0].BugeValue = rect.Vertexes[1].BugeValue = rect.Vertexes[2].BugeValue = rect.Vertexes[3].BugeValue = 0.0;
            rect.Close();
            // The frame is tagged with the body-frame entity tag before it is finalised with
            // ModifiedGraphics.
            rect.EntityData = AldaVio.Api.Acad7Wrapper.Get_BODY_FRAME_ENTITY_TAG(); ;

            rect.ModifiedGraphics();
            body.ActionLayer.AddItemTail(rect);

            //Initialize pin start positions on the available left and right table positions
            pin = PinsInitializer.CalcStartEndPositions(settings, pin, ref leftDeltaWidth, ref rightDeltaWidth);

            // yPos begins one scaled margin above the top edge. Each slot then moves it down by
            // its height, margin and gap. currY tracks slot tops separately for the segmented
            // center line.
            double yPos = y2 + (cfg.Margin * symbolSize);
            double currY = y2;

            #region Center line

            bool centerLineFull = exProps.CenterLineFull;
            bool sowCenterline = exProps.ShowCenterLine;

            if (sowCenterline)
            {
               VectorDraw.Professional.vdFigures.vdLine line = null;

               if (centerLineFull)
               {
                  line = new vdLine();
                  body.OwnerGraphics.ActiveLayOut.AddItem(line);

                  // The full center line runs from the bottom edge to the top edge at the
                  // insertion x, with no regard to slots.
                  line.StartPoint = new vdPoint(body.InsertionPoint.x, y1);
                  line.EndPoint = new vdPoint(body.InsertionPoint.x, y2);
                  body.ActionLayer.AddItemTail(line);

                  //Assign properties
                  line.setDocumentDefaults();
                  line.Layer = rect.Layer;
                  line.PenWidth = line.ConstantWidth = body.ConstantWidth;
                  line.SetColor(cfg.Master.Color);

                  line.SetUnRegisterDocument(cfg.Master.Document);

                  line.Normal = normal;
                  line.ModifiedGraphics();

               }
               else
               {
                  bool first = true;
                  bool centerStarted = false;
                  vdLine lastline = null;
                  for (int i = 0; i < cfg.VirtualSlots.Length; i++)
                  {
                     VirtualSlot vs = cfg.VirtualSlots[i];
                     // Only slots with pins on at least one side get a center segment. Leading
                     // slots without pins are skipped but still advance currY.
                     if (vs.Left.CountLines > 0 || vs.Right.CountLines > 0)
                     {
                        centerStarted = true;

                        line = new vdLine();
                        body.OwnerGraphics.ActiveLayOut.AddItem(line);

                        // The first slot's segment starts at the top edge. Later segments start
                        // one scaled margin above the current slot top.
                        line.StartPoint = new vdPoint(body.InsertionPoint.x, first ? y2 : currY + cfg.Margin * symbolSize);
                        line.EndPoint = new vdPoint(body.InsertionPoint.x, currY - (vs.VerticalSize + cfg.Margin * symbolSize));
                        body.ActionLayer.AddItemTail(line);

                        //Assign properties
                        line.setDocumentDefaults();
                        line.Layer = rect.Layer;
                        line.PenWidth = line.ConstantWidth = body.ConstantWidth;
                        line.SetColor(cfg.Master.Color);

                        line.SetUnRegisterDocument(cfg.Master.Document);

                        line.Normal = normal;
                        line.ModifiedGraphics();
                     }
                     else if (centerStarted)
                     {
                        lastline = line;
                        break;
                     }

                     // Advances to the next slot top by its height plus two margins, scaled.
                     // Example: VerticalSize 4, Margin 0.5 and scale 2 move currY down by 10.
                     currY -= (vs.VerticalSize + 2 * cfg.Margin) * symbolSize;
                     first = false;
                  }

                  if (lastline != null)
                  {
                     // When the walk stopped at a pin-less slot, the last segment drawn has its
                     // end raised by the description text's height.
                     line.EndPoint.y += Math.Abs(text.TextRect.P1.y) +  + Math.Abs(text.TextRect.P2.y);
                  }
               }
            }

            #endregion


            #region Horizontal lines

            vdText txt = null;
            int Cnt = 0;
            int slotindex = 0;
            foreach (VirtualSlot vs in cfg.VirtualSlots)
            {
               //it seems that we do not need to account for the margin but we dont know why is working so....
               slotswithnopins = vs.Left.CountLines == 0 && vs.Right.CountLines == 0;
               // Pin-less slots step down by their full height, while slots with pins step down by
               // one margin less.
               yPos -= (vs.VerticalSize - (slotswithnopins ? 0 : cfg.Margin) ) * symbolSize;

               // Reads the parallel slot on cfg.Body by the same index; its Slot strings supply
               // the column texts. Indexes 0 to 2 are always read, so each Slot array needs at
               // least three entries.
               VirtualSlot vSlot = cfg.Body.VirtualSlots[slotindex];

               string[] vals = vSlot.Slot;

               //1st Column
               double textX1 = x1;
               {
                  // The first column text is created for every slot, even when vals[0] is empty.
                  txt = new vdText();
                  body.OwnerGraphics.ActiveLayOut.AddItem(txt);
                  txt.TextValue = vals[0];
                  txt.SetUnRegisterDocument(body.Document);

                  txt.Alignment = TextAlignmentEnum.MiddleLeft;
                  txt.Layer = rect.Layer;
                  txt.TextString = txt.TextValue;
                  // With empty-row lines enabled, the text moves one extra margin to the right,
                  // past the row marker rectangle that starts one margin in and is two margins
                  // wide.
                  txt.InsertionPoint.x = (exProps.InsertEmptyRowLines ? x1 + (2 * cfg.Margin * symbolSize) : x1 + cfg.Margin * symbolSize);
                  txt.Bold = settings.Description.Bold;
                  txt.Italic = settings.Description.Italic;
                  txt.setDocumentDefaults();
                  txt.FontFile = settings.Description.FontFile;
                  txt.FontName = settings.Description.FontName;
                  txt.Height = settings.Description.Height;
                  txt.Alignment = TextAlignmentEnum.MiddleCenter;
                  // Alignment is set twice, and the last assignment wins, so the first column ends
                  // up left-aligned from its insertion point.
                  txt.Alignment = TextAlignmentEnum.MiddleLeft;
                  if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
                     txt.Orientation = VdConstOrient.vdLeftToRight;
                  else
                     txt.Orientation = VdConstOrient.vdRightToLeft;

                  txt.Rotation = body.Rotation;

                  // The text sits vertically midway between this slot's two pins, as repositioned
                  // by CalcStartEndPositions.
                  txt.InsertionPoint.y = (pin[Cnt].Start.y + pin[Cnt + 1].Start.y) / 2;
                  txt.TextValue = txt.TextString;


                  txt.ModifiedGraphics();

                  body.ActionLayer.AddItemTail(txt);

               } //end first column



               //2nd Column
               textX1 = x1 + Math.Abs((vSlot.Left.Text.TextRect.P1.x - vSlot.Left.Text.TextRect.P2.x)) + 2 * cfg.Margin * symbolSize;
               // The second column is drawn only for a non-empty value, and its presence also
               // drives ShowShiftLeft below.
               if (vals[1] != "")
               {
                  textX1 = x1 + Math.Abs((vSlot.Left.Text.TextRect.P1.x - vSlot.Left.Text.TextRect.P2.x)) + 2 * cfg.Margin * symbolSize;
                  txt = new vdText();
                  body.OwnerGraphics.ActiveLayOut.AddItem(txt);
                  txt.TextValue = vals[1];
                  txt.SetUnRegisterDocument(body.Document);
                  txt.Alignment = TextAlignmentEnum.MiddleLeft;
                  txt.Layer = rect.Layer;
                  txt.TextString = txt.TextValue;
                  // When neither side has a width, the text follows the first column's text width
                  // plus a margin. Otherwise it sits half the left width past the widest left
                  // alignment width.
                  if (vSlot.Left.Width == 0 && vSlot.Right.Width == 0)
                     txt.InsertionPoint.x = Math.Abs((vSlot.Left.Text.TextRect.P1.x - vSlot.Left.Text.TextRect.P2.x)) + x1 + cfg.Margin * symbolSize;
                  else
                     txt.InsertionPoint.x = x1 + vSlot.Left.Width / 2 + leftDeltaWidth;
                   txt.Bold = settings.Description.Bold;
                  txt.Italic = settings.Description.Italic;
                  txt.setDocumentDefaults();
                  txt.FontFile = settings.Description.FontFile;
                  txt.FontName = settings.Description.FontName;
                  txt.Height = settings.Description.Height;
                  // Unlike the first column, the second, third and fourth columns end centred on
                  // their insertion points.
                  txt.Alignment = TextAlignmentEnum.MiddleCenter;
                  if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
                     txt.Orientation = VdConstOrient.vdLeftToRight;
                  else
                     txt.Orientation = VdConstOrient.vdRightToLeft;

                  txt.Rotation = body.Rotation;

                  txt.InsertionPoint.y = (pin[Cnt].Start.y + pin[Cnt + 1].Start.y) / 2;
                  txt.TextValue = txt.TextString;


                  txt.ModifiedGraphics();

                  body.ActionLayer.AddItemTail(txt);
               } //end second column



               //3rd column
               textX1 = x2 - Math.Abs((vSlot.Right.Text.TextRect.P1.x - vSlot.Right.Text.TextRect.P2.x)) - 2 * cfg.Margin * symbolSize;
               if (vals[2] != "")
               { 
                  textX1 = x2 - Math.Abs((vSlot.Right.Text.TextRect.P1.x - vSlot.Right.Text.TextRect.P2.x)) - 2 * cfg.Margin * symbolSize;
                  txt = new vdText();
                  body.OwnerGraphics.ActiveLayOut.AddItem(txt);
                  txt.TextValue = vals[2];
                  txt.SetUnRegisterDocument(body.Document);

                  txt.Alignment = TextAlignmentEnum.MiddleLeft;
                  txt.Layer = rect.Layer;
                  txt.TextString = txt.TextValue;
                  txt.InsertionPoint.x = textX1;
                  txt.Bold = settings.Description.Bold;
                  txt.Italic = settings.Description.Italic;
                  txt.setDocumentDefaults();
                  txt.FontFile = settings.Description.FontFile;
                  txt.FontName = settings.Description.FontName;
                  txt.Height = settings.Description.Height;
                  txt.Alignment = TextAlignmentEnum.MiddleCenter;
                  if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
                     txt.Orientation = VdConstOrient.vdLeftToRight;
                  else
                     txt.Orientation = VdConstOrient.vdRightToLeft;

                  txt.Rotation = body.Rotation;

                  txt.InsertionPoint.y = (pin[Cnt].Start.y + pin[Cnt + 1].Start.y) / 2; 
                  txt.TextValue = txt.TextString;


                  txt.ModifiedGraphics();

                  body.ActionLayer.AddItemTail(txt);
               }


               // The fourth column is optional, and it uses the same x as the third column.
               if (vals.Length > 3)
               {
                  //4th column
                  textX1 = x2 - Math.Abs((vSlot.Right.Text.TextRect.P1.x - vSlot.Right.Text.TextRect.P2.x)) - 2 * cfg.Margin * symbolSize;
                  if (vals[3] != "")
                  { 
                     textX1 =  x2 - Math.Abs((vSlot.Right.Text.TextRect.P1.x - vSlot.Right.Text.TextRect.P2.x)) - 2 * cfg.Margin * symbolSize;
                     txt = new vdText();
                     body.OwnerGraphics.ActiveLayOut.AddItem(txt);
                     txt.TextValue = vals[3];
                     txt.SetUnRegisterDocument(body.Document);

                     txt.Alignment = TextAlignmentEnum.MiddleLeft;
                     txt.Layer = rect.Layer;
                     txt.TextString = txt.TextValue;
                     txt.InsertionPoint.x = textX1;
                     txt.Bold = settings.Description.Bold;
                     txt.Italic = settings.Description.Italic;
                     txt.setDocumentDefaults();
                     txt.FontFile = settings.Description.FontFile;
                     txt.FontName = settings.Description.FontName;
                     txt.Height = settings.Description.Height;
                     txt.Alignment = TextAlignmentEnum.MiddleCenter;
                     if (settings.Block.DataBag.RotationAngle == 0 || settings.Block.DataBag.RotationAngle == Math.PI)
                        txt.Orientation = VdConstOrient.vdLeftToRight;
                     else
                        txt.Orientation = VdConstOrient.vdRightToLeft;

                     txt.Rotation = body.Rotation;

                     txt.InsertionPoint.y = (pin[Cnt].Start.y + pin[Cnt + 1].Start.y) / 2; 
                     txt.TextValue = txt.TextString;


                     txt.ModifiedGraphics();

                     body.ActionLayer.AddItemTail(txt);
                  }
               } //end 4th column


               //Update the slot again with the appropriate positions for the text.InsertionPoint
               cfg.Body.VirtualSlots[slotindex].ShiftRightText.Text.InsertionPoint.x = x2 - vSlot.Right.Text.TextSize.x / 2 - cfg.Margin * symbolSize;
               cfg.Body.VirtualSlots[slotindex].ShiftRightText.Text.InsertionPoint.y = yPos - cfg.Margin * symbolSize - cfg.Margin * symbolSize;

               cfg.Body.VirtualSlots[slotindex].Left.Text.InsertionPoint.x = x1 + cfg.Margin * symbolSize;
               // With left horizontal alignment, the left text shifts right by the widest right
               // alignment width.
               if (cfg.HorAlignment == HorAlignmentEnum.Left)
                  cfg.Body.VirtualSlots[slotindex].Left.Text.InsertionPoint.x += rightDeltaWidth;
               cfg.Body.VirtualSlots[slotindex].Left.Text.InsertionPoint.y = yPos - cfg.Margin * symbolSize - cfg.Margin * symbolSize;

               if (cfg.HorAlignment == HorAlignmentEnum.Left)
                  cfg.Body.VirtualSlots[slotindex].Right.Text.InsertionPoint.x = x2 - vSlot.Right.Text.TextSize.x / 2 - cfg.Margin * symbolSize;
               else
                  cfg.Body.VirtualSlots[slotindex].Right.Text.InsertionPoint.x = x2 - vSlot.Right.Text.TextSize.x / 2 - cfg.Margin * symbolSize;

               cfg.Body.VirtualSlots[slotindex].Right.Text.InsertionPoint.y = yPos - cfg.Margin * symbolSize - cfg.Margin * symbolSize;

               // Third-column text turns on the right shift, and second-column text turns on the
               // left shift.
               cfg.Body.VirtualSlots[slotindex].ShowShiftRight = vals[2] != "";
               cfg.Body.VirtualSlots[slotindex].ShowShiftLeft = vals[1] != "";


               // Marker rectangles are drawn only for pin-less slots when InsertEmptyRowLines is
               // on, and only when the first VSlot has lines.
               if (slotswithnopins && insertRowLines)
               {
                  if (cfg.VSlots[0].CountLines != 0)
                  {
                      //insert a rectangle for each row
                      VectorDraw.Professional.vdFigures.vdPolyline rectrow = new VectorDraw.Professional.vdFigures.vdPolyline(true);


                      body.OwnerGraphics.ActiveLayOut.AddItem(rectrow);
                      rectrow.SetUnRegisterDocument(body.Document);

                      //constant
                      rectrow.ConstantWidth = body.ConstantWidth;

                      rectrow.EntityData = AldaVio.Api.Acad7Wrapper.NEW_BODY_ENTITY_TAG;
                      rectrow.setDocumentDefaults();

                      rectrow.Layer = body.Document.Layers[cfg.LayerName];

                     
                      rectrow.ApproximationArcs.Mode = body.OwnerGraphics.ApproximationArcs.Mode;

                      // The marker is two scaled margins wide and starts one margin inside the
                      // left edge. It runs from one margin below yPos down by the slot's
                      // VerticalSize, which is not scaled here, plus a margin.
                      rectrow.InsertionPoint = new vdPoint(x1 + cfg.Margin * symbolSize, yPos - (cfg.Margin * symbolSize));
                      rectrow.AddVertex(new vdPoint(x1 + cfg.Margin * symbolSize, yPos - (cfg.Margin * symbolSize)));
                      rectrow.AddVertex(new vdPoint(x1 + cfg.Margin * symbolSize + (2 * cfg.Margin * symbolSize),
                         yPos - (cfg.Margin * symbolSize)));
                      rectrow.AddVertex(new vdPoint(x1 + cfg.Margin * symbolSize + (2 * cfg.Margin * symbolSize),
                         yPos - (vSlot.VerticalSize + cfg.Margin * symbolSize)));
                      rectrow.AddVertex(new vdPoint(x1 + cfg.Margin * symbolSize,
                         yPos - ((vSlot.VerticalSize + cfg.Margin * symbolSize))));
                      rectrow.Normal = normal;
                      rectrow.Vertexes[0].BugeValue = rectrow.Vertexes[1].BugeValue = rectrow.Vertexes[2].BugeValue = rectrow.Vertexes[3].BugeValue = 0.0;
                      rectrow.Close();

                      // The tag joins the handle of this slot's most recent text with x1, y1 and
                      // 0, separated by commas.
                      rectrow.EntityData = txt.Handle + "," + x1.ToString() + "," + y1.ToString() + "," + 0.ToString();

                      rectrow.ModifiedGraphics();
                      body.ActionLayer.AddItemTail(rectrow);
                      rectrow.SetColor(body.Color);
                  }

               }


               // Moves yPos past the slot's bottom margin and the configured gap, which brings it
               // to the top of the next slot.
               yPos -= (cfg.Margin * symbolSize);


               yPos -= this.Parameters.Gap * symbolSize;
               // Sets pin Cnt+3 to x 0 at a height taken from the top edge and this slot's scaled
               // size and gap, when that index exists. Example: with 4 pins and Cnt 0, index 3 is
               // set; with Cnt 2, index 5 is out of range and skipped.
               if ((Cnt + 2) + 1 <= pin.Length - 1)
                  pin[(Cnt + 2) + 1].SetStartEndPoints(new vdPoint(0, y2 - (cfg.Margin * symbolSize) - vSlot.VerticalSize * symbolSize - this.Parameters.Gap * symbolSize, 0),
                     new vdPoint(0, y2 - (cfg.Margin * symbolSize) - vSlot.VerticalSize * symbolSize - this.Parameters.Gap * symbolSize, 0));

               Cnt = Cnt + 2;
               slotindex++;
            }
            #endregion

            body.DeleteOnRegen = true;



            #region Draw row lines
            bool bDrawRowLines = true;
            if (bDrawRowLines)
            {
               int startIndex = 0;
               // Walks the pins in pairs (0,1), (2,3) and so on. With an odd count the last pin is
               // never paired; for example, 5 pins give two pairs and pin 4 is left out.
               while (startIndex < pin.Length - 1)
               {
                  // A pair gets a row line when any of its eight fields is not the empty string. A
                  // null field counts as filled, because null differs from "".
                  if (pin[startIndex].WireNo != "" || pin[startIndex].CompPin != "" || pin[startIndex].CableNo != "" || pin[startIndex].CoreNo != "" ||
                     pin[startIndex + 1].WireNo != "" || pin[startIndex + 1].CompPin != "" || pin[startIndex + 1].CableNo != "" || pin[startIndex + 1].CoreNo != "")
                  {
                     vdPolyline pointRow = new vdPolyline(true);

                     // The line is raised half a scaled unit above the pins, and each end is
                     // pulled inward by RowMargin times the scale.
                     vdPoint startPointLine = pin[startIndex].Start + new vdPoint(0, 0.5 * symbolSize, 0);
                     vdPoint endPointLine = pin[startIndex + 1].Start + new vdPoint(0, 0.5 * symbolSize, 0);

                     //margin of the line
                     startPointLine.x = startPointLine.x + exProps.RowMargin * symbolSize;
                     endPointLine.x = endPointLine.x - exProps.RowMargin * symbolSize;

                     pointRow.AddVertex(startPointLine);
                     pointRow.AddVertex(endPointLine);

                     // In Inherit mode the pen width and color are left at the defaults of the new
                     // polyline.
                     if (exProps.RowLinePenMode == ExProps.RowLinePenModes.UseProperties)
                     {
                        pointRow.PenWidth = exProps.RowPenWidth * symbolSize;
                        pointRow.Color = exProps.RowLineColor;
                     }

                     cfg.Master.HostDrawing.ActiveLayOut.AddItem(pointRow);
                     pointRow.Layer = cfg.Master.ActionLayer;
                     pointRow.DeleteOnRegen = true;
                  }
                  startIndex = startIndex + 2;
               }
            }
            #endregion
         }
         finally
         {
         }
      }

      /// <summary>
      /// Holds the options for this body provider. The System.ComponentModel attributes group and
      /// label them in a property grid. Draw reads this object through ExtendedProperties, cast to
      /// this type.
      /// </summary>
      public class ExProps : ExtendedPropertyBase
      {
         public ExProps()
         {
         }

         /// <summary>
         /// Defaults to Inherit.
         /// </summary>
         private CenterLinePenModes cenPenMode = CenterLinePenModes.Inherit;
         [Category("Center Line")]
         [Description("Center Line Pen Mode - Inherit the properties of the body or enable these properties to override. ")]
         [DisplayName("(Center Line Pen Mode)")]
         public CenterLinePenModes CenterLinePenMode
         {
            get
            {
               return cenPenMode;
            }
            set
            {
               cenPenMode = value;
            }
         }

         public enum CenterLinePenModes
         {
            Inherit,
            UseProperties
         }

         /// <summary>
         /// Defaults to Inherit. Draw applies RowPenWidth and RowLineColor only when this is
         /// UseProperties.
         /// </summary>
         private RowLinePenModes rowPenMode = RowLinePenModes.Inherit;
         [DisplayName("(Row Line Pen Mode)")]
         [Description("Row Line Pen Mode - Inherit the properties of the body or enable these properties to override. ")]
         [Category("Row Line")]
         public RowLinePenModes RowLinePenMode
         {
            get
            {
               return rowPenMode;
            }
            set
            {
               rowPenMode = value;
            }
         }

         public enum RowLinePenModes
         {
            Inherit,
            UseProperties
         }

         /// <summary>
         /// Defaults to false. When true, Draw shifts the first column text and adds marker
         /// rectangles for pin-less rows.
         /// </summary>
         private bool insert;
         [Category("Row Line")]
         [DisplayName("Insert Empty Row Lines")]
         [Description("Sets whether rows that do not have inputs or outputs show a row line. Ignored if the general property Vertically Center Pins = True. ")]
         public bool InsertEmptyRowLines
         {
            get
            {
               return insert;
            }
            set
            {
               this.insert = value;
            }
         }

         /// <summary>
         /// Draw multiplies this by the symbol scale; the default of 0 gives a row line with zero
         /// pen width in UseProperties mode.
         /// </summary>
         private double rowWidth;
         [Description("Sets the width of the row lines in 1/100DU. Active only if the RowLinePenMode = UseProperties.")]
         [DisplayName("Row Pen Width")]
         [Category("Row Line")]
         public double RowPenWidth
         {
            get
            {
               return rowWidth;
            }
            set
            {
               rowWidth = value;
            }
         }

         /// <summary>
         /// Draw multiplies this by the symbol scale and moves both ends of each row line inward by
         /// the result.
         /// </summary>
         private double rowMgn;
         [Description("Sets the distance from the body of the row lines in 1/100DU.")]
         [DisplayName("Row Margin")]
         [Category("Row Line")]
         public double RowMargin
         {
            get
            {
               return rowMgn;
            }
            set
            {
               rowMgn = value;
            }
         }


         private double clntWidth;
         [Description("sets the width of the vertical center line in 1/100DU. Active only if the CenterLinePenMode = UseProperties. ")]
         [DisplayName("Center Line Pen Width")]
         [Category("Center Line")]
         public double CenterLinePenWidth
         {
            get
            {
               return clntWidth;
            }
            set
            {
               clntWidth = value;
            }
         }

         private vdColor clnColor;
         [DisplayName("Center Line Pen Color")]
         [Description("Sets the color of the vertical center line. Active only if the CenterLinePenMode = UseProperties. ")]
         [Category("Center Line")]
         public vdColor CenterLineColor
         {
            get
            {
               return clnColor;
            }
            set
            {
               clnColor = value;
            }
         }


         /// <summary>
         /// Defaults to false, in which case Draw adds no center line at all.
         /// </summary>
         bool bShowCenterLine;
         [Category("Center Line")]
         [DisplayName("Show Center Line")]
         [Description("Sets whether the center vertical line is shown")]
         public bool ShowCenterLine
         {
            get
            {
               return bShowCenterLine;
            }
            set
            {
               this.bShowCenterLine = value;
            }
         }


         /// <summary>
         /// Draw assigns this color to row lines only in UseProperties mode.
         /// </summary>
         private vdColor rowColor;
         [Description("Sets the color of the row lines. Active only if the RowLinePenMode = UseProperties. ")]
         [Category("Row Line")]
         [DisplayName("Row Line Pen Color")]
         public vdColor RowLineColor
         {
            get
            {
               return rowColor;
            }
            set
            {
               rowColor = value;
            }
         }

         /// <summary>
         /// When false, Draw draws center segments only beside the slots that have pins.
         /// </summary>
         bool bCenterLineFull;
         [Category("Center Line")]
         [Description("Sets whether the center vertical line drawn from the top to bottom or stops at the first/last horizontal line.")]
         [DisplayName("Center Line Full")]
         public bool CenterLineFull
         {
            get
            {
               return bCenterLineFull;
            }
            set
            {
               this.bCenterLineFull = value;
            }
         }

      }
   }
}
