using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using VectorDraw.Actions;


namespace AldaVio
{
    /// <summary>
    /// Summary description for CommandInfo.
    /// </summary>
    public class CommandInfo : System.ComponentModel.IDataErrorInfo
    {    
		private string _commandLongName = null;
		private string _commandAlt      = null;
		private string _shortCut        = null;
		private object[] _args          = null;
		private string _assembly        = null;
		private string _NameSpaceAndClass=null;
		private string _methodName       = null;
		private string _description    = null;
		private object _extraInfo       = null;
		private string _pluginActionPath = null;

        private Hashtable m_htError = new Hashtable();

		//accepted format "Argument1;Argument2;Argument3;..."
		public CommandInfo(string CommaDelimetedStringToParse)
		{
			string[] tempString=CommaDelimetedStringToParse.Split(';');
				CommandLongName=tempString[0];
				ShortCut=tempString[1];
				_assembly=tempString[2];
				_NameSpaceAndClass=tempString[3];
			    _methodName=tempString[4];
		}

		public CommandInfo(string methodName,string commandLongName)
		{
			this._methodName=methodName;
			this._commandLongName=commandLongName;		
		}

		public CommandInfo(string methodName,string commandLongName,object[] args)
		{
			this._methodName=methodName;
			this._commandLongName=commandLongName;		
			this._args=args;
		}

		public CommandInfo()
		{

		}

        void ClearError()
        {
            m_htError.Clear();
        }  
        



		public string CommandLongName
		{
			get{return _commandLongName;}
			set{_commandLongName=value;}
		}

		public string CommandAlt
		{
			get{return _commandAlt;}
			set{_commandAlt=value;}
		}

		public string ShortCut
		{
			get{return _shortCut;}
			set{_shortCut=value;}
		}

		public object[] Args
		{
			get{return _args;}
			set{_args=value;}
		}

		public string Assembly
		{
			get{return _assembly;}
			set{_assembly=value;}
		}

		public string NameSpaceAndClass
		{
			get{return _NameSpaceAndClass;}
			set{_NameSpaceAndClass=value;}
		}

		public string MethodName
		{
			get{return _methodName;}
			set{_methodName=value;}
		}


		public object ExtraInfo
		{
			get{return _extraInfo;}
			set{_extraInfo=value;}
		}

		//the ribbon page, group and caption of a plug-in command's button, comma separated
		public string PluginActionPath
		{
			get{return _pluginActionPath;}
			set{_pluginActionPath=value;}
		}

	


        #region IDataErrorInfo Members
        public override bool Equals(object obj)
        {
            CommandInfo tobj = obj as CommandInfo;
            if (tobj == null)
                return false;
            try
            {
                // Args are compared by reference, so two separate arrays with equal contents
                // differ, while two null Args match. A null CommandLongName on this instance
                // throws here and is caught, so such a command equals nothing.
                return (CommandLongName.Equals(tobj.CommandLongName)) && (this._args == tobj.Args);
            }
            catch (Exception)
            { 
					return false;
            }
        }
        /// <summary>
        /// Writes the same five fields in the constructor's order, so the result parses back. Null
        /// fields come back as empty strings, and a null long name comes back as "NotInitialized".
        /// </summary>
        public override string ToString()
        {
            return (this._commandLongName == null ? "NotInitialized" : this._commandLongName) + ";"
                + (ShortCut == null ? "" : ShortCut) + ";" +
					   (this._assembly == null ? "" : this._assembly) + ";" +  
					   (this._NameSpaceAndClass == null ? "" : this._NameSpaceAndClass) + ";" +  
					   (this._methodName == null ? "" : this._methodName) + ";";  ;
        }

        /// <summary>
        /// A repeated or null elem makes Hashtable.Add throw, so the first error is kept. A null
        /// error fails in GetBytes and stores nothing.
        /// </summary>
        public void SetColumnError(string elem, string error)
        {

            try
            {
                var encoding = new System.Text.UTF8Encoding();
                m_htError.Add(elem,encoding.GetBytes(error));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// An elem with no stored error yields null from the table. GetString throws on that null,
        /// and the method returns null.
        /// </summary>
        public string GetColumnError(string elem)
        {
            try
            {
                var encoding = new System.Text.UTF8Encoding();
                return encoding.GetString((byte[])m_htError[elem]);
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        private string _errorMsg;
        internal string ErrorMsg
        {
            get { return _errorMsg;  }
            set { _errorMsg = value; }
        }             
        
        public void ClearErrors() {}

        public string Error
        {
            get { return ErrorMsg; }
        }

        public string this[string columnName]
        {
            get {return GetColumnError(columnName);}           
        }

        #endregion
  }    
  
   public class CommandInfoComparer : IComparer<CommandInfo>
    {
        #region IComparer<CommandInfo> Members

        public int Compare(CommandInfo x, CommandInfo y)
        {
            return 0;            
        }

        #endregion
    }
}
