using System.Windows.Forms;

namespace AldaVio.TALDAREN
{
	/// <summary>The weight of a message of the TALDAREN tools.</summary>
	public enum Level
	{
		/// <summary>
		/// This is the only level declared.
		/// </summary>
		ErrorMessage
	}
}

namespace AldaVio.TALDAREN.Messages.BL
{
	/// <summary>The messages that the TALDAREN tools give the user.</summary>
	public static class QWhaleMessages
	{
		/// <summary>
		/// Logs a message of a tool (with the code line it comes from), shows it when show is set and returns it.
		/// </summary>
		public static string AddMessage(object source, int lineNumber, string message, Level level, int errorCode, bool show)
		{
			// source must not be null, since its type name goes into the log line. Example:
			// "CR-TALDAREN-42 (ImportForm, ErrorMessage): text".
			Gibraltar.Agent.Log.Debug("CR-TALDAREN-" + lineNumber + " (" + source.GetType().Name + ", " + level + "): " + message);
			if (show)
			{
				// The box always shows the error icon, whatever the level, and the call waits
				// until the user closes it.
				MessageBox.Show(message, "AldaVio", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return message;
		}
	}
}
