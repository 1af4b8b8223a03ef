using System;
using VectorDraw.Professional.vdFigures;
using AldaVio.ES.Common;
using AldaVio.ProjectFile.DAL;
using vdAttrib = VectorDraw.Professional.vdFigures.vdAttrib;
using vdInsert = VectorDraw.Professional.vdFigures.vdInsert;
using vdObjects = VectorDraw.Professional.vdObjects;

namespace AldaVio.VisioConverter
{
    /// <summary>
    /// Describes one port of a drawing symbol: its name, type, connection and system, read from
    /// block attributes or given directly.
    /// </summary>
    public class PortDescriptionInfo
    {

        #region "Private Variables"

        private string handlep;

        private string myType;

        private string myConn;

        private ProjectFile.DAL.Systems mySys;

        private string _AttributeTagString;

        private string _Name;

        #endregion

        #region "Constructors"

        public PortDescriptionInfo()
        {
        }

        /// <summary>
        /// Leaves Handle and AttributeTagString null, so all ports built this way compare equal to
        /// each other.
        /// </summary>
        public PortDescriptionInfo(string name, string type, string conn, Systems sys)
        {
            _Name = name;
            myType = type;
            myConn = conn;
            mySys = sys;
        }

        /// <summary>
        /// Fills the fields from the attributes in CP's AttributeList, then takes the port name
        /// from the project database when the handle matches exactly one connection point.
        /// </summary>
        public PortDescriptionInfo(vdAttrib CP, ProjectFile.DAL.Systems sys)
        {
            // Tags other than the five below are ignored. If a tag repeats, the last one wins. A
            // missing tag leaves its field null.
            foreach (vdAttrib a in CP.AttributeList)
            {
                switch (a.TagString)
                {
                    case "PORTTYPE":
                        myType = a.TextString;

                            break;
                    case "CONNECTION":
                        myConn = a.TextString;

                            break;
                    case "PORTNAME":
                        _Name = a.TextString;

                            break;
                    case "HANDLE":
                        handlep = a.TextString;

                            break;
                    case "TAGSTRING":
                        _AttributeTagString = a.TextString;
                        break;
                }
            }
            mySys = sys;
            // Both branches run the same lookup, by the current project and this port's handle.
            if (Form1.ProjFI != "DalroTro.mdb")
            {
                EntitySpaces.DynamicQuery.esParameters parameters = new EntitySpaces.DynamicQuery.esParameters();
                EntitySpaces.DynamicQuery.esParameter param = parameters.Add("Project", Form1.Project);
                param.Operand = EntitySpaces.DynamicQuery.esParameterOperand.Equal;
                param =  parameters.Add("Handle", handlep);
                param.Operand = EntitySpaces.DynamicQuery.esParameterOperand.Equal;
                ConnectionPointsCollection CPs = new ConnectionPointsCollection();
                CPs.Load("Project = @Project and Handle = @Handle", parameters);
                // The database name replaces the attribute's PORTNAME only on a single match. With
                // no match or several, the attribute's name stays.
                if (CPs.Count == 1)
                    _Name = CPs[0].Name;
            }
            else
            {
                EntitySpaces.DynamicQuery.esParameters parameters = new EntitySpaces.DynamicQuery.esParameters();
                EntitySpaces.DynamicQuery.esParameter param = parameters.Add("Project", Form1.Project);
                param.Operand = EntitySpaces.DynamicQuery.esParameterOperand.Equal;
                param = parameters.Add("Handle", handlep);
                param.Operand = EntitySpaces.DynamicQuery.esParameterOperand.Equal;
                ConnectionPointsCollection CPs = new ConnectionPointsCollection();
                CPs.Load("Project = @Project AND Handle = @Handle", parameters);
                if (CPs.Count == 1)
                    _Name = CPs[0].Name;
            }
        }
        #endregion

        #region "Properties"

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public string Type
        {
            get
            {
                return myType;
            }
            set
            {
                myType = value;
            }
        }

        public string Conn
        {
            get
            {
                return myConn;
            }
            set
            {
                myConn = value;
            }
        }

        public Systems Sys
        {
            get
            {
                return mySys;
            }
            set
            {
                mySys = value;
            }
        }

        public string Handle
        {
            get
            {
                return handlep;
            }
            set
            {
                handlep = value;
            }
        }

        public string AttributeTagString
        {
            get
            {
                return _AttributeTagString;
            }
            set
            {
                _AttributeTagString = value;
            }
        }
        
        #endregion

        #region "Over-rides"
        /// <summary>
        /// Null when neither the attributes nor the database gave a name.
        /// </summary>
        public override string ToString()
        {
            return _Name;
        }

        /// <summary>
        /// Two ports are equal when their AttributeTagString matches, whatever their names, types
        /// or systems. Two null tags also count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            PortDescriptionInfo p = obj as PortDescriptionInfo;
            if (p == null)
                return false;

            if (this.AttributeTagString == p.AttributeTagString)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hashes the same field Equals compares, so equal ports land in the same hash bucket. A
        /// null tag hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return AttributeTagString == null ? 0 : AttributeTagString.GetHashCode();
        }
        #endregion
    }
}
