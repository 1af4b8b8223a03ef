using System;
using System.Windows.Forms;

using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using vdFormPropGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace AldaVio
{
    /// <summary>
    /// Serializable lets field-based serializers write the private fields, so renaming or retyping
    /// them breaks reading settings stored earlier.
    /// </summary>
    [Serializable]
    public class PopulateCablesSettings
    {
        /// <summary>
        /// Bulge starts at the field default of 0; the four flags start true on construction, but
        /// deserialization restores stored values instead of running these initializers.
        /// </summary>
        private double bulge;
        private bool groupIntoOne = true;
        private bool mustConnectToEquipment = true;
        private bool ignoreIfSameLocation = true;
        private bool flagIfOtherEndNotFound = true;

        public double Bulge
        {
            get { return bulge; }
            set { bulge = value; }
        }
        public bool GroupIntoOne
        {
            get { return groupIntoOne; }
            set { groupIntoOne = value; }
        }
        public bool MustConnectToEquipment
        {
            get { return mustConnectToEquipment; }
            set { mustConnectToEquipment = value; }
        }
        public bool IgnoreIfSameLocation 
        {
            get { return ignoreIfSameLocation; }
            set { ignoreIfSameLocation = value; }
        }
        public bool FlagIfOtherEndNotFound
        {
            get { return flagIfOtherEndNotFound; }
            set { flagIfOtherEndNotFound = value; }
        }
    }
}
