using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ProjectDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Gibraltar.Agent;
using System.Windows.Forms;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.MemDatabase;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualBasic;
using AldaVio.Interfaces;
using AldaVio.ODA;

namespace AldaVio.Forms
{
    /// <summary>
    /// Grid of the equipment library; its tool buttons open script files in the editor, import
    /// drawing files, and record entries through Switchboard_BLL.
    /// </summary>
    public class frmEquipmentLibraryGrid : GridFormBase, INeedsRefresh
    {

        #region Designer

        PersistentRepository persistentRepository1;
        RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

        private Workspace myWorkspace;
        private System.ComponentModel.IContainer components = null;

        private static frmEquipmentLibraryGrid instance;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //Designer

        #region events

        public frmEquipmentLibraryGrid()
            : base()
        {

        }

        /// <summary>
        /// Chains to the parameterless constructor, so the base form is set up before the workspace
        /// is stored.
        /// </summary>
        public frmEquipmentLibraryGrid(Workspace ws)
            : this()
        {
            myWorkspace = ws;
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {

        }

        private void frmEquipmentLibraryGrid_1_GotFocus(object sender, System.EventArgs e)
        {
        }

        private void frmEquipmentLibraryGrid_1_Resize(object sender, EventArgs e)
        {
        }

        public override void OnTool1Click(object sender, ItemClickEventArgs e)
        {
            // A negative row handle means no data row is focused, so nothing is opened.
            if (gridView1.FocusedRowHandle >= 0)

            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView1.Columns["RefEquipmentLibrary"];

                object field = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, column);
                // The focused row's RefEquipmentLibrary value is passed as the file to edit, so
                // the row must have a value there.
                Action myAction = new Action(ApplicationPreferences.PermanentQWhaleWorkspaceDirPath);
                bool isSuccessed = myAction.Editors.ScriptFile.Edit(field.ToString());
            }
        }

        private void toolStripNewScript_Click(object sender, ItemClickEventArgs e)
        {

            // The window closes first; the permanent paths are then updated before an Action is
            // built, so the new script starts in the current workspace directory.
            this.Close();
            ApplicationPreferences.UpdatePermanentPaths();
            Action myAction = new Action(ApplicationPreferences.PermanentQWhaleWorkspaceDirPath);
            bool isSuccessed = myAction.Editors.ScriptFile.NewFile();
            return;
        }

        private void tsbOpenScriptInEditWindow_Click(object sender, ItemClickEventArgs e)
        {
            bool anySuccess = false;

            string myFileName = vdFileBaseControl.ShowOpenDialog("QWhale", ref anySuccess);
            // The window closes only after a file has been picked; cancelling the dialog leaves it
            // open.
            if (anySuccess)
            {
                Action myAction = new Action(ApplicationPreferences.PermanentQWhaleWorkspaceDirPath);
                bool isSuccessed = myAction.Editors.ScriptFile.Edit(myFileName);
                this.Close();
            }
        }

