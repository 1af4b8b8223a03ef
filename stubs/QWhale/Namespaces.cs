// Stand-in for QWhale: namespaces that the program imports but takes no type from (each holds one internal marker so that it exists), and the editor's prompt.
namespace QWhale { internal static class NamespaceMarker { } }
namespace QWhale.Editor { internal static class NamespaceMarker { } }

namespace QWhale.Common
{
    // the editor's prompt: shows the text to the user
    public static class QWhaleApi
    {
        public static void Prompt(string text) { System.Windows.Forms.MessageBox.Show(text, "QWhale"); }
    }
}
