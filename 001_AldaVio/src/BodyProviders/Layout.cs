using System;
using VectorDraw.Geometry;

namespace AldaVio.BodyProviders
{
    /// <summary>
    /// The grid a body is laid out on: rows one pin apart, the body's top edge at y = 0,
    /// input pins on its left edge and output pins on its right edge.
    /// </summary>
    public static class Layout
    {
        /// <summary>Height of one pin row, width of the body and length of a pin, in drawing units.</summary>
        public static double RowHeight = 0.25;
        public static double BodyWidth = 1.0;
        public static double PinLength = 0.25;
        /// <summary>Widest input and output pin text, in drawing units.</summary>
        public static double MaxInputTextWidth;
        public static double MaxOutputTextWidth;

        public static double BodyHeightNumberOfUnits(int units, int textUnits) => (units + textUnits) * RowHeight;
        public static double BodyHeightNumberOfUnitsInputCalc(int inputCount) => (inputCount + 1) * RowHeight;
        public static double BodyHeightNumberOfUnitsOutputCalc(int outputCount) => (outputCount + 1) * RowHeight;
        public static double MainBodyWidth() => BodyWidth;

        // the pins are centred on the body's height of 'units' rows
        public static double BodyInputOneY(int units, int inputCount) => -(units - Math.Max(inputCount - 1, 0)) * RowHeight / 2;
        public static double BodyOutputOneY(int units, int outputCount) => -(units - Math.Max(outputCount - 1, 0)) * RowHeight / 2;

        public static double BodyInputPinLeft(double x, int units) => x - PinLength;
        public static double BodyOutputPinLeft(double x, int units) => x + BodyWidth;
        public static double InputsMaxTextWidth() => MaxInputTextWidth;
        public static double OutputsMaxTextWidth() => MaxOutputTextWidth;

        public static gPoints InputsLocations(double originX, double originY, double pinOneY, int count) => Rows(originX, originY + pinOneY, count);
        public static gPoints OutputsLocations(double originX, double originY, double pinOneY, int count) => Rows(originX + BodyWidth, originY + pinOneY, count);

        static gPoints Rows(double x, double y, int count)
        {
            gPoints points = new gPoints();
            for (int i = 0; i < count; i++)
                points.Add(new gPoint(x, y - i * RowHeight));
            return points;
        }
    }
}
