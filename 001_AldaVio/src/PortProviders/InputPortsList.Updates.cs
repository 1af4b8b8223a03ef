namespace AldaVio.PortProviders
{
    public partial class InputPortsList
    {
        // a pin renamed: the list is kept in name order
        void p_Updated(bool value)
        {
            // This runs on every CPName set of a subscribed pin. Sort also renumbers LocalIndex.
            Sort();
        }
    }
}
