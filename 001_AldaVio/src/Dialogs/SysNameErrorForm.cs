using System;
using System.ComponentModel;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Dialogs
{
    public class SysNameErrorObject
    {

        public SysNameErrorObject()
        {
        }

        SystemsCollection _Systems;
        SystemsCollection Systems { get => _Systems; set => _Systems = value; }
        string _DrawingPath;
        string DrawingPath { get => _DrawingPath; set => _DrawingPath = value; }
    }

    public class SysNameErrorObjects : BindingList<SysNameErrorObject>
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public SysNameErrorObjects() { }

        /// <summary>
        /// These hide the base members only when called through this type; calls made through
        /// BindingList, Collection or IList still reach the base list.
        /// </summary>
        public new void Add(SysNameErrorObject obj) { }

        public new void Remove(SysNameErrorObject obj) { }

        public new void RemoveAt(Int32 idx) { }

        public new void RemoveItem(Int32 idx) { }
    }
}
