namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window whose changes can be unsaved: it tells whether it has any and saves them or lets them go when it closes.
    /// </summary>
    public interface IIsDirtySaveAndClose
    {
        /// <summary>The name under which the window's unsaved object is shown to the user.</summary>
        string DirtyObjectDisplayName { get; }

        /// <summary>True when the window holds changes that are not saved.</summary>
        bool IsDirty { get; }

        /// <summary>Saves the changes and closes the window.</summary>
        void SaveAndClose();

        /// <summary>Closes the window without saving and without asking.</summary>
        void CloseWithoutSave();

        /// <summary>When set, the window closes without asking to save.</summary>
        bool BypassSave { get; set; }
    }
}