        /// <summary>
        /// Imports the picked drawing only when Switchboard_BLL has no row for that file name; if a
        /// row already exists, the window just closes.
        /// </summary>
        public override void OnTool2Click(object sender, ItemClickEventArgs e)
        {
            bool anySuccess = false;
            string myFileName = vdFileBaseControl.ShowOpenDialog("QWhale", ref anySuccess);

            if (anySuccess)
            {
                Switchboard_BLL myswitchboard_BLL = new Switchboard_BLL();

                var ds = myswitchboard_BLL.GetSingleByFilename(myFileName);

                if (ds.Rows.Count <= 0)
                {
                    ApplicationPreferences.UpdatePermanentPaths();
                    Action myAction = new Action(ApplicationPreferences.PermanentApplicationDirPath);
                    bool successful_import = false;
                    // Old entities are converted first and the import runs only if that succeeds;
                    // either step failing ends up in the logged exception below, which carries the
                    // file name.
                    if (myAction.ConvertOldEntities(myFileName) == true)
                    {
                        successful_import = myAction.ImportVdmFile(myFileName, ref myAction, true);
                    }

                    if (successful_import == true)
                    {
                        myAction.FillEntityControl();
                        // The table is named after the file without folder or extension, e.g.
                        // "C:\lib\Pump.vdm" gives "Pump".
                        Table myTable = myAction.Document.Model.GetTable(Path.GetFileNameWithoutExtension(myFileName));

                        myTable.Load();
                        myTable.SaveVDFLight(myFileName, 0, 11);
                        Switchboard_BLL myswitchboard = new Switchboard_BLL();

                        // The import is recorded with the current tick count as a timestamp and
                        // the number of entity rows as the last value.
                        bool returnvalue =
                    myswitchboard.SaveOrUpdateOne(
                        "Import",
                        13,
                        DateTime.Now.Ticks.ToString(),
                        "elec",
                        myFileName,
                        myAction.ddtEntitys.Rows.Count.ToString()
                        );
                    }
                    else
                    {
                        Exception exception = new Exception(myFileName);
                        Log.RecordException(exception, "Import", true);
                    }
                }
                else
                {
                    this.Close();
                }
            }
            // Runs on every path, including a cancelled dialog and an already known file.
            this.DoRefresh();
        }

        public override void OnTool3Click(object sender, ItemClickEventArgs e)
        {
            // Records the focused row under "Host", with its tag trimmed, and then closes; if no
            // row is focused, nothing is recorded.
            if (gridView1.FocusedRowHandle >= 0)
            {
                ProjectDAL.Switchboard_BLL myswitchboard = new ProjectDAL.Switchboard_BLL();


                var filename = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["RefEquipmentLibrary"]);
                var tag = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["RefEquipmentLibrary"]);
                bool returnvalue =
                myswitchboard.SaveOrUpdateOne(
                    "Host",
                    13,
                    DateTime.Now.Ticks.ToString(),
                    tag.ToString().Trim(),
                    filename.ToString(),
                    ""
                    );

