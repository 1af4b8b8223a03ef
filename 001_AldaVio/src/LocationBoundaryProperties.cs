using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using vdFormPropGrid;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace AldaVio
{    
    public class LocationBoundaryProperties
    {
        /// <summary>
        /// Explicit values pin each member's number, so inserting or reordering members leaves the
        /// existing numbers unchanged.
        /// </summary>
        public enum BoundaryEntities
        {
            Rectangle = 0, ClosedPolyline = 1, Circle = 2
        }

        /// <summary>
        /// DisplayName and Description supply the caption and help text a property grid shows for
        /// this member, while code still uses the identifier.
        /// </summary>
        [DisplayName("Boundary Entity")]
        [Description("Gets or sets the entity that represents the location boundary")]
        public BoundaryEntities BoundaryEntity
        {
            get { return BoundaryEntities.ClosedPolyline; }
            set { }
        }
        [Description("True to show the location name as a linetype")]
        [DisplayName("Show Name In LineType")]
        public bool ShowNameInLineType
        {
            get { return true; }
            set { }
        }
        [Description("True create nested entries in the project locations")]
        [DisplayName("Automatically Nest Locations")]
        public bool AutomaticallyNestLocations
        {
            get { return true; }
            set { }
        }
    }    
}
