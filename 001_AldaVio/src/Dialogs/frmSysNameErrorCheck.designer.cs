using System;
using System.ComponentModel;
using DevExpress.Utils;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using AldaVio.DrawingForm;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.PrdDataClasses;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AttributeUtilities;
using QWhale.Common;
using AldaVio.Prompts;
using VectorDraw.Professional.vdColors;
using VectorDraw.Generics;
using EntitySpaces.Core;
using VectorDraw.Geometry;
using AldaVio.Helpers;
using System.Security.Policy;
using DevExpress.XtraPrinting;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraGrid.Controls;
using GlobalDAL;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using AldaVio.FormPersistence;
using AldaVio.FormPersistence.Configuration;
using VectorDraw.DataManagement.DataSource;
using System.Data.Odbc;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Shows the errors found by the system name check.
    /// </summary>
    public partial class frmSysNameErrorCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ws"></param>
        public frmSysNameErrorCheck(Workspace ws)
        {
            workspace = ws;

            InitializeComponent();

            System.Diagnostics.Trace.WriteLine(GetType().Name);

            AldaVio.FormPersistence.FormPersistence temp = new AldaVio.FormPersistence.FormPersistence();
            temp.Catalog = workspace.Instance;
            temp.Persistor.XmlVersion = "1.0";

            DelegateAddSaveRestore.AddPersistance(this, temp);
            frm = workspace.GraphicForm;

            frmStayOnTop.SetForm(workspace, this);
        }
        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            base.OnHelpButtonClicked(e);
            // Initiate the help on the control
            System.Windows.Forms.Help.ShowHelp(this, ControlHelpHelper.GetHelpLocationOnrButtonClick(secondaryGridView));
        }

        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
            base.OnHelpRequested(hevent);
            // Initiate the help on the control
            System.Windows.Forms.Help.ShowHelp(this, ControlHelpHelper.GetHelpLocationOnHelpRequested());
        }

        /// <summary>
        /// Binds the error list and prepares the grid columns.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            base.OnLoad(e);

            this.errorBindingSource.DataSource = workspace.ErrorDB;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in secondaryGridView.Columns)
            {
                col.OptionsFilter.AllowAutoFilter = true;
                col.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceHeader.Options.UseTextOptions = true;
                col.Width = 125;
                col.Visible = true;
                col.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;

            }
            if (this.errorBindingSource.Count == 0 && MessageBox.Show("There aren't any errors!", "Errors", MessageBoxButtons.OK) == DialogResult.OK)
            {
                return;
            }

        }

        /// <summary>
        /// Property of the form
        /// </summary>
        public AldaVio.DrawingForm.frmDraw TheForm
        {
            get { return frm; }
            set { frm = value; }
        }

        /// <summary>
        /// Handles the Click event of the btnZoom control.
        /// Zooms the drawing to the selected error.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            if (gridView.GetSelectedRows().Length == 0)
                return;

            DataRow dr = gridView.GetDataRow(gridView.GetSelectedRows()[0]);
            String temp = dr["ID"].ToString();

            ZoomAction cmd = new ZoomAction();
            workspace.DwgView.Command = cmd;
            cmd.executeCommand(temp);


        }

        /// <summary>
        /// Handles the Click event of the btnConnect control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (gridView.GetSelectedRows().Length == 0)
                return;

            DataRow dr = gridView.GetDataRow(gridView.GetSelectedRows()[0]);
            String assemblyName = dr["Assembly"].ToString();
            String subassemblyName = dr["SubAssembly"].ToString();
            String wireName = dr["WireName"].ToString();

            if (dr != null)
            {
                if (MessageBox.Show("Do you want automatically to connect wires with same names!", "Question!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    QWhaleApi.Prompt("Assembly = '" + assemblyName.Replace("'", "''") + "' And SubAssembly = '" + subassemblyName.Replace("'", "''") + "' And WireName = '" + wireName.Replace("'", "''") + "'");
                }
            }

        }

        /// <summary>
        /// Handles the ButtonPressed event of the grid's button column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Enables or disables connector creation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDisableConnectors_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisableConnectors.Checked == true)
            {
                workspace.df.disableConnectors = true;
            }
            else
            {
                workspace.df.disableConnectors = false;
            }
        }
        /// <summary>
        /// Handles the CellValueChanging event of the gridView control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CellValueChanging(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the KeyDown event of the gridView control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_KeyDown(object sender, EventArgs e)
        {

        }

        private Workspace workspace;
        private AldaVio.DrawingForm.frmDraw frm;
    }
}
