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
        /// <summary>
        /// VisualAttz starts as an empty list rather than null, so SetXdata can join it before any
        /// attribute is added; the joined text is then empty.
        /// </summary>
        public AttenuatorAction(string styleName, string attenuatorType)
        {
            StyleName = styleName;
            AttenuatorType = attenuatorType;
            VisualAttz = new List<string>();
        }

        /// <summary>The component style of the attenuator.</summary>
        public string StyleName { get; private set; }

        /// <summary>The type of the attenuator ("UserDefined" for one rebuilt in the block editor).</summary>
        public string AttenuatorType { get; private set; }

        /// <summary>The visual attributes: the direction (x, y), then the name and value of each connection point.</summary>
        public List<string> VisualAttz { get; set; }

        /// <summary>Whether the linear part is removed ("Yes" or "No").</summary>
        public string RemoveLinear { get; set; }

        /// <summary>The description of the linear part.</summary>
        public string LinearDescription { get; set; }

        /// <summary>The length of the linear part.</summary>
        public double LinearLenth { get; set; }

        /// <summary>Writes the settings of the action into the extended data of the attenuator's block.</summary>
        public void SetXdata(ref AttenuatorAction action, AldaVioAttenuator attenuator)
        {
            attenuator.Insert.SetXData("WC_ATT_STYLE", action.StyleName);
            attenuator.Insert.SetXData("WC_ATT_TYPE", action.AttenuatorType);
            // Entries are joined with semicolons, so a name or value that itself holds a semicolon
            // cannot be told apart from the separator when the text is split again.
            attenuator.Insert.SetXData("WC_ATT_VISUAL", string.Join(";", action.VisualAttz));
            attenuator.Insert.SetXData("WC_ATT_REMOVELINEAR", action.RemoveLinear);
            attenuator.Insert.SetXData("WC_ATT_LINEARDESCRIPTION", action.LinearDescription);
            // The invariant culture always writes the decimal point as ".", so a length of 2.5 is
            // stored as "2.5" and not "2,5" on any machine.
            attenuator.Insert.SetXData("WC_ATT_LINEARLENGTH", action.LinearLenth.ToString(CultureInfo.InvariantCulture));
        }
    }
}
