using System.Windows.Forms;

namespace AldaVio.TALDAREN.HelpTopics
{
	/// <summary>Opens the topic of a dialog in the program's help file.</summary>
	public static class Help
	{
		/// <summary>The help keyword of a dialog: its name.</summary>
		public static string GetHelpKeyword(Control dialog, string name, object context)
		{
			return name;
		}

		/// <summary>Shows the help file's index at the keyword.</summary>
		public static void ShowSpecificTopic(Control owner, string keyword)
		{
			System.Windows.Forms.Help.ShowHelp(owner, Program.MainWorkSpace.HelpFileLocation, HelpNavigator.KeywordIndex, keyword);
		}
	}
}
