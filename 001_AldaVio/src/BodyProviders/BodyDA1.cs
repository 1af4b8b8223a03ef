using System;
using System.ComponentModel;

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
    /// <summary>
    /// Adds holes to the "$FlexCapBody" block only for a Local_LIT_CAP case with ExtraInputs[0, 0]
    /// set. Other cases only pass on the rebuild flag.
    /// </summary>
    public class BodyDA1 : BodyProviderBase
    {

        public override void Draw(BodyProviderConfig settings)
        {
            vdLine line;
            vdCircle circ;
            double ang;

            double rad;
            double sideLen;
            double wTab = 0.125;
            double tabAng = 30;
            double taperRad;

            Color_SizeConfig CS = settings.colorSizeSettings;

            sideLen = CS.Size1A;

            if ((CS.Case.LocalType == ProductTypes.Local_LIT_CAP) && (CS.ExtraInputs[0, 0].BoolValue == true))
            {
                //Shrink by radius
                double shrunkOD = CS.ExtraInputs[0, 1].DoubleValue - 0.2;

                sideLen = CS.Size1A;
                ang = Gadgets.DegToRad(tabAng);

                // The tab of width wTab at tabAng pulls the radius in by wTab / sin(30°) = 0.25.
                // For example, a Size1A of 2.0 gives a taperRad of 1.75.
                taperRad = wTab / Math.Sin(ang);
                taperRad = sideLen - taperRad;

                using (vdBlock bod = current.ActiveDocument.TheBlockManager.TheBlockList.GetBlock("$FlexCapBody"))
                {
                    // Returning here also skips passing ForceRebuild on to ForceRebuild4Parts at
                    // the end.
                    if (bod == null) return;
                    //Center hole
                    if (CS.ExtraInputs[0, 4].BoolValue == true)
                    {
                        line = new vdLine();
                        line.SetUnRegisterDocument(current.ActiveDocument);
                        line.setDocumentDefaults();
                        line.Layer = current.ActiveDocument.Layers.FindName("Layer 1");
                        line.SetUnRegisterName(CS.TheUFONumber);

                        line.EntityColor.SetRGB(settings.colorSizeSettings.Line.CBodyDA1Center);
                        line.ColorMethod = vdFigures.ColorMethodType.byEntity;

                        // Add the line end points
                        line.StartPoint = new gPoint(0.0, -CS.ExtraInputs[0, 2].DoubleValue / 2.0);
                        // This is a vertical line through the origin, ExtraInputs[0, 2] long, with
                        // half above and half below.
                        line.EndPoint = new gPoint(0.0, CS.ExtraInputs[0, 2].DoubleValue / 2.0);

                        bod.AddItem(line);
                    }

                    //Side Holes
                    if (CS.ExtraInputs[0, 0].BoolValue == true)
                    {
                        //O.D.

                        rad = shrunkOD / 2.0;
                        // The int cast truncates down to a multiple of 1/16. An O.D. of 1.0
                        // shrinks to 0.8, halves to 0.4, and ends as 6/16 = 0.375.
                        rad = (double)(int)(rad * 16.0) / 16.0;

                        sideLen = CS.Size1A;
                        // 180 - 15 = 165°, so with a taperRad of 1.75 the center lands near
                        // (-1.690, 0.453).
                        ang = Gadgets.DegToRad(180 - (tabAng / 2.0));

                        circ = new vdCircle();
                        circ.SetUnRegisterDocument(current.ActiveDocument);
                        circ.setDocumentDefaults();
                        circ.Layer = current.ActiveDocument.Layers.FindName("Layer 1");
                        circ.SetUnRegisterName(CS.TheUFONumber);

                        circ.EntityColor.SetRGB(settings.colorSizeSettings.Line.CBodyDA1Center);
                        circ.ColorMethod = vdFigures.ColorMethodType.byEntity;
                        circ.CenterPoint = new gPoint(taperRad * Math.Cos(ang), taperRad * Math.Sin(ang));
                        circ.Radius = rad;

                        bod.AddItem(circ);
                    }
                }
            }

            // This runs for every case, whether or not the cap branch above drew anything.
            if (CS.Hot.ForceRebuild == true) CS.Hot.ForceRebuild4Parts = true;

        }


        public class ExProps : ExtendedPropertyBase
        {
            /// <summary>
            /// The getter always returns true and the setter drops the value.
            /// </summary>
            [Category("Body"), DisplayName("Descriptors Near Body"), Description("Base the Block Descriptor Locations on the bounding box of the arrow not the overall size of the block.")]
            public bool DescriptorsNearBody { get { return true; } set { /*Keep Always True*/ } }
        }
    }
}
