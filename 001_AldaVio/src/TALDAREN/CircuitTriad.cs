using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;


namespace AldaVio.TALDAREN
{
    /// <summary>
    /// Groups a left, blind-jumper and right cable, each with a bottom counterpart, and the
    /// blind-jumper configuration that picks which end of LeftBB the combined hash is taken from.
    /// </summary>
    public class CircuitTriad
    {
        Workspace workSpace;

        Cables _LeftBB;
        Cables _BlindJumper;
        Cables _RightBB;
        BlindJumperConfigs _Config;
        Cables _LeftBBBottom;
        Cables _BlindJumperBottom;
        Cables _RightBBBottom;

        public CircuitTriad(Workspace ws) { workSpace = ws; }

        public Cables LeftBB { get { return _LeftBB; } set { _LeftBB = value; } }
        public Cables BlindJumper { get { return _BlindJumper; } set { _BlindJumper = value; } }
        public Cables RightBB { get { return _RightBB; } set { _RightBB = value; } }
        public BlindJumperConfigs JumperConfig { get { return _Config; } set { _Config = value; } }
        public Cables LeftBBBottom { get { return _LeftBBBottom; } set { _LeftBBBottom = value; } }
        public Cables BlindJumperBottom { get { return _BlindJumperBottom; } set { _BlindJumperBottom = value; } }
        public Cables RightBBBottom { get { return _RightBBBottom; } set { _RightBBBottom = value; } }

        /// <summary>
        /// Takes LeftBB's hash toward its right end only when the configuration is AlongRight;
        /// otherwise it equals LeftHash.
        /// </summary>
        public string LeftRightHash { get { return LeftBB.GetHashString(_Config == BlindJumperConfigs.AlongRight ? LeftRightEndFunctionEnum.FunctionToRight : LeftRightEndFunctionEnum.FunctionToLeft); } }
        public string LeftHash { get { return LeftBB.GetHashString(LeftRightEndFunctionEnum.FunctionToLeft); } }
        public string RightHash { get { return RightBB.GetHashString(LeftRightEndFunctionEnum.FunctionToRight); } }
        /// <summary>
        /// The bottom hashes use the ends opposite to the top ones: the left bottom cable hashes
        /// toward the right, the right bottom cable toward the left.
        /// </summary>
        public string LeftBottomHash { get { return LeftBBBottom.GetHashString(LeftRightEndFunctionEnum.FunctionToRight); } }
        public string RightBottomHash { get { return RightBBBottom.GetHashString(LeftRightEndFunctionEnum.FunctionToLeft); } }

        public override bool Equals(object obj)
        {
            bool res = true;

            // Equality is tested against a single cable, not another triad, so two triads never
            // compare equal here.
            if (!(obj is Cables))
                return false;

            // A cable matches when its guid equals any of the three top cables; the bottom cables
            // are not compared.
            if (((Cables)obj).CableGuid != LeftBB.CableGuid
                && ((Cables)obj).CableGuid != BlindJumper.CableGuid
                && ((Cables)obj).CableGuid != RightBB.CableGuid)
                return false;

            return res;
        }

    }
}
