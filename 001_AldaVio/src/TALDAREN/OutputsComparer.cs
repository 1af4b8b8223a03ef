using System.Collections.Generic;
using AldaVio.GlobalDataAccess;

namespace AldaVio.TALDAREN
{
    public class OutputsComparer : IComparer<Outputs>
    {
        /// <summary>
        /// Reports every pair as equal, nulls included, so sorting imposes no order.
        /// </summary>
        public int Compare(Outputs x, Outputs y)
        {
            return 0;
        }
    }
}
