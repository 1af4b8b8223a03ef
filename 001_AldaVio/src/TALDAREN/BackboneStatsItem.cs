namespace AldaVio.TALDAREN
{
    /// <summary>
    /// Stats for counts grouped by backbone for project properties.
    /// </summary>
    public class BackboneStatsItem
    {
        private string _Number = null;
        private int _Count = 0;
        private int _Available = 0;
        private int _Dead = 0;
        private string _FormatString = null;

        private int _MMCount = 0;
        private int _MMAvailableCount = 0;
        private int _MMDead = 0;
        private int _SMCount = 0;
        private int _SMAvailableCount = 0;
        private int _SMDead = 0;

        /// <summary>
        /// Parameter order differs from the field layout: the MM and SM count pairs come before
        /// both dead counts, so positional callers must pass mmDead and smDead last. Values are
        /// stored as given, and no check ties Available or Dead to Count.
        /// </summary>
        public BackboneStatsItem(string num, int cnt, int avail, int dead, string fmtString, int mmcnt, int mmavail, int smcnt, int smavail, int mmDead, int smDead)
        {
            _Number = num;
            _Count = cnt;
            _Available = avail;
            _Dead = dead;
            _FormatString = fmtString;
            _MMCount = mmcnt;
            _MMAvailableCount = mmavail;
            _SMCount = smcnt;
            _SMAvailableCount = smavail;
            _MMDead = mmDead;
            _SMDead = smDead;
        }

        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        public int Available
        {
            get { return _Available; }
            set { _Available = value; }
        }
        
        public int Dead
        {
            get { return _Dead; }
            set { _Dead = value; }
        }

        public int MMCount
        {
            get { return _MMCount; }
            set { _MMCount = value; }
        }

        public int MMAvailableCount
        {
            get { return _MMAvailableCount; }
            set { _MMAvailableCount = value; }
        }
        
        public int MMDead
        {
            get { return _MMDead; }
            set { _MMDead = value; }
        }

        public int SMCount
        {
            get { return _SMCount; }
            set { _SMCount = value; }
        }

        public int SMAvailableCount
        {
            get { return _SMAvailableCount; }
            set { _SMAvailableCount = value; }
        }

        public int SMDead
        {
            get { return _SMDead; }
            set { _SMDead = value; }
        }

        public string FormatString
        {
            get { return _FormatString; }
            set { _FormatString = value; }
        }

        public override string ToString()
        {
            // Gives the number, then available over total. For example, Number "12", Available 3
            // and Count 10 yield "12 3/10". A null Number concatenates as empty, giving " 3/10".
            return _Number + " " + _Available.ToString() + "/" + _Count.ToString();
        }
    }
}
