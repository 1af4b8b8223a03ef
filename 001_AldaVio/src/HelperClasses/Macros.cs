using System.Collections.Generic;
using System.IO;
using System.Text;
using DevExpress.XtraBars;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Runs macros given on the command line: a macro is a command code or caption of a main window item,
    /// or a text file of such commands, one a line.
    /// </summary>
    public static class Macros
    {
        /// <summary>Runs the macro in the main window of the workspace and returns a report, a line a command.</summary>
        public static string SendMacroToHostApplication(Workspace workspace, string macro, object[] args)
        {
            List<string> commands = new List<string>();
            // An existing file path is read as a list of commands. Any other text is one command,
            // so a mistyped file name is reported as an unknown command.
            if (File.Exists(macro))
            {
                foreach (string line in File.ReadAllLines(macro))
                {
                    // Blank lines are skipped and every line is trimmed.
                    if (line.Trim().Length > 0)
                    {
                        commands.Add(line.Trim());
                    }
                }
            }
            else
            {
                commands.Add(macro);
            }
            StringBuilder report = new StringBuilder();
            foreach (string command in commands)
            {
                BarItem item = FindItem(workspace, command);
                if (item == null)
                {
                    report.AppendLine(command + ": unbekannter Befehl");
                    continue;
                }
                // Commands run in order, and an unknown one does not stop the rest. A click that
                // throws ends the run without a report.
                item.PerformClick();
                // Args only appear in the report; they are not passed to the item.
                report.AppendLine(command + ": ausgeführt" + (args != null && args.Length > 0 ? " (" + string.Join(", ", args) + ")" : ""));
            }
            return report.ToString();
        }

        private static BarItem FindItem(Workspace workspace, string command)
        {
            // Without a workspace or ribbon window, every command is reported as unknown.
            if (workspace == null || workspace.RibbonForm == null)
            {
                return null;
            }
            foreach (BarItem item in workspace.RibbonForm.RibbonControl.Items)
            {
                // Matches the item's Tag, when it is a string, or its caption, ignoring case; the
                // first match in the ribbon's item order wins.
                if (string.Equals(item.Tag as string, command, System.StringComparison.OrdinalIgnoreCase)
                    || string.Equals(item.Caption, command, System.StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }
    }
}
