/*
 * Adds a tab control field to the equipment library form, and a helper that opens a help topic
 * from the main workspace's help file.
 */
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace AldaVio.Equipment_Library
{
    public partial class EquipmentLibraryEx
    {
        private XtraTabControl xtraTabControl2 = new XtraTabControl();
    }

    /// <summary>
    /// Opens a topic of the program's help
    /// </summary>
    public static class HelpServices
    {
        public static void ShowTopic(string topic)
        {
            // A null parent opens the help window with no owner form.
            Help.ShowHelp(null, Program.MainWorkSpace.HelpFileLocation, HelpNavigator.Topic, topic);
        }
    }
}
