using System.Linq;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    /// <summary>
    /// Where a component style is looked for: among the styles the program keeps globally, or as the style of the
    /// layer of its name (the program keeps no other styles than the global ones).
    /// </summary>
    public enum enumPropertyFindFlags
    {
        fndImplicitGlobalStyle,
        fndImplicitLayerStyle
    }

    /// <summary>
    /// A style whose values are put on the blocks drawn with it.
    /// </summary>
    public interface IWCConstantStyle
    {
        /// <summary>The values of the style, by name, to be put on a block.</summary>
        vdXProperties ApplyStyle();
    }

    /// <summary>
    /// The style of a component block: its name and the widest it is drawn.
    /// </summary>
    public class wcComponentStyle
    {
        /// <summary>The name of the style (CompileLayersName).</summary>
        public string Name { get; set; }

        /// <summary>The largest width of the component.</summary>
        public double WidthMax { get; set; }
    }

    /// <summary>
    /// The style of the attenuator blocks that the block editor rebuilds.
    /// </summary>
    public class wcAttenuatorStyle : wcComponentStyle, IWCConstantStyle
    {
        public wcAttenuatorStyle()
        {
            Name = CompileLayersName.wcAttenuatorStyle;
        }

        /// <summary>The name of the style, kept with the block as WC_STYLE.</summary>
        vdXProperties IWCConstantStyle.ApplyStyle()
        {
            vdXProperties values = new vdXProperties();
            values.Add(new vdXProperty { Name = "WC_STYLE", PropValue = Name });
            return values;
        }
    }

    /// <summary>
    /// Looks up the component styles.
    /// </summary>
    public static class StaticFunctions
    {
        private static readonly wcComponentStyle[] GlobalStyles = { new wcAttenuatorStyle() };

        /// <summary>
        /// The component style of the given name for the document, as the flags allow it to be found; null when there
        /// is none. The program keeps its styles globally, so a layer's style is the global style of that name.
        /// </summary>
        public static object Exec(vdDocument document, string styleName, params enumPropertyFindFlags[] flags)
        {
            if (flags.Length == 0)
            {
                return null;
            }
            return GlobalStyles.FirstOrDefault(s => s.Name == styleName);
        }
    }

    /// <summary>
    /// The names of the styles, and of the layers named after them, of the drawing's components.
    /// </summary>
    public static class CompileLayersName
    {
        public const string wcConstantStyle = "wcConstantStyle";
        public const string wcAttenuatorStyle = "wcAttenuatorStyle";
    }

    /// <summary>
    /// The names of the extended data (XData) that the program keeps with a block.
    /// </summary>
    public enum DwgCodes
    {
        WCID
    }
}
