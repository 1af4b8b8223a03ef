using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
    /// <summary>
    /// A mode with its cable counts. ToString shows only the mode, the available count and the
    /// total count.
    /// </summary>
    public class BackBoneStatsItemsEx
    {
        private string _Mode = null;
        private int _Count = 0;
        private int _Avail = 0;
        private int _Dead = 0;
        private string _CableNoPrefix = null;
        private string _FormatString;

        public BackBoneStatsItemsEx()
        {
        }

        public string Mode { get => _Mode; set => _Mode = value; }
        public int Count { get => _Count; set => _Count = value; }
        public int Avail { get => _Avail; set => _Avail = value; }
        public int Dead { get => _Dead; set => _Dead = value; }
        public string CableNoPrefix { get => _CableNoPrefix; set => _CableNoPrefix = value; }
        public string FormatString { get => _FormatString; set => _FormatString = value; }

        public override string ToString()
        {
            // Gives "Mode Avail/Count", e.g. Mode "Fiber", Avail 3, Count 12 gives "Fiber 3/12". A
            // null mode leaves a leading space. Dead, CableNoPrefix and FormatString are not
            // shown.
            return _Mode + " " + _Avail.ToString() + "/" + _Count.ToString();
        }
    }
}
