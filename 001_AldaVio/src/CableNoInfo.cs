using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using AldaVio.Enums;

namespace AldaVio
{
    /// <summary>
    /// A cable number with the system and port at each of its two ends, and the cable's
    /// availability and error.
    /// </summary>
    public class CableNoInfo
    {
        private string _cableNo;
        private string _srcEqSys;
        private string _srcEqPort;
        private string _dstEqSys;
        private string _dstEqPort;
        private AvailableStatus _status;
        private CableErrors _fault;

        /// <summary>
        /// This takes part in equality. Left unset it is Guid.Empty on both sides, so equality then
        /// rests on the five strings alone.
        /// </summary>
        public Guid pk;

        /// <summary>
        /// Here both systems come before both ports, unlike the field order. The error is kept as
        /// given.
        /// </summary>
        public CableNoInfo(string cno, string sSys, string dSys, string sPort, string dPort, CableErrors err)
        {
            _cableNo = cno;
            _srcEqSys = sSys;
            _dstEqSys = dSys;
            _srcEqPort = sPort;
            _dstEqPort = dPort;
            _status = cno == cno + "~" ? AvailableStatus.Available : AvailableStatus.Error;
            _fault = err;
        }

        /// <summary>
        /// The error is left at its enum default.
        /// </summary>
        public CableNoInfo(string cno, string sSys, string dSys, string sPort, string dPort, AvailableStatus stat)
        {
            _cableNo = cno;
            _srcEqSys = sSys;
            _dstEqSys = dSys;
            _srcEqPort = sPort;
            _dstEqPort = dPort;
            _status = stat;
        }


        public string CableNo
        {
            set
            {
                _cableNo = value;
            }
            get
            {
                return _cableNo;
            }
        }

        public string SrcSys
        {
            set
            {
                _srcEqSys = value;
            }
            get
            {
                return _srcEqSys;
            }
        }

        public string SrcPort
        {
            set
            {
                _srcEqPort = value;
            }
            get
            {
                return _srcEqPort;
            }
        }

        public string DstSys
        {
            set
            {
                _dstEqSys = value;
            }
            get
            {
                return _dstEqSys;
            }
        }

        public string DstPort
        {
            set
            {
                _dstEqPort = value;
            }
            get
            {
                return _dstEqPort;
            }
        }

        public AvailableStatus Status
        {
            set
            {
                _status = value;
            }
            get
            {
                return _status;
            }
        }

        public CableErrors CableErrorStatus
        {
            get
            {
                return _fault;
            }
            set
            {
                _fault = value;
            }
        }

        #region Operators Overloading
        /// <summary>
        /// Two instances are equal when the cable number, both systems, both ports and pk all
        /// match, with strings compared ordinally by ==. Status and error play no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            CableNoInfo c = obj as CableNoInfo;
            if (c == null)
                return false;
            if (c.CableNo == this.CableNo && c.SrcSys == this.SrcSys && c.SrcPort == this.SrcPort && c.DstSys == this.DstSys && c.DstPort == this.DstPort)
            {
                if (pk == c.pk)
                    return true;
                else
                    return false;
            }
            else return false;
        }
        public override string ToString()
        {
            return CableNo == CableNo + "~" ? "" : CableNo;
        }
        #endregion
    }
}
