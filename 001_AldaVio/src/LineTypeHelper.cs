using System;


namespace AldaVio
{
    /// <summary>
    /// Helper tied to one VectorDraw document and workspace, for turning annotation text into line
    /// types.
    /// </summary>
    public class LineTypeHelper
    {
        #region private members

        private VectorDraw.Professional.vdObjects.vdDocument doc;
        
        private Workspace workspace;

        #endregion

        #region properties

        private VectorDraw.Professional.vdObjects.vdDocument vectordrawDocument
        {
            get { return null; }
            set { }
        }

        private Workspace workSpace
        {
            get { return null; }
            set { }
        }

        #endregion

        #region constructor
        public LineTypeHelper(Workspace ws, VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            this.vectordrawDocument = doc;

        }
        #endregion

        #region Import annotation Files to Convert to Line Type
        /// <summary>
        /// Builds a line type from a text string drawn in the given text style; callers must handle
        /// a null result.
        /// </summary>
        public VectorDraw.Professional.vdPrimaries.vdLineType CreateCustomLinetype(string textString, VectorDraw.Professional.vdPrimaries.vdTextstyle style)
        {



            return null;
        }
        #endregion
    }
}
