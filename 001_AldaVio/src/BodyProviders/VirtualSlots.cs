using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// What fills a slot: a line across it or a colour.
    /// </summary>
    public enum FillerType
    {
        Line,
        Color
    }

    /// <summary>
    /// Where the texts of a body's slots stand across it.
    /// </summary>
    public enum HorAlignmentEnum
    {
        Center,
        Left,
        Right
    }

    /// <summary>
    /// Tolerances of the bodies' geometry.
    /// </summary>
    public static class GeometryConstants
    {
        public const double doubleTolerance = 1e-9;
    }

    /// <summary>
    /// The sizes of the symbol a body was drawn as, kept with its master figure.
    /// </summary>
    public class EntityProps
    {
        public double OriginalSymbolHeight;
        public double OriginalSymbolLength;
    }

    /// <summary>
    /// The shape parameters of a body: whether it keeps its length to height ratio, that ratio, the gap between rows.
    /// </summary>
    public class BodyParameters
    {
        public bool KeepRatio;
        /// <summary>
        /// The ratio is 1 until set.
        /// </summary>
        public double BodyRatio = 1;
        public double Gap;
    }

    /// <summary>
    /// One side of a slot (or its shift text): its lines, its width and its text.
    /// </summary>
    public class VirtualSlotSide
    {
        public int CountLines;
        public double Width;
        public vdText Text = new vdText();
    }

    /// <summary>
    /// A row of a body with a pin on each side: its texts, sizes, shifts and filler.
    /// </summary>
    public class VirtualSlot
    {
        /// <summary>
        /// The slot's number, from 1.
        /// </summary>
        public int Index = 1;
        /// <summary>
        /// The index of its left pin among the body's pins; the right pin follows.
        /// </summary>
        public int FirstPinIndex;
        public int CountLines;
        public double Length, Width, VerticalSize, MaxVerticalSize, ShiftHor, ShiftSize, ShiftLeft;
        public bool Filler, ShowShiftLeft, ShowShiftRight;
        public FillerType FillerType;
        public vdColor FillerColor = new vdColor();
        public VirtualSlotSide Left = new VirtualSlotSide(), Right = new VirtualSlotSide(), ShiftRightText = new VirtualSlotSide();
        /// <summary>
        /// The slot's column texts start empty rather than null.
        /// </summary>
        public vdText Text = new vdText();
        /// <summary>
        /// The texts of the slot's columns.
        /// </summary>
        public string[] Slot = { "", "", "" };
    }

    /// <summary>
    /// The slots of a body, top down.
    /// </summary>
    public class VirtualSlots : List<VirtualSlot>
    {
        public int Length => Count;

        /// <summary>
        /// The height of all slots together.
        /// </summary>
        public double VirtualSlotsHeight() => this.Sum(s => s.VerticalSize);

        /// <summary>
        /// The widths the widest left and the widest right side of the slots take, each with the margin.
        /// </summary>
        public static void GetMaxHorAlignmentSizes(VirtualSlots slots, double margin, out double left, out double right)
        {
            // DefaultIfEmpty makes no slots count as width 0, so each side is then just the
            // margin. For example, left widths 3 and 5 with margin 1 give 6.
            left = slots.Select(s => s.Left.Width).DefaultIfEmpty().Max() + margin;
            right = slots.Select(s => s.Right.Width).DefaultIfEmpty().Max() + margin;
        }
    }

    /// <summary>
    /// A pin of a body as drawn: from its start on the body out to its end, in its colour, with its wire and cable.
    /// </summary>
    public class VisualPin
    {
        public gPoint Start = new gPoint(), End = new gPoint();
        public vdColor color = new vdColor();
        public string WireNo = "", CompPin = "", CableNo = "", CoreNo = "";

        public double Length => Start.Distance2D(End);

        public void SetStartEndPoints(gPoint start, gPoint end)
        {
            Start = start;
            End = end;
        }

        /// <summary>
        /// The text's first characters, as many as the length.
        /// </summary>
        public string GetLeftSizedText(double length, vdText text) => text.TextString.Substring(0, Math.Min(text.TextString.Length, Math.Max(0, (int)length)));
    }

    /// <summary>
    /// Makes and places the pins of a body.
    /// </summary>
    public static class PinsInitializer
    {
        /// <summary>
        /// A pin on each point of the body's master figure, in the master's colour; the settings keep them.
        /// </summary>
        public static void Process(BodyProviderConfig settings, ref VisualPin[] pins)
        {
            // The master must have at least as many points as the array has pins. Start and End
            // are separate clones, so a pin starts at zero length, and moving its end leaves its
            // start and the master's point alone. Each pin also gets its own colour.
            gPoints points = settings.Master.Points;
            for (int i = 0; i < pins.Length; i++)
            {
                pins[i] = new VisualPin { Start = points[i].Clone(), End = points[i].Clone(), color = (vdColor)settings.Master.Color.Clone() };
            }
            // The settings keep the same array the caller holds, not a copy.
            settings.Pins = pins;
        }

        /// <summary>
        /// Each slot's left pin runs from its point out to the left by the left width, its right pin out to the right by the right width.
        /// </summary>
        public static VisualPin[] CalcStartEndPositions(BodyProviderConfig settings, VisualPin[] pins, ref double leftDeltaWidth, ref double rightDeltaWidth)
        {
            // Pins go in pairs, with the even index on the left and the odd index on the right.
            // With an odd count, the last pin's end is left as it was. For example, a left start
            // at (10,5) with left width 4 ends at (6,5).
            for (int i = 0; i + 1 < pins.Length; i += 2)
            {
                pins[i].End = new gPoint(pins[i].Start.x - leftDeltaWidth, pins[i].Start.y, pins[i].Start.z);
                pins[i + 1].End = new gPoint(pins[i + 1].Start.x + rightDeltaWidth, pins[i + 1].Start.y, pins[i + 1].Start.z);
            }
            // Returns the same array, changed in place.
            return pins;
        }
    }

    /// <summary>
    /// Widths of texts written one unit high.
    /// </summary>
    public static class TextWidths
    {
        /// <summary>
        /// The width of the text one unit high: 0.6 for each character, as the drawing measures texts.
        /// </summary>
        public static double GetStringWidth(this string text) => new vdText { TextString = text, Height = 1 }.TextRect.Width;
    }

    public partial class BodyProviderConfig
    {
        /// <summary>
        /// The figure the body is drawn for: its points are the pins, its insertion point the body's center.
        /// </summary>
        public vdFigure Master;
        /// <summary>
        /// The body's description; its extents size the body.
        /// </summary>
        public vdText Description = new vdText();
        public double Margin;
        public double ModuleZoneWidth;
        public string LayerName = "0";
        public HorAlignmentEnum HorAlignment;
        public VirtualSlots VirtualSlots = new VirtualSlots();
        /// <summary>
        /// An empty array, not null, until pins are made.
        /// </summary>
        public VisualPin[] Pins = new VisualPin[0];

        public VirtualSlots VSlots => VirtualSlots;

        /// <summary>
        /// The body as configured: its slots are the configuration's.
        /// </summary>
        public BodyProviderConfig Body => this;
    }

    public abstract partial class BodyProviderBase
    {
        public BodyParameters Parameters = new BodyParameters();

        /// <summary>
        /// The colour a filler's name gives.
        /// </summary>
        protected vdColor FillerColor(string name) => new vdColor(System.Drawing.Color.FromName(name));

        /// <summary>
        /// The height the slot's shift texts take: one shift for each of its lines.
        /// </summary>
        protected double VirtualModuleSlotShiftHeight(VirtualSlot slot) => slot.CountLines * slot.ShiftSize;

        /// <summary>
        /// Puts the slot's left text on its left pin's start, in by the left width, and its right and shift-right texts on its right pin's start.
        /// </summary>
        protected void UpdateShiftRightAndLeftTexts(BodyProviderConfig settings, VirtualSlot slot, VisualPin left, VisualPin right, double leftDeltaWidth)
        {
            // For example, a left start at x 10 with width 4 puts the text at x 14. Each text gets
            // its own clone of the point, so moving one later leaves the others and the pins
            // alone.
            slot.Left.Text.InsertionPoint = new gPoint(left.Start.x + leftDeltaWidth, left.Start.y, left.Start.z);
            slot.Right.Text.InsertionPoint = right.Start.Clone();
            slot.ShiftRightText.Text.InsertionPoint = right.Start.Clone();
        }
    }
}

namespace AldaVio.Api
{
    /// <summary>
    /// The tags by which the figures of a body are known in the drawing.
    /// </summary>
    public static class Acad7Wrapper
    {
        public const string NEW_BODY_ENTITY_TAG = "NEW_BODY";

        public static string Get_BODY_FRAME_ENTITY_TAG() => "BODY_FRAME";
    }
}
