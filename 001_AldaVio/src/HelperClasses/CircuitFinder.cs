namespace AldaVio.HelperClasses
{
    #region Usings
    using VectorDraw.Geometry;
    using VectorDraw.Professional.Constants;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Render;
    using AldaVio.Delegates;
    using AldaVio.ProjectFile.DAL;
    #endregion

    public class CircuitFinder
    {
        #region Private Delegates
        WCGenericEventHandler _SBMessage;
        #endregion

        #region Public Events
        public event WCGenericEventHandler SBMessage { add { } remove { } }
        #endregion

        #region Private Variables
        Workspace _ws;
        int circuitDepth;
        #endregion

        #region Constructors
        public CircuitFinder(Workspace ws) { }
        #endregion

        #region Public Methods
        public int FindNumberInString(string sToTest) { return 0; }

        /// <summary>
        /// The out parameter cc must be assigned on every return path, so callers always get null
        /// here alongside the null result.
        /// </summary>
        private PortDescriptionInfo FindPinInCables(PortDescriptionInfo pdi, out CablesCollection cc) { cc = null; return null;}
        private PortDescriptionInfo FindSymInCables(PortDescriptionInfo pdi, out CablesCollection cc) { cc = null; return null; }
        public void FollowCables(PortDescriptionInfo pdiStart) { }

        public PortDescriptionInfo GetOtherEndForward(Cables c, out PortDescriptionInfo MatchThatFollows, out CablesCollection CablesToFollow)
        {
            // C# requires every out parameter to be assigned before the method returns, so both
            // are set first, and callers receive null in each.
            MatchThatFollows = null;
            CablesToFollow = null;

            return null;
        }
        private PortDescriptionInfo GetOtherEndForwardInternal(Cables c, out PortDescriptionInfo ND, out CablesCollection ccToFollow)
        {
            // The same out-parameter rule applies here, so ND and ccToFollow are always null when
            // this returns.
            ND = null;
            ccToFollow = null;

            return null;
        }

        internal int MaxCircuitDepth()
        {
            return 0;
        }
        internal int DoAnother(CablesCollection col, VectorDraw.Professional.vdObjects.vdDocument VD, string sLayer, Utilities.SnapshotRecursionModes snapshot)
        {
            return 0;
        }

        private gPoint vectorTurnOfTextx(gPoint InputGPoint, vdDocument VD)
        {
            return null;
        }

        private void DrawCable(Cables cableToWorkWith, PortDescriptionInfo pdiLeft, PortDescriptionInfo pdiRight, vdDocument VD) { }
        private bool DrawPort(PortDescriptionInfo pL, vdDocument VD, bool bText0OR1)
        {
            return true;
        }
        private gPoint GetPortMidPoint(PortDescriptionInfo pL, vdDocument VD, bool BText0or1)
        {
            return null;
        }
        private void DrawPortCable(PortDescriptionInfo pL, PortDescriptionInfo pR, gPoint inpoint, string sLayer, vdDocument VD, bool BText0or1) { }

        internal int FindMaxCircuitDepth(CablesCollection col, vdDocument VD, string sLayer, Utilities.SnapshotRecursionModes snapshot)
        {
            return 0;
        }
        public int GetMaxBranchDepthDownstream(CablesCollection col)
        {
            return 0;
        }
        internal int QueryMyObjects(CablesCollection colReadOnly, CablesCollection colToWorkWith) { return 0; }
        #endregion

        #region Privte Methods
        #endregion
    }
}
