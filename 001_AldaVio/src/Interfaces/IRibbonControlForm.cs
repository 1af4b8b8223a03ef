namespace AldaVio.Interfaces
{
    /// <summary>
    /// A form with a ribbon into which custom menu items can be merged.
    /// </summary>
    public interface IRibbonControlForm
    {
        /// <summary>
        /// The ribbon into which custom menu items are merged.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl { get; }

        /// <summary>
        /// The name that identifies the form.
        /// </summary>
        string FormName { get; }
    }
}
