using System;
using AldaVio.HelperClasses;

namespace AldaVio.VisioConverter
{
    public class Utilities
    {
        public ProjectFile.DAL.Systems GetSystemFromInsert(VectorDraw.Professional.vdFigures.vdInsert ins, VectorDraw.Professional.vdObjects.vdDocument VD)
        {

            string sysStr = "";
            int sysID = 0;
            // The system ID is read from the insert's V_SYSID attribute as text.
            sysStr = SafeGetAttributeValueFromTagString(ins, "V_SYSID");
            // Convert.ToInt32 returns 0 for null and throws on empty, non-numeric or out-of-range
            // text; the catch then keeps sysID at 0.
            try
            {
                sysID = Convert.ToInt32(sysStr);
            }
            catch (Exception)
            {
            }
            return null;
        }

        public string SafeGetAttributeValueFromTagString(VectorDraw.Professional.vdFigures.vdInsert ins, string tag) { return null; }

        public bool SafeSetAttributeValue(VectorDraw.Professional.vdFigures.vdInsert ins, string tag, string value) { return true; }

        public CableObjects GetCablesFromDrawingUnChecked(VectorDraw.Professional.vdObjects.vdDocument VD) { return null; }

        public ProjectFile.DAL.Cables CreateCableFromSD(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, VectorDraw.Professional.vdObjects.vdDocument VD) { return null; }

        public CableObject CreateCableObjectFromSD(PortDescriptionInfo pdiSrc, PortDescriptionInfo pdiDst, VectorDraw.Professional.vdFigures.vdPolyline pline) { return null; }
    }
}
