using System;
using System.Windows.Forms;
using AldaVio.ES;
using AldaVio.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using AldaVio.HelperClasses;

#pragma warning disable 1591

namespace AldaVio.Forms
{
	public partial class frmProjectOrphanedCables : AldaVio.Forms.GridFormBase, AldaVio.Interfaces.INeedsRefresh
	{
		private Workspace ws_;
		private System.ComponentModel.IContainer components = null;

		public bool IsReadOnly { get { return true; } }

		public frmProjectOrphanedCables(Workspace ws) : base()
		{
			ws_ = ws;
			InitializeComponent();
		}

		protected override void OnHelpRequested(HelpEventArgs hevent)
		{
			Help.ShowHelp(this, UIProject.HelpFile, HelpNavigator.Topic, "");
		}

		private void frmProjectOrphanedCables_Shown(object sender, EventArgs e)
		{
			LoadFromDataTable(GetColumnInfo(), GetSortInfo(), GetGridInfo(), GetSortInfo(), new GridView(), GetStyles());

			// Add buttons.
			ShowButton("Refresh", true, "Refresh the grid with latest info from the drawing.", AldaVio.UI.GetIcon(AldaVio.UI.Parts.EdtCirEnts, "Big", "_16"));
			ShowButton("Select", true, "Edit the selected cables' properties", AldaVio.Properties.Resources.select_icon);
			ShowButton("Delete", true, "Delete the selected orphaned cables", AldaVio.Properties.Resources.delete_icon);
			FinalizeButtons();

			if (!DesignMode)
			{
				this.optionsBehavior.AutoPopulateColumns = true;
				this.gridView1.OptionsBehavior.Editable = false;
				this.gridControl1.DataSource = AldaVio.Orphans.GetOrphansTable(dtorph_.OrphanedCables);
			}

			ToggleGridHints();
		}

		private void gridButton_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			EditorButton b = e.Button;
			if (b != null && Convert.ToString(b.Tag) == "Select")
			{
				UI.LongOp(true);
				ws_.jigView.ConfigUIForJigDialog(this, true);
				try
				{
					if (NumSelectedGridRows() > 0)
						ws_.Do("SelectPOW", this);
					else
						DXMessageBox.Show("You need to select one or more cables before you can edit their properties.", "Edit/View Properties", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				finally
				{
					ws_.jigView.ConfigUIForJigDialog(this, false);
					UI.LongOp(false);
				}
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// frmProjectOrphanedCables
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
			this.ClientSize = new System.Drawing.Size(696, 320);
			this.Name = "frmProjectOrphanedCables";
			this.Text = "Orphaned Cables Found";
			this.Shown += new System.EventHandler(this.frmProjectOrphanedCables_Shown);
			this.repositoryItemGridButtons.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridButton_ButtonClick);
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridControl1.ShowOnlyPredefinedDetails = true;
		}
		#endregion
	}
}
#pragma warning restore 1591
