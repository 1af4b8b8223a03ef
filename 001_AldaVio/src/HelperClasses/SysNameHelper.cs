using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using AldaVio.ProjectFile.DAL;
using AldaVio.Enums;
using System.Diagnostics.CodeAnalysis;
using GlobalDAL;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Builds system names from a format master's detail rows, in row order, and finds free numbers
    /// for them. The number part and sequence key are kept between calls, so set them before
    /// building or listing.
    /// </summary>
    public class SysNameHelper
    {
        private Workspace ws;
        private int myTransactionID = -1;
        private long subqueriedNum;
        private string seqKey;
        private long tmpLong; //last inserted system

        public SysNameHelper(Workspace ws)
        {
            this.ws = ws;
        }
        /// <summary>
        /// The last number found. GetNewNumberEx gives the one after it, and GetNewNumber starts at
        /// "1" when it is 0 and the maximum is empty.
        /// </summary>
        public long TheNumberPart
        {
            get
            {
                return subqueriedNum;
            }
            set
            {
                this.subqueriedNum = value;
            }
        }
        /// <summary>
        /// Read as a regex quantifier part by GetLengthRangeFromRegexPart when GetAvailableList
        /// fills gaps.
        /// </summary>
        public string TheSeqenceKey
        {
            get { return this.seqKey; }
            set{this.seqKey = value;}
        }
        
            public long RevertToThis
            {
                get
                {
                    return tmpLong;
                    
                }
                set
                {
                    tmpLong = value;
                    
                }
            }

        /// <summary>
        /// Joins the detail regexes in collection order. A two-part quantifier "{m,n}" gets its
        /// upper bound replaced by the digit count of RangeTo minus one, e.g. RangeTo 9999 gives
        /// "{m,3}". A "*" upper bound is kept as "{m,*}". Any other regex is appended as it is.
        /// </summary>
        public string EnsureRegex(SysNameFormatMaster master, SysNameFormatDetailCollection col)
        {            

            StringBuilder sb = new StringBuilder();
            //select all the formating elements in order defined by the user
            foreach (SysNameFormatDetail item in col)
            {
                //remap the number of chars to the range length
                string pat = item.Regex.TrimEnd('}').TrimStart('{');
                string[] splitted = pat.Split(new char[] { ',' });
                if (splitted.Length == 2)
                {
                    if (splitted[1] != "*")
                    sb.Append("{" + splitted[0] + "," + (item.RangeTo.ToString().Length - 1).ToString() + "}");
                    else
                        sb.Append("{" + splitted[0] + ",*" + "}");
                }
                else
                    sb.Append(item.Regex);
            }
            LogHelper.Log("EnsureRegex", LogLevel.Debug, sb.ToString());
            return sb.ToString();
        }

        internal void RegisterTransaction(Workspace a)
        {
        }

        /// <summary>
        /// The same remapping as EnsureRegex, for one detail.
        /// </summary>
        private static string RemapRegexPart(SysNameFormatDetail item)
        {
            string pat = item.Regex.TrimEnd('}').TrimStart('{');
            string[] splitted = pat.Split(new char[] { ',' });
            if (splitted.Length == 2)
                return splitted[1] != "*" ? "{" + splitted[0] + "," + (item.RangeTo.ToString().Length - 1).ToString() + "}" : "{" + splitted[0] + ",*" + "}";
            return item.Regex;
        }

        /// <summary>
        /// Builds the same text as BuildSysNameString, except that a Number token gives its
        /// remapped regex part with any leading '^' removed. ManufacturersRow must be set. A
        /// missing location, equipment or elevation gives "Undefined".
        /// </summary>
        public string GetLikeString(Systems s, SysNameFormatMaster master)
        {
            StringBuilder sb=new StringBuilder();
            foreach (SysNameFormatDetail item in master.SysNameFormatDetailCollection)
                switch ((SysNameTokenType)item.TokenType)
                {
                    case SysNameTokenType.Custom:
                        sb.Append(item.CustomString);
                        break;
                    case SysNameTokenType.WorkspaceName:
                        sb.Append(ws.WorkspaceName);
                        break;
                    case SysNameTokenType.Manufacturer:
                        sb.Append(s.ManufacturersRow.ManufacturerName);
                        break;
                    case SysNameTokenType.Location:
                        if (s.LocationsRow != null)
                            sb.Append(s.LocationsRow.LocationName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Equipment:
                        if (s.EquipmentsRow != null)
                            sb.Append(s.EquipmentsRow.EquipmentName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Elevation:
                        if (s.ElevationRow != null)
                            sb.Append(s.ElevationRow.ElevationName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Number:
                        string sss = RemapRegexPart(item);
                        sb.Append(sss.TrimStart('^'));
                        break;
                    case SysNameTokenType.Date:
                        // The detail's Regex is used as the DateTime format string, with the
                        // current local time.
                        sb.Append(DateTime.Now.ToString(item.Regex));

                        break;



                }
            return sb.ToString();

        }
        /// <summary>
        /// Increments the first match of regexGrouped within MaxNo, keeping its width.
        /// </summary>
        public string GetNewNumber(string MaxNo,string regexGrouped)
        {
           
            string result;
            Regex ReNum = new Regex(regexGrouped, RegexOptions.IgnorePatternWhitespace);

            // With no match, Value is empty and IncrementString gives "1".
            result = this.IncrementString(ReNum.Match(MaxNo).Value);
            if (this.TheNumberPart == 0 && MaxNo == "") result = "1";
            return result;
        }
        /// <summary>
        /// The Number token is TheNumberPart + 1, so TheNumberPart must be set first. Each call
        /// reads the clock again for Date tokens.
        /// </summary>
        public string BuildSysNameString(Systems s, SysNameFormatMaster master)
        {
            StringBuilder sb = new StringBuilder();
            //select all the formating elements in order defined by the user
            foreach (SysNameFormatDetail item in master.SysNameFormatDetailCollection)
                switch ((SysNameTokenType)item.TokenType)
                {
                    case SysNameTokenType.Custom:
                        sb.Append(item.CustomString);
                        break;
                    case SysNameTokenType.WorkspaceName:
                        sb.Append(ws.WorkspaceName);
                        break;
                    case SysNameTokenType.Manufacturer:
                        sb.Append(s.ManufacturersRow.ManufacturerName);
                        break;
                    case SysNameTokenType.Location:
                        if (s.LocationsRow != null)
                            sb.Append(s.LocationsRow.LocationName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Equipment:
                        if (s.EquipmentsRow != null)
                            sb.Append(s.EquipmentsRow.EquipmentName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Elevation:
                        if (s.ElevationRow != null)
                            sb.Append(s.ElevationRow.ElevationName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Number:
                        sb.Append(this.GetNewNumberEx(s, master));
                        break;
                    case SysNameTokenType.Date:
                        sb.Append(DateTime.Now.ToString(item.Regex));

                        break;

                }

            return sb.ToString();

        }
        /// <summary>
        /// Builds the same name as the two-argument overload, then calls RegisterTransaction after
        /// the name is complete.
        /// </summary>
        public string BuildSysNameString(Systems s, SysNameFormatMaster master, string connectionName)
        {
            StringBuilder sb = new StringBuilder();
            //select all the formating elements in order defined by the user
            foreach (SysNameFormatDetail item in master.SysNameFormatDetailCollection)
                switch ((SysNameTokenType)item.TokenType)
                {
                    case SysNameTokenType.Custom:
                        sb.Append(item.CustomString);
                        break;
                    case SysNameTokenType.WorkspaceName:
                        sb.Append(ws.WorkspaceName);
                        break;
                    case SysNameTokenType.Manufacturer:
                        sb.Append(s.ManufacturersRow.ManufacturerName);
                        break;
                    case SysNameTokenType.Location:
                        if (s.LocationsRow != null)
                            sb.Append(s.LocationsRow.LocationName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Equipment:
                        if (s.EquipmentsRow != null)
                            sb.Append(s.EquipmentsRow.EquipmentName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Elevation:
                        if (s.ElevationRow != null)
                            sb.Append(s.ElevationRow.ElevationName);
                        else
                            sb.Append("Undefined");

                        break;
                    case SysNameTokenType.Number:
                        sb.Append(this.GetNewNumberEx(s, master));
                        break;
                    case SysNameTokenType.Date:
                        sb.Append(DateTime.Now.ToString(item.Regex));

                        break;

                }
            this.RegisterTransaction(ws);
            return sb.ToString();

        }
        /// <summary>
        /// Collects the "num" group of every system name the regex matches. With fillGaps it lists
        /// every number in seqKey's range not yet taken, e.g. taken 1, 2, 4 in 1…9 gives 3, 5…9.
        /// Otherwise it lists only the highest number plus one. long.Parse throws if "num" is
        /// missing, holds non-digits or exceeds long.
        /// </summary>
        public List<SysNameInfo> GetAvailableList(SystemsCollection TheSubqueriedGroupOfSystems, bool fillGaps, string regexGrouped)
        {
           
            List<SysNameInfo> result = new List<SysNameInfo>();
            string regExp;
            regExp = regexGrouped;


            Regex R = new Regex(regExp, RegexOptions.IgnorePatternWhitespace);

            List<long> list = new List<long>();
            // The 0 seed lets Max() work on an empty group, giving 1, and keeps 0 from ever being
            // offered as free.
            list.Add(0);
            //help create available systems list
            RangeMinMax minmax = null;
            int smallest = 0;
            int largest = 0;

            if (fillGaps)
            {
                // seqKey must hold a quantifier part by now.
                minmax = this.GetLengthRangeFromRegexPart(seqKey);
                smallest = minmax.min;
                largest = minmax.max;
            }

            foreach (Systems system in TheSubqueriedGroupOfSystems)
            {
                if (R.IsMatch(system.SysName))
                {
                    long x = long.Parse(R.Match(system.SysName).Groups["num"].Value);
                    list.Add(x);
                }


            }

            List<long> free = new List<long>();
            //add new if its in the specified range
            if (fillGaps)
            {
                for (long x = smallest; x <= largest; x++)
                    if (!list.Contains(x))
                        free.Add(x);
            }
            else
                free.Add(list.Max() + 1);

            foreach (long l in free)
            {
                // Each free number becomes an Available entry with "-Free-" in the manufacturer
                // slot and no ID.
                result.Add(new SysNameInfo(l.ToString(), @"-Free-", "", "", "", AvailableStatus.Available, null));


            }
            return result;
        }

        /// <summary>
        /// Gives the inclusive number range a quantifier allows. "{m,n}" gives 0…10^n−1, e.g.
        /// "{1,3}" gives 0…999. Any other part has its last character dropped and any '*' removed,
        /// and the rest is read as a digit count n, giving 10^(n−1)…10^n−1, e.g. n = 3 gives
        /// 100…999. Only counts up to 9 fit in int.
        /// </summary>
        public RangeMinMax GetLengthRangeFromRegexPart(string regexPart)
        {
            LogHelper.Log("GetLengthRangeFromRegexPart", LogLevel.Debug, regexPart);
            string t;
            string pat = regexPart.TrimStart('{').TrimEnd('}');

            LogHelper.Log("GetLengthRangeFromRegexPart", LogLevel.Debug, "pattern:" + pat);

            string[] splitted = pat.Split(new char[] { ',' });

            if (splitted.Length == 2)
            {
                return new RangeMinMax(0, (int)Math.Pow(10, int.Parse(splitted[1])) - 1);
            }
            else
            {
                t = splitted[0].Substring(0, splitted[0].Length - 1);

                //add potential asterix
                if (t.Contains(@"*")) t = t.Replace(@"*", @"");


                int len = int.Parse(t);
                return new RangeMinMax((int)Math.Pow(10, len - 1), (int)Math.Pow(10, len) - 1);
            }
        }

        /// <summary>
        /// Adds one to a digit string, keeping its width, e.g. "0199" gives "0200" and "999" gives
        /// "1000". An empty string gives "1".
        /// </summary>
        public string IncrementString(string s)
        {
            LogHelper.BeginDuration();
            LogHelper.Log("IncrementString", LogLevel.Debug, "increment string:" + s);
            String result;

            // From the right, trailing '9's turn to '0' and the first other character is raised by
            // one code point, so "a9" gives "b0".
            for (int i = s.Length; i > 0; i--)
            {
                if (s[i - 1] == '9')
                    continue;
                result = s.Substring(0, i - 1) + (char)(s[i - 1] + 1) + new string('0', s.Length - i);
                LogHelper.Log("IncrementString", LogLevel.Debug, "IncrementAt: " + result);
                return result;
            }

            // Reached only when every character is '9' or the string is empty; the carry adds a
            // leading digit.
            result = "1" + new string('0', s.Length);
            LogHelper.Log("IncrementString", LogLevel.Debug, "ReplaceCharAt: " + result);
            LogHelper.EndDuration("IncrementString");
            return result;
        }

        private string IncrementAt(string s, int i, int c, string t)
        {
            //if this is a first iteration, pad left wiith 0s
            if (i == (s.Length - 1))
            {
                if (s.All(ch => ch == '0') == true)
                    s = CodeHelper.PadStringLeft(s, s.Length, '0');
            }
            if (s[i] >= '9')
            {
                //prepend blank to truncate initial 0 or prepend 0
                //reset vars
                if (t == "")
                    if (short.Parse(s[0].ToString()) == 0 && s.All(ch => ch == '0'))
                        t += "";
                    else
                        t += '0';

                return IncrementAt(CodeHelper.PadStringLeft(t + s, s.Length, '0'), s.Length, 1, "");

            }
            else
                return ReplaceCharAt(s, Convert.ToChar("0"), Convert.ToInt32(Convert.ToInt32(s[i]) + c), i, t);
        }

        private string ReplaceCharAt(string s, int z, int change, int i, string t)
        {
            return t + s.Substring(0, i) + Convert.ToChar(change) + s.Substring(i + ((i >= s.Length - 1) ? 1 : 0), s.Length - ((i >= s.Length - 1) ? 1 : i + 1));
        }

        /// <summary>
        /// Returns TheNumberPart + 1 without padding, e.g. 41 gives "42". The "1" case goes through
        /// IncrementString("0"), which also yields "1".
        /// </summary>
        public string GetNewNumberEx(Systems s, SysNameFormatMaster master)
        {
            string result;
            result =
            ((subqueriedNum + 1).ToString() == "1" ? this.IncrementString("0") : ((subqueriedNum + 1).ToString()));

            return result;
        }

        /// <summary>
        /// Advances the stored sequence of seqKey by one, creating it at 1. The new number is not
        /// returned.
        /// </summary>
        public void IncrementNextNumber(string seqKey)
        {

            SysUIDDB x = new SysUIDDB(ws);
            x.GetNext(seqKey);
        }

        /// <summary>
        /// Sets the stored last number of every row with this key to revertTo.
        /// </summary>
        public void RevertNextNumber(string seqKey, long revertTo)
        {
            SysUIDDB x = new SysUIDDB(ws);
            x.UpdateWhere(SysUIDDB.ColumnNames.SeqUID,seqKey,revertTo);
        }
    }

    /// <summary>
    /// Inclusive bounds.
    /// </summary>
    public class RangeMinMax
    {
        public int min;
        public int max;

        public RangeMinMax(int minimum, int maximum)
        {
            this.min = minimum;
            this.max = maximum;
        }

    }


    /// <summary>
    /// Equality and hash use SysName alone, ordinal and case-sensitive.
    /// </summary>
    public class SysNameInfo : IEquatable<SysNameInfo>, IComparable<SysNameInfo>
    {
        public int oldID;
        public Guid sysnamePK;
        private string sysName;
        private string manufacturer;
        private string equip;
        private string loc;
        private string el;
        private AvailableStatus status;
        private Guid? id;

        public SysNameInfo(string sys, string man, string equipment, string loc, string el,AvailableStatus s, Guid? guid)
        {
            this.sysName = sys;
            this.manufacturer = man;
            this.equip = equipment;
            this.loc = loc;
            this.el = el;
            this.status = s;
            this.id = guid;
        }

        public string SysName
        {
            get { return sysName; }
            set { this.sysName = value; }
        }

        public string Manufacturer
        {
            get { return this.manufacturer; }
            set { this.manufacturer = value; }
        }

        public string Equip
        {
            get { return this.equip; }
            set { this.equip = value; }
        }

        public string Loc
        {
            get { return this.loc; }
            set { this.loc = value; }
        }

        public string El
        {
            get { return this.el; }
            set { this.el = value; }
        }

        public AvailableStatus Status
        {
            get { return status; }
            set { this.status = value; }
        }

        public Guid? ID
        {
            get { return id; }
            set { id = value; }
        }

        #region IEquatable<SysNameInfo> Members
        public override bool Equals(object obj)
        {
            return Equals(obj as SysNameInfo);
        }

        public override int GetHashCode()
        {
            // A null name hashes to 0, matching Equals, which treats two null names as equal.
            return sysName == null ? 0 : sysName.GetHashCode();
        }

        public bool Equals(SysNameInfo other)
        {
            return other != null && string.Equals(sysName, other.sysName);
        } 

        #endregion

        #region IComparable<SysNameInfo> Members

        /// <summary>
        /// Every pair compares equal, so sorting by this orders nothing by name.
        /// </summary>
        public int CompareTo(SysNameInfo other)
        {
            return 0;
        }

        #endregion

    }


}
