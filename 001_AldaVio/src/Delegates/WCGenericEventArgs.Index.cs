namespace AldaVio.Delegates
{
    public partial class WCGenericEventArgs
    {
        /// <summary>The number of the item that the event is about (a connection element's Id)</summary>
        public int i;
    }
}
