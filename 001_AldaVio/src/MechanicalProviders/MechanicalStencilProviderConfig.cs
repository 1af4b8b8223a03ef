using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.MechanicalProviders
{
    /// <summary>
    /// Inputs for one Draw call. BasePoint starts at the origin and InducedScale at 1.0, which
    /// leaves sizes unchanged. Both rack stencils reset BasePoint to the origin when they finish.
    /// </summary>
    public class MechanicalStencilProviderConfig
    {
        public MechanicalStencilProviderConfig()
        {
        }
        public AldaVio.GlobalDataAccess.Equipment TheEquipment { get; set; }
        public VectorDraw.Professional.vdPrimaries.vdBlock Block { get; set; }
        public DisplayPropertyInfoEx DisplayPropertyInfo { get; set; }
        public string Layer { get; set; }
        public VectorDraw.Professional.vdPrimaries.vdBlock Master { get; set; }
        public VectorDraw.Geometry.gPoint BasePoint { get; set; } = VectorDraw.Geometry.gPoint.Origin;
        public double BaseRotate { get; set; }
        public double InducedScale { get; set; } = 1.0;
        public double Alpha { get; set; }
        public int RackUnits { get; set; }
        public AldaVio.ProjectFile.DAL.Systems TheSysName { get; set; }
    }
}