                this.Close();
            }
        }

        #endregion //events

        #region Methods
        /// <summary>
        /// Loads the list file into a table and hands it to FolderSyncHandler, whose result gives
        /// the drawing files to import.
        /// </summary>
        private List<RippleOpReturnValue> RippleImportDrawingOperations(string vExcelFileName, bool vShowImportResults)
        {
            DataTable myDataTable = new DataTable();
            myDataTable.Load(vExcelFileName);
            FolderSyncHandler myFolderSyncHandler = new FolderSyncHandler();

            return myFolderSyncHandler.Process_transform(myDataTable);

        }

        public override void DoImport()
        {
            // Tag selects the list to import: "Elec" or "Pid". Any other tag does nothing, and a
            // null Tag throws before the switch.
            switch (this.Tag.ToString())
            {
                case "Elec":

                    if (PublicVars.gbVerbose)
                    {
                        var UserNotification = new UserNotificationForm();
                        UserNotification.SetUserNotificationText("Importing Electrical Drawings...");
                        UserNotification.Show();
                    }

                    List<RippleOpReturnValue> fillObjs = RippleImportDrawingOperations(ApplicationPreferences.api.ConfigLocalUserCustomElectricalDrawingExcelList.ElectricalExcelDrawingFileName, PublicVars.gbVerbose);

                    if (fillObjs != null)
                    {
                        foreach (RippleOpReturnValue fillObj in fillObjs)
                        {
                            // Each file gets its own try, so a failing drawing is logged and the
                            // loop goes on to the next one.
                            try
                            {
                                ApplicationPreferences.UpdatePermanentPaths();
                                Action myAction = new Action(ApplicationPreferences.PermanentApplicationDirPath);

                                bool successful_import = false;
                                if (myAction.ConvertOldEntities(fillObj.FileName) == true)
                                {
                                    successful_import = myAction.ImportVdmFile(fillObj.FileName, ref myAction, true);
                                }

                                if (successful_import == true)
                                {
                                    myAction.FillEntityControl();
                                    Table myTable = myAction.Document.Model.GetTable(Path.GetFileNameWithoutExtension(fillObj.FileName));

                                    myTable.Load();
                                    myTable.SaveVDFLight(fillObj.FileName, 0, 11);
                                }
                                else
                                {
                                    Exception exception = new Exception(fillObj.FileName);
                                    Log.RecordException(exception, "Import", true);
                                }

                            }
                            catch (Exception e)
                            {
                                Log.RecordException(e, "Import", true);
                            }

                            // This sits outside the try, so every listed file is recorded under
                            // "Import", even one whose import failed.
                            Switchboard_BLL myswitchboard = new Switchboard_BLL();

                            bool returnvalue_switchboard =
                            myswitchboard.SaveOrUpdateOne(
                            "Import",
                            13,
                            DateTime.Now.Ticks.ToString(),
                            "Elec",
                            fillObj.FileName,
                            ""
                            );
                        }
                        // The count shown is the number of list entries, failed ones included.
                        if (PublicVars.gbVerbose)
                        {
                            var UserNotification = new UserNotificationForm();
                            UserNotification.UpdateRecordImportCount(fillObjs.Count.ToString());
                            UserNotification.ShowImportRowsCount();
                        }
                    }
                    break;
                // Same steps as "Elec", but with the mechanical list file and "Pid" as the
                // recorded category.
                case "Pid":

                    if (PublicVars.gbVerbose)
                    {
                        var UserNotification = new UserNotificationForm();
                        UserNotification.SetUserNotificationText("Importing Mechanical Drawings...");
                        UserNotification.Show();
                    }

                    fillObjs = RippleImportDrawingOperations(ApplicationPreferences.api.ConfigLocalUserCustomMechanicalDrawingExcelList.MechanicalExcelDrawingFileName, PublicVars.gbVerbose);


                    if (fillObjs != null)
                    {

                        foreach (RippleOpReturnValue fillObj in fillObjs)
                        {
                            try
                            {
                                ApplicationPreferences.UpdatePermanentPaths();
                                Action myAction = new Action(ApplicationPreferences.PermanentApplicationDirPath);


                                bool successful_import = false;
                                if (myAction.ConvertOldEntities(fillObj.FileName) == true)
                                {
                                    successful_import = myAction.ImportVdmFile(fillObj.FileName, ref myAction, true);
                                }


                                if (successful_import == true)
                                {
                                    myAction.FillEntityControl();
                                    Table myTable = myAction.Document.Model.GetTable(Path.GetFileNameWithoutExtension(fillObj.FileName));

                                    myTable.Load();
                                    myTable.SaveVDFLight(fillObj.FileName, 0, 11);
                                }
                                else
                                {
                                    Exception exception = new Exception(fillObj.FileName);
                                    Log.RecordException(exception, "Import", true);
                                }
                            }
                            catch (Exception e)
                            {
                                Log.RecordException(e, "Import", true);
                            }
                            Switchboard_BLL myswitchboard = new Switchboard_BLL();

                            bool returnvalue_switchboard =
                        myswitchboard.SaveOrUpdateOne(
                        "Import",
                        13,
                        DateTime.Now.Ticks.ToString(),
                        "Pid",
                        fillObj.FileName,
                        ""
                        );
                        }
                        if (PublicVars.gbVerbose)
                        {
                            var UserNotification = new UserNotificationForm();
                            UserNotification.UpdateRecordImportCount(fillObjs.Count.ToString());
                            UserNotification.ShowImportRowsCount();
                        }
                    }
                    break;
            }
        }

        public void DoRefresh()
        {

        }

        void INeedsRefresh.NeedsRefresh()
        {

        }
        #endregion //Methods

    }
}
