using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AldaVio.Delegates;
using AldaVio.Dialogs;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The program's own answers to the workspace's numbering events on the open project: the name of a new system
    /// from the project's system-name format (SysNameHelper), the number of a new cable after the project's highest,
    /// and the checks of a system name or cable number that another system or cable already has
    /// </summary>
    public class ProjectNumbering
    {
        private readonly Workspace ws;

        public ProjectNumbering(Workspace ws)
        {
            this.ws = ws;
            // A handler that returns early leaves Handled false, so the event stays unanswered.
            ws.QueryNextSysNameNumber += this.OnQueryNextSysNameNumber;
            ws.ValidateSysName += this.OnValidateSysName;
            ws.QueryNextCableNumber += this.OnQueryNextCableNumber;
            ws.ValidateCableNumber += this.OnValidateCableNumber;
        }

        /// <summary>
        /// Names the added system after the project's system-name format, with the first number of the format's
        /// range that no system of the project has
        /// </summary>
        private void OnQueryNextSysNameNumber(QueryNextNumberEventArgs ea)
        {
            Systems system = ea.AddedSystem;
            // Without an open project or a system-name format the system keeps its name and the
            // event stays unhandled.
            SysNameFormatMaster master = this.ws.CurrentProjectConnection == null ? null : this.ws.DataAccess.ProjectSysNameFormatMasterCollection.FirstOrDefault();
            if (system == null || master == null)
                return;

            SysNameHelper helper = new SysNameHelper(this.ws);
            // Only the format's first Number token is counted; a format without one builds the
            // name without setting a number part.
            SysNameFormatDetail number = master.SysNameFormatDetailCollection.FirstOrDefault(d => d.TokenType == (int)SysNameTokenType.Number);
            if (number != null)
            {
                helper.TheSeqenceKey = number.Regex;
                // Every system of the project that has a name is loaded from the project's
                // database.
                SystemsCollection named = new SystemsCollection(this.ws.CurrentProjectConnection);
                named.Query.Where(named.Query.SysName.IsNotNull());
                named.Query.Load();
                // The first free number of the format's range among names matching the pattern;
                // with none free the system stays unnamed and the event unhandled.
                SysNameInfo free = helper.GetAvailableList(named, true, this.NamePattern(master)).FirstOrDefault();
                if (free == null)
                    return;
                // Parse throws unless the free entry's SysName holds only digits; e.g. a free "7"
                // stores 6.
                helper.TheNumberPart = long.Parse(free.SysName) - 1;
            }
            system.SysName = helper.BuildSysNameString(system, master);
            ea.Handled = true;
        }

        /// <summary>
        /// A system name is valid when no other system of the project has it
        /// </summary>
        private void OnValidateSysName(QueryNextNumberEventArgs ea)
        {
            Systems system = ea.AddedSystem;
            if (system == null || this.ws.CurrentProjectConnection == null)
                return;
            // Other systems are compared by reference and by exact, case-sensitive name; two null
            // names count as equal.
            ea.Validated = !this.ws.DataAccess.SystemsCollection.Any(s => s != system && s.SysName == system.SysName);
            ea.Handled = true;
        }

        /// <summary>
        /// Numbers the added cable after the highest number of the project's cables, in its form (prefix and
        /// leading zeros)
        /// </summary>
        private void OnQueryNextCableNumber(QueryNextNumberEventArgs ea)
        {
            Cables cable = ea.AddedCable;
            if (cable == null || this.ws.CurrentProjectConnection == null)
                return;

            Regex digits = new Regex(@"\d+$");
            // Leaves out the cable itself, both by reference and by guid, and cables without a
            // number.
            List<string> used = this.ws.DataAccess.CablesCollection.Where(c => c != cable && (c.CableGuid == null || c.CableGuid != cable.CableGuid) && !string.IsNullOrEmpty(c.Number)).Select(c => c.Number).ToList();
            // Sorted by the trailing digits as a number, so "K10" ranks above "K9"; numbers
            // without trailing digits are skipped, and trailing digits beyond the range of long
            // throw.
            string next = used.Where(n => digits.IsMatch(n)).OrderBy(n => long.Parse(digits.Match(n).Value)).LastOrDefault() ?? string.Empty;
            Match match = digits.Match(next);
            // The highest number's prefix is kept and the new digits follow it; with no numbered
            // cable, next is empty and GetNewNumber alone gives the number.
            cable.Number = (match.Success ? next.Substring(0, match.Index) : next) + new SysNameHelper(this.ws).GetNewNumber(next, @"\d+$");
            ea.Handled = true;
        }

        /// <summary>
        /// A cable number that other cables of the project have is put to the user, who gives the cable a new number,
        /// keeps the duplicate or is shown the cable that has it
        /// </summary>
        private void OnValidateCableNumber(QueryNextNumberEventArgs ea)
        {
            Cables cable = ea.AddedCable;
            if (cable == null || this.ws.CurrentProjectConnection == null)
                return;

            List<CableNoInfo> duplicates = new List<CableNoInfo>();
            // A cable with the same guid counts as this cable, not as a duplicate.
            foreach (Cables other in this.ws.DataAccess.CablesCollection.Where(c => c != cable && (c.CableGuid == null || c.CableGuid != cable.CableGuid) && c.Number == cable.Number))
            {
                CableNoInfo info = new CableNoInfo(other.Number, other.FromSys, other.ToSys, other.FromPort, other.ToPort, AvailableStatus.Error);
                info.pk = other.CableGuid.GetValueOrDefault();
                // Entries that CableNoInfo counts as equal are listed once.
                if (!duplicates.Contains(info))
                    duplicates.Add(info);
            }
            // The answer is set before the dialog, so it stands even if the dialog closes without
            // a choice.
            ea.ListOfErrorCables = duplicates;
            ea.Validated = duplicates.Count == 0;
            ea.Handled = true;
            if (ea.Validated)
                return;

            using (frmOptionCableAssignment dialog = new frmOptionCableAssignment(this.ws))
            {
                dialog.Text = cable.Number;
                dialog.InitList(duplicates);
                dialog.ErrorMode = ea.CableError;
                dialog.ShowDialog(this.ws.MainForm);
                switch (dialog.ReturnValue)
                {
                    case frmOptionCableAssignment.CableOptions.NewNumber:
                        // The renumbered cable is taken as valid without a second duplicate check.
                        this.OnQueryNextCableNumber(ea);
                        ea.Validated = true;
                        break;
                    case frmOptionCableAssignment.CableOptions.AllowDuplicates:
                        ea.Validated = true;
                        break;
                    // Only the first duplicate is shown, and Validated stays false.
                    case frmOptionCableAssignment.CableOptions.ShowInDatabase:
                        this.ShowInProjectExplorer(duplicates[0]);
                        break;
                }
            }
        }

        /// <summary>
        /// Selects the cable's node in the main window's project explorer
        /// </summary>
        private void ShowInProjectExplorer(CableNoInfo info)
        {
            if (this.ws.MainForm == null)
                return;
            TreeView tree = this.ws.MainForm.TheProjectExplorer.Tree;
            // Depth-first over the whole tree, parents before children; a cable without a node
            // leaves the selection unchanged.
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(Descendants).FirstOrDefault(n => n.Tag is Cables && ((Cables)n.Tag).CableGuid == info.pk);
            if (node != null)
                tree.SelectedNode = node;
        }

        private static IEnumerable<TreeNode> Descendants(TreeNode node)
        {
            return new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Descendants));
        }

        /// <summary>
        /// The pattern of the names that the format gives, its number in the group "num"; the parts that come from
        /// a system's location, equipment or date may be anything
        /// </summary>
        private string NamePattern(SysNameFormatMaster master)
        {
            StringBuilder pattern = new StringBuilder("^");
            foreach (SysNameFormatDetail detail in master.SysNameFormatDetailCollection)
            {
                switch ((SysNameTokenType)detail.TokenType)
                {
                    case SysNameTokenType.Custom:
                        // Custom text and the workspace name are escaped so that they match
                        // literally; e.g. Custom "SYS-" then Number gives ^SYS-(?<num>\d+)$.
                        pattern.Append(Regex.Escape(detail.CustomString ?? string.Empty));
                        break;
                    case SysNameTokenType.WorkspaceName:
                        pattern.Append(Regex.Escape(this.ws.WorkspaceName));
                        break;
                    case SysNameTokenType.Number:
                        pattern.Append(@"(?<num>\d+)");
                        break;
                    default:
                        // Location, equipment and date tokens match any text, as little as
                        // possible.
                        pattern.Append(".*?");
                        break;
                }
            }
            return pattern.Append("$").ToString();
        }
    }
}
