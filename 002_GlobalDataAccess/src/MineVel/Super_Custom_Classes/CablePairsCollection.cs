namespace MineVel.Super_Custom_Classes
{
    /// <summary>
    /// This is separate from AldaVio.GlobalDataAccess.CablePairsCollection and has no members.
    /// </summary>
    class CablePairsCollection
    {
        public CablePairsCollection()
        {
        }
    }
}
