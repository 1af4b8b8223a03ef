using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using AldaVio.Forms.SubForms;
using VectorDraw.Professional.MemoryManagement;
using VectorDraw.Professional.PrdDataView;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using AldaVio.Permissions.DAL;
using AldaVio.Common.Objects;
namespace AldaVio.Forms
{
    public partial class frmPermissionsGrid : GridFormBase
    {
        public frmPermissionsGrid(Workspace ws)
        {

            // Set first, because the permission load below reads the user from this workspace.
            this.m_WS = ws;

            this.m_Authorized_objects = new AldaVio.Permissions.DAL.PermissionsCollection();
            m_Authorized_objects.FetchAllAsLanguage(0, Workspace.theCurrentDatabaseLanguage);
            // The collection is filled before the grid is bound to it, so the grid sees the full
            // list when it is first shown.
            this.m_WS.theUser.InitializePermissionsGridfromDatabase(m_Authorized_objects);

            InitializeComponent();

            this.Init_ribbon_in_form();
            this.Init_menu_shortcuts();

            Gridcontrol1.DataSource = m_Authorized_objects;
            // Columns are built from the bound collection, so this must follow the DataSource
            // assignment.
            this.GridView1.PopulateColumns();
            this.GridView1.AddNewRow();
            this.GridView1.ViewCaptionHeight = 1;
        }

        #region Help
        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent)
        {
            Help.ShowHelp(this, AldaVio.Common.Objects.HelpManager.HelpFile, AldaVio.Common.Objects.HelpManager.PrefHelp("pref_permissionstructurearticle"));
            // Marking the request handled stops it from passing on to the parent control.
            hevent.Handled = true;
        }
        #endregion

        void Form_Activated(object sender, System.EventArgs e)
        {
        }

        private void Form_Load()
        {
            InitForm();
        }
    }
}
