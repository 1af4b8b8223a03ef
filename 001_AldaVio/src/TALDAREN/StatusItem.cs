using System;
using System.Windows.Forms;
using VectorDraw.Serialize;
using System.Drawing;

namespace AldaVio.TALDAREN
{
    /// <summary>
    /// Holds one status: its context, display name, background colour and blocking flag, and
    /// converts to and from a string through VdSysWin.
    /// </summary>
    [Serializable]
    public class StatusItem : IConvertible
    {
        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        private string _Context = "";
        private string _StatusDisplayName = "";
        private Color _BackGroundColor;
        /// <summary>
        /// A new item blocks unless IsBlocking is set to false.
        /// </summary>
        private bool _Blocking = true;

        public string Context
        {
            get { return _Context; }
            set { _Context = value; }
        }

        public string StatusDisplayName
        {
            get { return _StatusDisplayName; }
            set { _StatusDisplayName = value; }
        }

        public Color BackGroundColor
        {
            get { return _BackGroundColor; }
            set { _BackGroundColor = value; }
        }

        public bool IsBlocking
        {
            get { return _Blocking; }
            set { _Blocking = value; }
        }

        public static StatusItem SerializeFromString(string s)
        {
            // The as cast returns null rather than throwing when the result is not a StatusItem.
            return VdSysWin.Deserialize(s, typeof(StatusItem)) as StatusItem;
        }

        public string SerializeToString()
        {
            return VdSysWin.Serialize(this);
        }

        /// <summary>
        /// Controls that show items through ToString display the status name, and FindName matches
        /// on the same text.
        /// </summary>
        public override string ToString()
        {
            return StatusDisplayName;
        }

        #region IConvertible Members

        public TypeCode GetTypeCode()
        {
            return default(TypeCode);
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            return true;
        }

        public byte ToByte(IFormatProvider provider)
        {
            return 0;
        }

        public char ToChar(IFormatProvider provider)
        {
            return ' ';
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return default(DateTime);
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return 0;
        }

        public double ToDouble(IFormatProvider provider)
        {
            return 0;
        }

        public short ToInt16(IFormatProvider provider)
        {
            return 0;
        }

        public int ToInt32(IFormatProvider provider)
        {
            return 0;
        }

        public long ToInt64(IFormatProvider provider)
        {
            return 0;
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            return 0;
        }

        public float ToSingle(IFormatProvider provider)
        {
            return 0;
        }

        public string ToString(IFormatProvider provider)
        {
            return null;
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            return null;
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return 0;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return 0;
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            return 0;
        }

        #endregion
    }
}
