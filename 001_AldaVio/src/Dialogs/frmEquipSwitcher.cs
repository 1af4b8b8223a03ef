/*
 * Lets the user pick a stored equipment item from the global database and switch the drawing's
 * equipment to it, previewing that item's inputs and outputs in two grids. The constructor fills
 * one combo with systems from the project-file database and another with all global equipment, and
 * gives each of the three binding sources one blank row. The confirming button commits pending
 * grid edits, copies the chosen equipment's input and output rows into fresh collections, binds
 * them to the grids and then posts a SwitchEquipment command that receives this form. Clearing the
 * equipment combo, the add button and UpdateButtons all keep each binding source at one row or
 * more.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using AldaVio.HelperClasses;
using DevExpress.XtraEditors;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraEditors.Repository;

namespace AldaVio.Dialogs
{
    public partial class frmEquipSwitcher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the two connection names (project file and global) and the drawing form in
        /// focus, where the switch command is posted.
        /// </summary>
        Workspace ws;
        
        private InputsSelectorCollection inSelectorCollection;
        public InputsSelectorCollection InsCol
        {
            get { return inSelectorCollection; }
            set { inSelectorCollection = value; }
        }

        private OutputsSelectorCollection outSelectorCollection;
        public OutputsSelectorCollection OutsCol
        {
            get { return outSelectorCollection; }
            set { outSelectorCollection = value; }
        }

        private ProjectFile.DAL.Systems systemInDrawing;
        private GlobalDataAccess.Equipment equipmentInDrawing;
        private GlobalDataAccess.InputsCollection displayedInputs;
        private GlobalDataAccess.OutputsCollection displayedOutputs;

        public frmEquipSwitcher(Workspace ws)
        {
            InitializeComponent();

            this.ws = ws;

            // Make it unresizable
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;


            // The frmEquipSwitcher uses the equipment from the Global
            // Equipment table of the database. The user selects one already stored equipment
            // or creates a new one.

            gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView2_CustomColumnDisplayText);

            comboBoxEdit2.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(comboBoxEdit2_CustomDisplayText);


            // One blank row per source gives the bound editors and grids a current item before any
            // equipment is chosen.
            equipmentBindingSource.AddNew();
            inputsBindingSource.AddNew();
            outputsBindingSource.AddNew();
            

            System.ComponentModel.BindingList<ProjectFile.DAL.Syste> l_cbe = new System.ComponentModel.BindingList<ProjectFile.DAL.Syste>();

            ProjectFile.DAL.Systems tmpSys = new ProjectFile.DAL.Systems();
            // Systems come from the project-file connection, while equipment and terminals below
            // come from the global connection.
            tmpSys.es.Connection.Name = ws.ProjectFileConnectionName;
            tmpSys.LoadAll();
            
            foreach (ProjectFile.DAL.Syste st in tmpSys)
            {
                l_cbe.Add(st);
            }

            this.comboBoxEdit1.Properties.Items.AddRange(l_cbe);

            this.comboBoxEdit1.Properties.DropDownRows = 6; 
            this.comboBoxEdit1.Properties.ValidateOnEnterKey = true;

            
            System.ComponentModel.BindingList<GlobalDataAccess.Equipment> l_cbe2 = new System.ComponentModel.BindingList<GlobalDataAccess.Equipment>();

            GlobalDataAccess.Equipments tmpEquip = new Equipments();
            tmpEquip.es.Connection.Name = ws.GlobalConnectionName;
            // Sorting by Description makes the equipment combo list items alphabetically.
            tmpEquip.Query.OrderBy(tmpEquip.Query.Description, esOrderByDirection.Ascending);
            tmpEquip.LoadAll();

            foreach (GlobalDataAccess.Equipment eq in tmpEquip)
            {
                l_cbe2.Add(eq);
            }

            this.comboBoxEdit2.Properties.Items.AddRange(l_cbe2);

            this.comboBoxEdit2.Properties.DropDownRows = 6;
            this.comboBoxEdit2.Properties.ValidateOnEnterKey = true;

            // The three AddNew calls above have already given each source a row, so this normally
            // adds nothing here; it only enforces the one-row minimum.
            UpdateButtons();

        }

        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            base.OnHelpButtonClicked(e);
            // The title-bar help button and F1 (OnHelpRequested below) both open the same help
            // topic.
            Help.ShowHelp(this, CommonStuffs.frmEquipSwitcher_htm);
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            base.OnHelpRequested(hevent);
            Help.ShowHelp(this, CommonStuffs.frmEquipSwitcher_htm);
        }

        #region Fills Up the Grid and Combo Displays
                
        /// <summary>
        /// Cell text that parses as an integer is treated as a Terminal primary key and replaced by
        /// that terminal's name; for example "12" loads terminal 12 and shows its Name. Text that
        /// is not an integer, or an ID with no matching terminal, is shown unchanged. Each cell
        /// shown triggers its own database lookup.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string tmp = e.DisplayText as string;
            int terminalId;

            if (tmp != null && int.TryParse(tmp, out terminalId))
            {
                GlobalDataAccess.Terminal tr = new GlobalDataAccess.Terminal();
                tr.es.Connection.Name = ws.GlobalConnectionName;

                if (tr.LoadByPrimaryKey(terminalId))
                {
                    e.DisplayText = tr.Name;
                }
                tr = null;
            }

            tmp = null;
        }

        /// <summary>
        /// Same terminal-ID-to-name lookup as gridView1_CustomColumnDisplayText, applied to the
        /// second grid.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string tmp = e.DisplayText as string;
            int terminalId;

            if (tmp != null && int.TryParse(tmp, out terminalId))
            {
                GlobalDataAccess.Terminal tr = new GlobalDataAccess.Terminal();
                tr.es.Connection.Name = ws.GlobalConnectionName;

                if (tr.LoadByPrimaryKey(terminalId))
                {
                    e.DisplayText = tr.Name;
                }
                tr = null;
            }

            tmp = null;
        }


        /// <summary>
        /// An empty display text means the equipment selection was cleared, so the equipment,
        /// inputs and outputs views are reset.
        /// </summary>
        private void comboBoxEdit2_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.DisplayText.ToString() == "")
            {
                // Each source is emptied and then given one new blank row, keeping the one-row
                // minimum the rest of the form relies on.
                this.equipmentBindingSource.Clear();
                this.equipmentBindingSource.AddNew();

                this.inputsBindingSource.Clear();
                this.inputsBindingSource.AddNew();

                this.outputsBindingSource.Clear();
                this.outputsBindingSource.AddNew();
            }
        }

        #endregion


        public ProjectFile.DAL.Systems SystemInDrawing
        {
            get { return systemInDrawing; }
            set { systemInDrawing = value; }
        }

        public GlobalDataAccess.Equipment EquipmentInDrawing
        {
            get { return equipmentInDrawing; }
            set { equipmentInDrawing = value; }
        }

        public GlobalDataAccess.InputsCollection DisplayedInputs
        {
            get { return displayedInputs; }
            set { displayedInputs = value; }
        }

        public GlobalDataAccess.OutputsCollection DisplayedOutputs
        {
            get { return displayedOutputs; }
            set { displayedOutputs = value; }
        }

        
        /// <summary>
        /// Returns a freshly loaded copy of the equipment chosen in comboBoxEdit2, or null when the
        /// combo value is unchanged or no row with that ID exists.
        /// </summary>
        public GlobalDataAccess.Equipment SelectedEquipment
        {
            get
            {
                // equip in the drawing is stored already
                if (comboBoxEdit2.EditValue != comboBoxEdit2.OldEditValue)
                {
                    GlobalDataAccess.Equipment equip = new GlobalDataAccess.Equipment(); 
                         equip.es.Connection.Name = ws.GlobalConnectionName;

                    // The item is re-read from the global database by its EquipmentID (converted
                    // to int) instead of returning the combo item itself.
                    bool load = equip.LoadByPrimaryKey(Convert.ToInt32(((GlobalDataAccess.Equipment)comboBoxEdit2.EditValue).EquipmentID));

                    if (load)
                    {
                        return equip;
                    }
                    else
                    {
                        return null;
                    }                        
                }
                // we have a new one
                else
                {
                    return null;
                }
            }
        }

        #region Comob Box and Buttons

        /// <summary>
        /// Appends another blank row to each source and, unless the system combo has focus, clears
        /// the equipment selection, which fires the reset in comboBoxEdit2_CustomDisplayText.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            equipmentBindingSource.AddNew();
            inputsBindingSource.AddNew();
            outputsBindingSource.AddNew();

            if (!comboBoxEdit1.IsFocused)
            {
                comboBoxEdit2.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Applies the equipment chosen in comboBoxEdit2: loads its inputs and outputs, shows
        /// detached copies in the grids, then asks the drawing to switch equipment.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {

            // Detect if one of the grid editors is in edit mode.
            if (this.gridView1.IsEditing)
            {
                // Closing the editor and updating the row pushes a half-typed cell value into the
                // data before the grid sources are replaced below; without this the value in the
                // active cell would be lost.
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();
            }

            if (this.gridView2.IsEditing)
            {
                this.gridView2.CloseEditor();
                this.gridView2.UpdateCurrentRow();
            }

            // The system chosen in comboBoxEdit1 is appended to the equipment binding source.
            equipmentBindingSource.Add(comboBoxEdit1.EditValue);

            Inputs tmpIns = new Inputs();

            tmpIns.es.Connection.Name = ws.GlobalConnectionName;
            // Only the input rows whose Equipment column matches the selected equipment's ID are
            // loaded.
            tmpIns.Query.Where(tmpIns.Query.Equipment == ((GlobalDataAccess.Equipment)comboBoxEdit2.EditValue).EquipmentID);                 
            
            tmpIns.LoadAll();

            // The copies go into a new collection, so the loaded rows in tmpIns are never changed.
            Inputs inputs = new Inputs();

                foreach (Input c in tmpIns)
                {
                    // This repeats the query's filter, so with the WHERE clause applied every
                    // loaded row passes it.
                    if (c.Equipment == Convert.ToInt32(((GlobalDataAccess.Equipment)comboBoxEdit2.EditValue).EquipmentID))
                    {
                        Input input = inputs.AddNew();

                        input.Termno = c.Termno;
                        input.VacantId = c.VacantId;
                        input.CoreId = c.CoreId;
                        input.GroupType = c.GroupType;
                        input.GroupTypeName = c.GroupTypeName;
                        input.GroupNo = c.GroupNo;
                        input.Mode2 = c.Mode2;
                        input.Mode2Name = c.Mode2Name;
                        input.Source = c.Source;
                        input.SourceName = c.SourceName;
                        input.Inputchg = c.Inputchg;
                        input.Outputchg = c.Outputchg;
                        input.Byref = c.Byref;
                        input.Cables = c.Cables;
                        input.CableTerminals = c.CableTerminals;
                        input.Critical = c.Critical;
                        // Equipment is set to 0 on the copy instead of being copied, so the new
                        // row is not linked to the source equipment's ID; every other field listed
                        // is copied as is.
                        input.Equipment = 0;
                        input.FromUnitCode = c.FromUnitCode;
                        input.FromPort = c.FromPort;
                        input.FromWire = c.FromWire;
                        input.FromOutputChg = c.FromOutputChg;
                        input.FromOutputType = c.FromOutputType;
                        input.Fuse1 = c.Fuse1;
                        input.Fuse2 = c.Fuse2;
                        input.FuseAmp1 = c.FuseAmp1;
                        input.FuseAmp2 = c.FuseAmp2;
                        input.SelfWiring = c.SelfWiring;
                    }
                   
                }

            // Replacing the DataSource swaps the grid's contents from the blank placeholder row to
            // the copied inputs; with no matching inputs the grid shows an empty collection.
            inputsBindingSource.DataSource = inputs;

            // Outputs are handled the same way as inputs, except that they carry the To*
            // connection fields where inputs carry From* ones.
            Outputs tmpOut = new Outputs();

            tmpOut.es.Connection.Name = ws.GlobalConnectionName;
            tmpOut.Query.Where(tmpOut.Query.Equipment == ((GlobalDataAccess.Equipment)comboBoxEdit2.EditValue).EquipmentID);
            tmpOut.LoadAll();

            Outputs outputs = new Outputs();

                foreach (Output d in tmpOut)
                {
                    if (d.Equipment == Convert.ToInt32(((GlobalDataAccess.Equipment)comboBoxEdit2.EditValue).EquipmentID))
                    {
                        Output output = outputs.AddNew();

                        output.Termno = d.Termno;
                        output.VacantId = d.VacantId;
                        output.CoreId = d.CoreId;
                        output.GroupType = d.GroupType;
                        output.GroupTypeName = d.GroupTypeName;
                        output.GroupNo = d.GroupNo;
                        output.Mode2 = d.Mode2;
                        output.Mode2Name = d.Mode2Name;
                        output.Source = d.Source;
                        output.SourceName = d.SourceName;
                        output.Inputchg = d.Inputchg;
                        output.Outputchg = d.Outputchg;
                        output.Byref = d.Byref;
                        output.Cables = d.Cables;
                        output.CableTerminals = d.CableTerminals;
                        output.Critical = d.Critical;
                        // As with inputs, the copy is not tied to the source equipment's ID.
                        output.Equipment = 0;
                        output.ToUnitCode = d.ToUnitCode;
                        output.ToPort = d.ToPort;
                        output.ToWire = d.ToWire;
                        output.ToInputChg = d.ToInputChg;
                        output.ToInputMode = d.ToInputMode;
                        output.Fuse1 = d.Fuse1;
                        output.Fuse2 = d.Fuse2;
                        output.FuseAmp1 = d.FuseAmp1;
                        output.FuseAmp2 = d.FuseAmp2;
                        output.SelfWiring = d.SelfWiring;
                    }
                   
                }

            outputsBindingSource.DataSource = outputs;
           

            // The command is given to the command manager of the drawing in focus and receives
            // this form, which gives it access to the form's public properties such as
            // SelectedEquipment and the bound collections.
            ws.DrawingFormInFocus.cmdFormManager.InternalPost(
                       new SwitchEquipment(ws.DrawingFormInFocus, this));
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Despite its name, this enables or disables nothing; it gives each of the three binding
        /// sources one blank row when that source is empty.
        /// </summary>
        private void UpdateButtons()
        {            
            if (equipmentBindingSource.Count == 0)
            {
                equipmentBindingSource.AddNew();
            }

            if (inputsBindingSource.Count == 0)
            {
                inputsBindingSource.AddNew();
            }

            if (outputsBindingSource.Count == 0)
            {
                outputsBindingSource.AddNew();
            }
        }
        #endregion
	}
}
