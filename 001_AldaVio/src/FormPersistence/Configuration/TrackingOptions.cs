// Form persistence: the options that one form's state is kept with (what of it is kept, whether it
// still is), as a dialog sets them up or a TrackingOperation handler changes them.
namespace AldaVio.FormPersistence.Configuration
{
    /// <summary>
    /// The parts of a form whose state is kept besides its size, position and window state
    /// </summary>
    [System.Flags]
    public enum ReflectionOptions
    {
        /// <summary>
        /// The values of the named controls in the form's control collections
        /// </summary>
        ControlCollections = 1
    }
}

namespace AldaVio.FormPersistence.Configuration.Designer
{
    /// <summary>
    /// How one form's state is kept
    /// </summary>
    public class TrackingOptions
    {
        /// <summary>
        /// New options keep the control collections. SetFlags(ControlCollections, false) leaves
        /// only size, position and window state.
        /// </summary>
        internal ReflectionOptions Flags = ReflectionOptions.ControlCollections;
        internal bool Stopped;

        /// <summary>
        /// Turns the given parts on or off
        /// </summary>
        public void SetFlags(ReflectionOptions flags, bool value)
        {
            // Only the given bits change. With Flags 1, SetFlags(1, false) gives 0, and
            // SetFlags(1, true) gives 1 again, whatever the flag was before.
            Flags = value ? Flags | flags : Flags & ~flags;
        }

        /// <summary>
        /// Stops keeping the form: nothing more of it is restored or saved
        /// </summary>
        public void StopTracking()
        {
            Stopped = true;
        }
    }
}
