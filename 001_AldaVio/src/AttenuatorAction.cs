using System.Collections.Generic;
using System.Globalization;

namespace AldaVio.ProjectFileMng.Actions
{
    /// <summary>
    /// The settings that place an attenuator: its style and type, the visual attributes (its direction, then the name
    /// and value of each connection point) and its linear part; SetXdata keeps them with the attenuator's block.
    /// </summary>
    public class AttenuatorAction
    {
        public AttenuatorAction(string styleName, string attenuatorType)
        {
            StyleName = styleName;
            AttenuatorType = attenuatorType;
            VisualAttz = new List<string>();
        }

        public string StyleName { get; private set; }

        public string AttenuatorType { get; private set; }

        public List<string> VisualAttz { get; set; }

        public string RemoveLinear { get; set; }

        public string LinearDescription { get; set; }

        public double LinearLenth { get; set; }

        /// <summary>Writes the settings of the action into the extended data of the attenuator's block.</summary>
        public void SetXdata(ref AttenuatorAction action, AldaVioAttenuator attenuator)
        {
            attenuator.Insert.SetXData("WC_ATT_STYLE", action.StyleName);
            attenuator.Insert.SetXData("WC_ATT_TYPE", action.AttenuatorType);
            attenuator.Insert.SetXData("WC_ATT_VISUAL", string.Join(";", action.VisualAttz));
            attenuator.Insert.SetXData("WC_ATT_REMOVELINEAR", action.RemoveLinear);
            attenuator.Insert.SetXData("WC_ATT_LINEARDESCRIPTION", action.LinearDescription);
            attenuator.Insert.SetXData("WC_ATT_LINEARLENGTH", action.LinearLenth.ToString(CultureInfo.InvariantCulture));
        }
    }
}
