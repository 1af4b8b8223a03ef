namespace AldaVio.CableSize
{
    /// <summary>
    /// The settings that cable values are shown with.
    /// </summary>
    public class VariableSettings
    {
        /// <summary>
        /// The unit systems of cable values.
        /// </summary>
        public enum UnitSystem_ID
        {
            /// <summary>
            /// Metric comes first, so it is the default value of the property; reordering the
            /// members would change that default.
            /// </summary>
            Metric,
            Imperial
        }

        private static readonly VariableSettings current = new VariableSettings();

        /// <summary>
        /// The program's settings.
        /// </summary>
        public static VariableSettings Current
        {
            // This is always the same instance, so a setting changed through it is seen by every
            // reader.
            get { return current; }
        }

        /// <summary>
        /// The unit system of cable dimensions: metric unless set otherwise.
        /// </summary>
        public UnitSystem_ID CableParameterUnit_ID { get; set; }
    }
}
