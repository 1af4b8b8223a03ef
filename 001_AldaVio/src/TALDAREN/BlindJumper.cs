using System;
using AldaVio.ProjectFile.DAL;
using AldaVio.Enums;

namespace AldaVio.TALDAREN
{
    public class BlindJumper
    {
        Systems _FullSysName;
        string _FromSys;
        string _FromPort;
        string _FromConn;
        string _FromLoc;
        string _FromManu;
        string _FromModel;
        string _SignalType;
        string _ToSys;
        string _ToPort;
        string _ToConn;
        string _ToLoc;
        BlindJumperRowStates _RowState;
        Guid _AssocJumperGuid;
        int _StrandNumber;
        Guid _JumperGuid;

        public Systems FullSysName { get { return _FullSysName; } set { _FullSysName = value; } }
        public string FromSys { get { return _FromSys; } set { _FromSys = value; } }
        public string FromPort { get { return _FromPort; } set { _FromPort = value; } }
        public string FromConn { get { return _FromConn; } set { _FromConn = value; } }
        public string FromLoc { get { return _FromLoc; } set { _FromLoc = value; } }
        public string FromManu { get { return _FromManu; } set { _FromManu = value; } }
        public string FromModel { get { return _FromModel; } set { _FromModel = value; } }
        public string SignalType { get { return _SignalType; } set { _SignalType = value; } }
        public string ToSys { get { return _ToSys; } set { _ToSys = value; } }
        public string ToPort { get { return _ToPort; } set { _ToPort = value; } }
        public string ToConn { get { return _ToConn; } set { _ToConn = value; } }
        public string ToLoc { get { return _ToLoc; } set { _ToLoc = value; } }
        public BlindJumperRowStates RowState { get { return _RowState; } set { _RowState = value; } }
        public Guid AssocJumperGuid { get { return _AssocJumperGuid; } set { _AssocJumperGuid = value; } }
        public int StrandNumber { get { return _StrandNumber; } set { _StrandNumber = value; } }
        public Guid JumperGuid { get { return _JumperGuid; } set { _JumperGuid = value; } }

        /// <summary>
        /// Recomputed on every read from the current field values, so it changes whenever those
        /// fields are edited.
        /// </summary>
        public string FromHashString { get { return Workspace.GetFunction(eWorkFunction.GetFromBackboneKey, this); } }
        public string ToHashString { get { return Workspace.GetFunction(eWorkFunction.GetToBackboneKey, this); } }

        public Cables GetFromBackbone(Workspace workSpace)
        {
            return workSpace.GetFromEndBackbone(this);
        }

        public Cables GetToBackbone(Workspace workSpace)
        {
            return workSpace.GetToEndBackbone(this);
        }

        /// <summary>
        /// Builds a new Cables from this jumper. Only the fields set below carry over; ToLoc,
        /// FromManu, FromModel, SignalType, StrandNumber and AssocJumperGuid have no counterpart on
        /// the result.
        /// </summary>
        public Cables ToCable()
        {
            Cables cable = new Cables();

            // The cable reuses the jumper's Guid, so the two can be matched by identity.
            cable.CableGuid = JumperGuid;
            cable.CircuitStatus = RowState;
            cable.Location = FromLoc;
            cable.FromConn = FromConn;
            cable.FromPort = FromPort;
            // Both ends take their type from the same FullSysName, so FromType always equals
            // ToType.
            cable.FromType = FullSysName.SysType;
            cable.FromSys = FromSys;
            cable.ToConn = ToConn;
            cable.ToPort = ToPort;
            cable.ToType = FullSysName.SysType;
            cable.ToSys = ToSys;
            // Designation is set explicitly to an empty string rather than left at its default.
            cable.CableDesg = "";

            return cable;
        }
    }
}
