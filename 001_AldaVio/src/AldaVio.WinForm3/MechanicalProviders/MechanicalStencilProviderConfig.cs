using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.Shared;

using AldaVio.EditorCore;
using AldaVio.Controls;
using AldaVio.CommonForms;

using AldaVio.Drawing;

using AldaVio.MechanicalModule;

namespace AldaVio.MechanicalProviders
{
    public class MechanicalStencilProviderConfig
    {
        public MechanicalStencilProviderConfig()
        {
        }
        public AldaVio.GlobalDataAccess.Equipment TheEquipment { get; set; }
        public VectorDraw.Professional.vdPrimaries.vdBlock Block { get; set; }
        public DisplayPropertyInfoEx DisplayPropertyInfo { get; set; }
        public VectorDraw.Professional.vdPrimaries.vdLayer Layer { get; set; }
        public int RackUnits { get; set; }
        public AldaVio.ProjectFile.DAL.Systems TheSysName { get; set; }
    }
}
