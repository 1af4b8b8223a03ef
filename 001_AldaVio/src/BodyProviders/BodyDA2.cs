using System;

using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaties;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.ModelSpaceJig;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Render;
using VectorDraw.Actions;

namespace AldaVio.BodyProviders
{
    public class BodyDA2 : BodyProviderBase
    {
	    public override void Draw(BodyProviderConfig settings)
	    {
            double startAng;
            double deltaAng;
            double addTwo;
            double addTo;

            addTo = 0;

            addTwo = 0.033;
            // AddPlus is written only for Local_DA_DACD_LIF cases; for other local types this
            // method leaves AddPlus untouched.
            if (settings.colorSizeSettings.Case.LocalType == ProductTypes.Local_DA_DACD_LIF)
            {
                settings.colorSizeSettings.Hot.AddPlus[2, 0] = addTwo;
            }
       
            startAng = -Math.PI / 4.0;
            deltaAng = (Math.PI / 2.0);
            processDAsOldShape(settings.colorSizeSettings, startAng, deltaAng, addTo);
            // 0.866 * 0.188 is about 0.1628. The second and third passes both use this offset.
            addTo = 0.866 * 0.188;
            if (settings.colorSizeSettings.Case.LocalType == ProductTypes.Local_DA_DACD_LIF)
            {
                settings.colorSizeSettings.Hot.AddPlus[2, 1] = addTo;
            }

            startAng = Math.PI / 4.0;
            deltaAng = (3.0 * Math.PI / 2.0);
            processDAsOldShape(settings.colorSizeSettings, startAng, deltaAng, addTo);
            addTo = 0.866 * 0.188;
            if (settings.colorSizeSettings.Case.LocalType == ProductTypes.Local_DA_DACD_LIF)
            {
                // 0.033 + 0.1628 gives about 0.1958.
                settings.colorSizeSettings.Hot.AddPlus[0, 0] = addTwo+addTo;
                settings.colorSizeSettings.Hot.AddPlus[0, 1] = addTo;
            }

            startAng = -Math.PI / 2.0;
            deltaAng = (Math.PI / 2.0);
            processDAsOldShape(settings.colorSizeSettings, startAng, deltaAng, addTo);

            // The last pass spans the full circle (start 0, delta 2π), offset by twice the wall
            // thickness.
            addTo = 2.0 * settings.colorSizeSettings.WallThickness;

            startAng = 0.0;
            deltaAng = 2.0 * Math.PI;
            processDAsOldShape(settings.colorSizeSettings, startAng, deltaAng, addTo);

            // This runs only after all four passes, so a forced rebuild also flags the parts for
            // rebuilding.
            if (settings.colorSizeSettings.Hot.ForceRebuild) settings.colorSizeSettings.Hot.ForceRebuild4Parts = true;
	    }

        public class ExProps : ExtendedPropertyBase
        {
        }

    }
}
