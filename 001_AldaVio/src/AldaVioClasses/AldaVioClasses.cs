using VectorDraw.Professional.vdPrimaries;

namespace AldaVio.AldaVioClasses
{
    /// <summary>
    /// The names of the extended data that the program gives its own entities.
    /// </summary>
    public static class XDataNames
    {
        /// <summary>
        /// The entity type (SYSTEM, CABLE …) that marks an entity as one of the program's things.
        /// </summary>
        public const string ALDAVIO_THING = "WC_EquipType";
    }

    /// <summary>
    /// The names of the properties that the program keeps on entities.
    /// </summary>
    public static class AldaVioValues
    {
        /// <summary>
        /// Set on an insert that take-offs do not count.
        /// </summary>
        public const string PROPERTY_IGNORE_IN_COUNT = "IGNORE_IN_COUNT";
    }

    /// <summary>
    /// Reads the properties that the program keeps on an entity as its X properties.
    /// </summary>
    public static class FigureProperties
    {
        /// <summary>
        /// The text of the named property; null when the entity has none.
        /// </summary>
        public static string GetStringProperty(this vdFigure figure, string name)
        {
            object value = figure.XProperties.GetValue(name);
            // Invariant culture, so a stored 2.5 reads back as "2.5" on every locale, and the
            // number parsers below always see the same text.
            return value == null ? null : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The whole number of the named property; 0 when the entity has none or it is no number.
        /// </summary>
        public static int GetIntegerProperty(this vdFigure figure, string name)
        {
            int value;
            // A leading sign and surrounding spaces are allowed, so " -3 " gives -3. "2.5", an
            // empty text and a missing property all give 0.
            return int.TryParse(figure.GetStringProperty(name), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// True when the named property is set to true (or 1); false when the entity has none.
        /// </summary>
        public static bool GetBooleanProperty(this vdFigure figure, string name)
        {
            string text = figure.GetStringProperty(name);
            bool value;
            // bool.TryParse ignores case and surrounding spaces, so "TRUE" counts. "0", "yes" and
            // a missing property give false.
            return text == "1" || (bool.TryParse(text, out value) && value);
        }
    }
}
