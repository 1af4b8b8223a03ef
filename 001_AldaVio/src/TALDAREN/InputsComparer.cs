using System.Collections.Generic;
using AldaVio.GlobalDataAccess;

namespace AldaVio.TALDAREN
{
    public class InputsComparer : IComparer<Inputs>
    {
        /// <summary>
        /// Reports every pair as equal, nulls included, so sorting imposes no order.
        /// </summary>
        public int Compare(Inputs x, Inputs y)
        {
            return 0;
        }
    }
}
