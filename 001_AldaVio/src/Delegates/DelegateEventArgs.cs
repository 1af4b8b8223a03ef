using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.HelperClasses;
using AldaVio.Enums;
using EntitySpaces.Core;

namespace AldaVio.Delegates
{
    public partial class WCGenericEventArgs : EventArgs
    {
        private string key;
        private string value;
        /// <summary>
        /// Cancelable and Cancel are kept apart: nothing here stops Cancel being set when
        /// Cancelable is false, so the raiser decides whether Cancel counts.
        /// </summary>
        private bool cancelable;
        private bool cancel;
        private object tag;
        //==========================
        public WCGenericEventArgs()
        {

        }
        //==========================
        public WCGenericEventArgs( string key , string value )
        {
            // Cancelable stays false and Tag null.
            this.key = key;
            this.value = value;
        }
        //==========================
        public WCGenericEventArgs(string key, string value, bool isCancelable)
        {
            this.cancelable = isCancelable;
            this.key = key;
            this.value = value;
        }
        //==========================
        public WCGenericEventArgs(string key, object tag, bool isCancelable)
        {
            // A string second argument picks the (string, string, bool) overload instead, since
            // string is more specific than object; cast to object to set Tag. Value stays null.
            this.cancelable = isCancelable;
            this.key = key;
            this.tag = tag;
        }
        //==========================
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        //==========================
        public string Value
        {
            get { return value; }
            // this.value is the field; plain value is the setter's argument.
            set { this.value = value; }
        }
        //==========================
        public bool Cancelable
        {
            get { return cancelable; }
            set { cancelable = value; }
        }
        //==========================
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
        //==========================
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }
    /// <summary>
    /// Event arguments for project explorer node click
    /// </summary>
    public class WCProjectExplorerNodeClickEventArgs : EventArgs
    {
        //===============
        public WCProjectExplorerNodeClickEventArgs() { }
        //===============
        public WCProjectExplorerNodeClickEventArgs( Workspace ws , CommandInfo ci , bool consume )
        {
            this.WorkSpace = ws;
            CommandInfo = ci;
            // Consumed takes the caller's value; with the parameterless constructor it is false.
            Consumed = consume;
        }
        //===============
        public CommandInfo CommandInfo { get; set; }
        //===============
        public bool Consumed { get; set; }
        //===============
        public Workspace WorkSpace { get; set; }
    }
    /// <summary>
    /// Event argumenst for when the user added a cable. This is used to get next number from
    /// another application that queries the database
    /// </summary>
    public class QueryNextNumberEventArgs : EventArgs
    {
        //=============================
        public QueryNextNumberEventArgs()
        {
            
        }
        //==============================
        public QueryNextNumberEventArgs(Cables  addedCAble)
        {
            // Only the cable is set; ListOfErrorCables stays null and Action keeps Default, the
            // first member.
            AddedCable = addedCAble;
        }
        //==============================
        public QueryNextNumberEventArgs( Systems addedSystem )
        {
            // Only the system is set; Mode is not switched to System here.
            AddedSystem = addedSystem;
        }
        public enum NextNumberAction
        {
            Default ,
            UserPressed ,
            Validating
        };

        /// <summary>
        /// Cable is the first member, so a new instance queries in cable mode unless Mode is set.
        /// </summary>
        public enum NextNumberModes
        {
            Cable,
            System
        };

        //=============================
        public Cables AddedCable
        {
            get;
            set;
        }
        //=============================
        public Systems AddedSystem
        {
            get;
            set;
        }
        //=============================
        public bool Handled
        {
            // Starts false; no constructor sets it.
            get; set;
        }
        //=============================
        public List<CableNoInfo> ListOfErrorCables
        {
            // No constructor creates this list; it is null until someone assigns it.
            get;
            set;
        }
        //=============================
        public CableErrors CableError
        {
            get; set;
        }
        //=============================
        //mode in which we are querying the next number
        public NextNumberModes Mode
        {
            get;
            set;
        }

        //=============================
        public NextNumberAction Action
        {
            get;
            set;
        }
        //=============================
        public Boolean Validated
        {
            // Validated likewise starts false.
            get;
            set;
        }
    }
    /// <summary>
    /// Event arguments for after the user added a cable and supplies
    /// port information about the end points
    /// </summary>
    public class AfterUserAddedCableEventArgs : EventArgs
    {
        //=============================
        public AfterUserAddedCableEventArgs()
        {

        }
        //=============================
        public AfterUserAddedCableEventArgs(PortDescriptionInfo srcPortInfo, 
            PortDescriptionInfo dstPortInfo)
        {
            // Both port infos are stored as given, null included.
            SrcPortInfo = srcPortInfo;
            DstPortInfo = dstPortInfo;
        }
        //=============================
        public bool Handled
        {
            get;
            set;
        }
        //=============================
        public PortDescriptionInfo SrcPortInfo
        {
            get;
            set;
        }
        //=============================
        public PortDescriptionInfo DstPortInfo
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Event arguments for when query the report data source event is fired
    /// either when the report is opened or the connection details in the 
    /// report is updated
    /// </summary>
    public class QueryReportDataSourceEventArgs : EventArgs
    {
        //==========================
        public QueryReportDataSourceEventArgs()
        {

        }
        //==========================
        public QueryReportDataSourceEventArgs( BlankReport theReportToLoad ,
            string reportName)
        {
            // This constructor leaves DataMember and Collection null; the other leaves
            // TheReportToLoad and ReportName null, so a handler can tell which case it got by
            // which pair is set.
            TheReportToLoad = theReportToLoad;
            ReportName = reportName;
        }
        //==========================
        public QueryReportDataSourceEventArgs(string dataMember , esEntityCollectionBase collection)
        {
            DataMember = dataMember;
            Collection = collection;
        }
        //==========================
        public esEntityCollectionBase Collection
        {
            get;
            set;
        }
        //==========================
        public bool Handled
        {
            get; set;
        }
        //==========================
        public string DataMember
        {
            get;
            set;
        }
        //==========================
        public BlankReport TheReportToLoad
        {
            get;
            set;
        }
        //==========================
        public string ReportName
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Evenet args to apply a cable using rules - This is fired when user adds
    /// a cable
    /// </summary>
    public class ApplyCableRuleEventArgs : EventArgs
    {
        //==========================
        public ApplyCableRuleEventArgs()
        {

        }
        //==========================
        public ApplyCableRuleEventArgs( Cables c )
        {
            TheCable = c;
        }
        //==========================
        public bool Handled
        {
            get;
            set;
        }
        //==========================
        public Cables TheCable
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Event arguments to query the external applications whether to 
    /// apply a system name using rules - Query the external applications
    /// when user adds a system name
    /// </summary>
    public class ApplySysNameRuleEventArgs : EventArgs
    {
        public ApplySysNameRuleEventArgs()
        {

        }

        public ApplySysNameRuleEventArgs( Systems s )
        {
            // Only TheSystem is set; Handled stays false.
            TheSystem = s;
        }

        public bool Handled
        {
            get;
            set;
        }

        public Systems TheSystem
        {
            get; set;
        }
    }
}
