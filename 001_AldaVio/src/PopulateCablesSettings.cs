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
    [Serializable]
    public class PopulateCablesSettings
    {
        public double Bulge
        {
            get { return 0; }
            set { }
        }
        public bool GroupIntoOne
        {
            get { return true; }
            set { }
        }
        public bool MustConnectToEquipment
        {
            get { return true; }
            set { }
        }
        public bool IgnoreIfSameLocation 
        {
            get { return true; }
            set { }
        }
        public bool FlagIfOtherEndNotFound
        {
            get { return true; }
            set { }
        }
    }
}
