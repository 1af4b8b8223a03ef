using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;

namespace AldaVio.PortProviders
{
    /// <summary>
    /// Holds the placement, size, input binding and drawing resources for one input port, plus a
    /// link to the body config it belongs to.
    /// </summary>
    public class InputPortProviderConfig
    {
        #region Private members

        private double _XPosition;
        private double _YPosition;
        private double _Size;
        private int _Position;
        private GlobalDataAccess.Inputs _Input;
        private vdBlock _Block;
        private DisplayPropertyInfoEx _DisplayPropertyInfo;
        private vdLayer _Layer;
        private BodyProviders.BodyProviderConfig _LocalParent;

        #endregion

        #region Public members

        public double OriginX
        {
            get { return this._XPosition; }
        }

        public double OriginY
        {
            get { return this._YPosition; }
        }

        /// <summary>
        /// A new gPoint is built on each read, so changing the returned point does not move the
        /// port. Use SetOrigin instead.
        /// </summary>
        public gPoint Origin
        {
            get { return new gPoint(this._XPosition, this._YPosition); }
        }

        public void SetOrigin(double x, double y)
        {
            this._XPosition = x;
            this._YPosition = y;
        }

        public double Size
        {
            get { return this._Size; }
            set { this._Size = value; }
        }

        public int Position
        {
            get { return this._Position; }
            set { this._Position = value; }
        }

        public GlobalDataAccess.Inputs Input
        {
            get { return _Input; }
            set { _Input = value; }
        }

        public vdBlock Block
        {
            get { return _Block; }
            set { _Block = value; }
        }

        public DisplayPropertyInfoEx DisplayPropertyInfo
        {
            get { return _DisplayPropertyInfo; }
            set { _DisplayPropertyInfo = value; }
        }

        public vdLayer Layer
        {
            get { return _Layer; }
            set { _Layer = value; }
        }

        public BodyProviders.BodyProviderConfig ParentBodyConfig
        {
            get
            {
                return _LocalParent;
            }
            set { _LocalParent = value; }
        }

        #endregion

        /// <summary>
        /// Example: provider "NONE", port index 2 and tag "A" give "Port 2@A". Provider "Mix" with
        /// an empty tag gives "Mix".
        /// </summary>
        public string GetCPName()
        {
            var inputProviderName = Input.ProviderName;
            var tagString = Input.CustomProviderTag;
            var tagStringName = Input.CustomProviderTag != string.Empty ? "@" + tagString : "";
            // A provider name of "NONE" or empty falls back to the port index.
            var cpName = inputProviderName == "NONE" || inputProviderName == string.Empty ? "Port " + this.Input.PortIndex : inputProviderName;
            return cpName + tagStringName;
        }
    }
}
