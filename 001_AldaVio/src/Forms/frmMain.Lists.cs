using System.Windows.Forms;
using DevExpress.XtraBars;
using AldaVio.Dialogs;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Forms
{
    // The main window's page Listen: the list windows of the open project (the grids on GridFormBase).
    public partial class frmMain
    {
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLists;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLists;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProject;
        private BarButtonItem bbiNewRevision;
        private BarButtonItem bbiSysNameCheck;

        /// <summary>Adds a button for the list window of the tag to the page Listen</summary>
        private void AddProjectListItem(string caption, string tag)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            item.Name = "bbiList" + tag;
            item.Tag = tag;
            item.ItemClick += new ItemClickEventHandler(this.OnProjectListItemClick);
            this.ribbonControl1.Items.Add(item);
            this.ribbonPageGroupLists.ItemLinks.Add(item);
        }

        /// <summary>
        /// Opens the revision editor on a new revision of the open project (saved by the user, created now, its texts
        /// empty and in no vault), and writes it to the project database when the editor saves it
        /// </summary>
        private void OnNewRevisionItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Application.ProjectFileName == null)
            {
                return;
            }
            ProjectRevisionsCollection revisions = new ProjectRevisionsCollection(_Application.CurrentProjectConnection);
            ProjectRevisions revision = revisions.AddNew();
            revision.Description = string.Empty;
            revision.RevisionDescription = string.Empty;
            revision.VaultLocation = string.Empty;
            revision.VaultState = string.Empty;
            revision.SavedBy = AldaVio.BLL.Login.Username;
            revision.DateCreated = System.DateTime.Now;
            revision.DateModified = revision.DateCreated;
            revision.Locked = 0;
            using (frmEditProjectRevision editor = new frmEditProjectRevision(_Application))
            {
                editor.Collection = revisions;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    revisions.Save();
                }
            }
        }

        /// <summary>Lists the system-name errors of the open project in the error list</summary>
        private void OnSysNameCheckItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Application.ProjectFileName == null)
            {
                return;
            }
            using (frmSysNameErrorCheck errors = new frmSysNameErrorCheck(_Application))
            {
                errors.ShowDialog(this);
            }
        }

        /// <summary>Opens the list window of the item's tag inside the main window, with the open project's data</summary>
        private void OnProjectListItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Application.ProjectFileName == null)
            {
                return;
            }
            Form list = CreateProjectList(e.Item.Tag as string);
            if (list != null)
            {
                ShowMdiForm(list, true);
                if (list is frmDrawingsGrid)
                {
                    _Application.OnRefreshDrawingsGrid(new AldaVio.Delegates.WCGenericEventArgs());
                }
            }
        }

        /// <summary>The list window of the tag, filled with the open project's data</summary>
        internal Form CreateProjectList(string tag)
        {
            switch (tag)
            {
                case "CABLES":
                    return new frmProjectCablesGrid(_Application);
                case "CABLESBYDRAWING":
                    return new frmProjectCablesByDrawing(_Application);
                case "CABLESBYEQUIPMENT":
                    return new frmProjectCablesByEquipment(_Application);
                case "SYSTEMSBYDRAWING":
                    frmProjectSystemsByDrawing systems = new frmProjectSystemsByDrawing(_Application);
                    systems.NeedsRefresh();
                    return systems;
                case "UNASSIGNEDCABLES":
                    frmProjectUnassignedCables unassignedCables = new frmProjectUnassignedCables(_Application);
                    unassignedCables.Execute();
                    return unassignedCables;
                case "UNASSIGNEDSYSTEMS":
                    frmProjectUnassignedSystems unassignedSystems = new frmProjectUnassignedSystems(_Application);
                    unassignedSystems.Execute();
                    return unassignedSystems;
                case "ORPHANEDCABLES":
                    return new frmProjectOrphanedCables(_Application);
                case "ORPHANEDSYSTEMS":
                    return new frmProjectOrphanedSystems(_Application);
                case "DRAWINGS":
                    return new frmDrawingsGrid(_Application);
                case "NAMEDPATHS":
                    return new frmNamedPathsGrid(_Application);
                case "NEXTNUMBERS":
                    return new frmNextNumbersGrid(_Application);
            }
            return null;
        }
    }
}
