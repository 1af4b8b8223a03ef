using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Permissions.DAL;

namespace AldaVio.HelperClasses
{
    // This is used to return the result of the permissions check
    public class PermissionsValues
    {
        /// <summary>
        /// Defaults deny writing and printing, while both mixed-mode flags start true. So a fresh
        /// instance means "not allowed to write or print" rather than "unknown".
        /// </summary>
        string _jobType;
        bool _allowWritePermission = false;
        bool _skipCheck = false;
        /// <summary>
        /// True means printing is blocked. Callers test the negative form, so the default blocks
        /// printing until something clears it.
        /// </summary>
        bool _noPermissionToPrint = true;
        bool _isWriteOrMixed = true;
        bool _isReadOrMixed = true;

        public string JobType
        {
            get
            {
                return _jobType;
            }

            set
            {
                _jobType = value;
            }
        }

        public bool AllowWritePermission
        {
            get
            {
                return _allowWritePermission;
            }

            set
            {
                _allowWritePermission = value;
            }
        }

        public bool SkipCheck
        {
            get
            {
                return _skipCheck;
            }

            set
            {
                _skipCheck = value;
            }
        }

        public bool NoPermissionToPrint
        {
            get
            {
                return _noPermissionToPrint;
            }

            set
            {
                _noPermissionToPrint = value;
            }
        }

        public bool IsWriteOrMixed
        {
            get
            {
                return _isWriteOrMixed;
            }

            set
            {
                _isWriteOrMixed = value;
            }
        }

        public bool IsReadOrMixed
        {
            get
            {
                return _isReadOrMixed;
            }

            set
            {
                _isReadOrMixed = value;
            }
        }
    }
}
