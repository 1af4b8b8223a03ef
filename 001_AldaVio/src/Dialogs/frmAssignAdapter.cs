using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Serialize;
using AldaVio_Comm;
using AldaVio.FormPersistence.Configuration;
using AldaVio.ES.Web.Common.LinqCollections;
using AldaVio.ES.Web.Common.DataObjects;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Web.Common.Collections;
using AldaVio_AppGeneral;

namespace AldaVio.Dialogs
{
    public partial class frmAssignAdapter : DevExpress.XtraEditors.XtraForm
    {
        private Workspace _workspace;

        public frmAssignAdapter(Workspace ws)

        {
            // The workspace is stored before InitializeComponent, but it is only used in OnLoad,
            // once the controls exist.
            this._workspace = ws;
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // With no workspace, every list stays empty and nothing is preselected.
            if (this._workspace != null)
            {
                //Get ALL Connector Catalogue
                LkCatalogConnectorDatalist objConnAll = new LkCatalogConnectorDatalist();
                LkCatalogConnectorCollection colConnAll = objConnAll.GetLkCatalogConnectorAll();
                //Equipment List for parent
                this._workspace.DevicesVisualManager.FillWorkspaceDevicesCollection();
                // TheManufacturer reads cmbparent's selection, and cmbparent is only cleared and
                // filled further down.
                List<ElementManager.WorkspaceDevice> iDevices = this.TheManufacturer == "custom"
                    ? this._workspace.DevicesVisualManager.CustomDevices
                    : this._workspace.DevicesVisualManager.AllDevices;

                //Polarity
                this.cmbpltype.Properties.Items.Clear();


                // ELement type,connector, included into feed, parent
                this.cmbconnector.Properties.Items.Clear();
                this.cmbparent.Properties.Items.Clear();
                this.cmbelementtype.Properties.Items.Clear();

                // Every branch offers both element types. Only the preselected one and the
                // connector list differ by signal type.
                if (TheSignalType == "analog")
                {
                    cmbelementtype.Properties.Items.Add("binary");
                    cmbelementtype.Properties.Items.Add("analog");
                    this.cmbelementtype.SelectedIndex = cmbelementtype.Properties.Items.IndexOf("analog");

                    foreach (LkCatalogConnector subconn in colConnAll)
                    {
                        // Analog inputs offer signal, analog, feed and custom connectors. The
                        // binary branch uses the same set with binary in place of analog.
                        if (subconn.TypeConn == "signal" || subconn.TypeConn == "analog" || subconn.TypeConn == "feed" || subconn.TypeConn == "custom")
                        {
                            this.cmbconnector.Properties.Items.Add(subconn.ConnectorName);
                        }
                    }
                    // IndexOf returns -1 when "70-Analog" is not among the filtered catalog names,
                    // and that leaves the connector unselected.
                    cmbconnector.SelectedIndex = cmbconnector.Properties.Items.IndexOf("70-Analog");

                }
                else if (TheSignalType == "binary")
                {
                    cmbelementtype.Properties.Items.Add("binary");
                    cmbelementtype.Properties.Items.Add("analog");
                    this.cmbelementtype.SelectedIndex = cmbelementtype.Properties.Items.IndexOf("binary");

                    foreach (LkCatalogConnector subconn in colConnAll)
                    {
                        if (subconn.TypeConn == "signal" || subconn.TypeConn == "binary" || subconn.TypeConn == "feed" || subconn.TypeConn == "custom")
                        {
                            this.cmbconnector.Properties.Items.Add(subconn.ConnectorName);
                        }
                    }
                    cmbconnector.SelectedIndex = cmbconnector.Properties.Items.IndexOf("1-Binary");
                }
                else if (TheSignalType == "feed")
                {
                    cmbelementtype.Properties.Items.Add("binary");
                    cmbelementtype.Properties.Items.Add("analog");

                    // Feed connectors come from this fixed list, not from the catalog, so a new
                    // feed connector must be added here.
                    this.cmbconnector.Properties.Items.Add("Sub-D_9");
                    this.cmbconnector.Properties.Items.Add("Sub-D_15");
                    this.cmbconnector.Properties.Items.Add("Sub-D_25");
                    this.cmbconnector.Properties.Items.Add("Sub-D_37");
                    this.cmbconnector.Properties.Items.Add("Sub-D_9F");
                    this.cmbconnector.Properties.Items.Add("Sub-D_9M");
                    this.cmbconnector.Properties.Items.Add("Sub-D_15F");
                    this.cmbconnector.Properties.Items.Add("Sub-D_15M");
                    this.cmbconnector.Properties.Items.Add("Sub-D_25F");
                    this.cmbconnector.Properties.Items.Add("Sub-D_25M");
                    this.cmbconnector.Properties.Items.Add("Sub-D_37F");
                    this.cmbconnector.Properties.Items.Add("Sub-D_37M");
                    this.cmbconnector.Properties.Items.Add("IEC");
                    this.cmbconnector.Properties.Items.Add("IEC_F");
                    this.cmbconnector.Properties.Items.Add("IEC_M");
                    this.cmbconnector.Properties.Items.Add("SubminHD_15F");
                    this.cmbconnector.Properties.Items.Add("SubminHD_15M");
                    this.cmbconnector.Properties.Items.Add("SubminHD_44F");
                    this.cmbconnector.Properties.Items.Add("SubminHD_44M");
                    this.cmbconnector.Properties.Items.Add("RJ45_8F");
                    this.cmbconnector.Properties.Items.Add("RJ45_8M");
                    this.cmbconnector.Properties.Items.Add("RJ45_8L");

                    this.cmbconnector.SelectedIndex = cmbconnector.Properties.Items.IndexOf("Sub-D_9");
                    // Feed defaults to the analog element type.
                    this.cmbelementtype.SelectedIndex = cmbelementtype.Properties.Items.IndexOf("analog");
                }
                else
                {
                    //Get all connector catalog also ground, 24vdc
                    LkCatalogConnectorDatalist objConn = new LkCatalogConnectorDatalist();
                    // This uses the filtered catalog, unlike the other branches, and then drops
                    // ground, feed and the 24VDC connector.
                    LkCatalogConnectorCollection colConn = objConn.GetLkCatalogConnectorFilter();
                    //Connector
                    foreach (LkCatalogConnector subconn in colConn)
                    {
                        //Ground, 24VDC etc are part of "Signal" type, lets exclude that,also exclude feed
                        if (subconn.TypeConn != "ground" && subconn.ConnectorName != "24VDC" && subconn.TypeConn !=
                            "feed")
                            this.cmbconnector.Properties.Items.Add(subconn.ConnectorName);
                    }

                    this.cmbelementtype.Properties.Items.Add("binary");
                    this.cmbelementtype.Properties.Items.Add("analog");
                    this.cmbelementtype.SelectedIndex =
                        cmbelementtype.Properties.Items.IndexOf("binary");
                    this.cmbconnector.SelectedIndex = cmbconnector.Properties.Items.IndexOf("1-Binary");


                }



                //add general path
                iDevices.Add(new ElementManager.WorkspaceDevice("General", this._workspace.DevicesVisualManager.TheGeneralPath));

                // Each entry is a WorkspaceDevice, including the "General" one added above.
                // TheEquipment and TheManufacturer depend on that type.
                this.cmbparent.Properties.Items.AddRange(iDevices);

                DevicesCategoryCollection collGetLockcDeviceCat = new DevicesCategoryCollection();
                DevicesCategoryQuery DevQQuery1 = new DevicesCategoryQuery("Q2");
                // Leaves out the "Entire Library", empty and "Modified" categories, then sorts the
                // rest by their display order.
                DevQQuery1.Where(DevQQuery1.DisplayName != "Entire Library");
                DevQQuery1.Where(DevQQuery1.DisplayName != "");
                DevQQuery1.Where(DevQQuery1.DisplayName != "Modified");
                DevQQuery1.OrderBy(DevQQuery1.DislpayOrder, esOrderByDirection.Ascending);
                collGetLockcDeviceCat.Load(DevQQuery1);

                this.cmbUsedAs.Properties.Items.Clear();
                foreach (DevicesCategory subCat in collGetLockcDeviceCat)
                {
                    this.cmbUsedAs.Properties.Items.Add(subCat.DisplayName);
                }
                // "apnded" is always added last and is the default. The connector handler falls
                // back to it for ordinary connectors.
                this.cmbUsedAs.Properties.Items.Add("apnded");
                cmbUsedAs.SelectedIndex = cmbUsedAs.Properties.Items.IndexOf("apnded");

                // Inclusion in the feed equipment list is forced on and cannot be changed here,
                // which matches EnableAddToEquipmentList always returning true.
                this.chkIncludeinfeedEquiplist.Checked = true;
                this.chkIncludeinfeedEquiplist.ReadOnly = true;

                // This final connector choice runs after cmbUsedAs has been filled, so the
                // SelectedIndexChanged handler can map the connector to a matching "Used as"
                // entry. Moving it above the category load would leave nothing to select.
                if (this.TheConnector == "Unnamed" && this.TheSignalType == "analog")
                {
                    this.cmbconnector.SelectedIndex = this.cmbconnector.Properties.Items.IndexOf("M12_A_5PM");
                }
                else if (this.TheConnector == "Unnamed" && this.TheSignalType == "binary")
                {
                    this.cmbconnector.SelectedIndex = this.cmbconnector.Properties.Items.IndexOf("M12_A_4PM");
                }
                else
                {
                    // This overrides the default connector picked in the signal-type branch above.
                    // If TheConnector is not in the list, IndexOf gives -1 and the selection is
                    // cleared.
                    this.cmbconnector.SelectedIndex = this.cmbconnector.Properties.Items.IndexOf(this.TheConnector);
                }
            }
        }

        public string TheConnector { get; set; }

        public string TheSignalType { get; set; }

        public string TheManufacturer
        {
            get
            {

                // Returns null when no parent device is selected.
                if (this.cmbparent.SelectedItem is ElementManager.WorkspaceDevice objItem)
                {
                    return objItem.DevicesVisualManager;
                }

                return null;

            }
        }

        public string TheEquipment
        {
            get
            {
                // Returns null when no parent device is selected, so callers must handle a missing
                // parent.
                if (this.cmbparent.SelectedItem is ElementManager.WorkspaceDevice objItem)
                {

                    return objItem.DeviceName;
                }

                return null;
            }
        }

        public string TheSysNameForEquuipmentList { get; set; }

        public bool EnableAddToEquipmentList
        {
            get
            { return true; }
        }

        private void cmbpltype_SelectedIndexChanged(object a, EventArgs b)
        {
        }

        private void cmbelementtype_SelectedIndexChanged(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Maps the chosen connector to a "Used as" category. Any name not listed in the first test
        /// falls back to "apnded". Ground-type names give "Ground", the +24VDC variants give "24
        /// VDC", Rc, Gn and RcGn give "Safety line", and the 0POINT names give "0 POINT".
        /// </summary>
        private void cmbconnector_SelectedIndexChanged(object a, EventArgs b)
        {
            // This test must name exactly the connectors handled by the branches below. If a name
            // is added to a branch but not here, it is caught first and mapped to "apnded".
            if ((this.cmbconnector.Text != "GND" &&
                this.cmbconnector.Text != "M12_GND" &&
                this.cmbconnector.Text != "2-Power.3" &&
                this.cmbconnector.Text != "D15_GND" &&
                this.cmbconnector.Text != "24VDC" &&
                this.cmbconnector.Text != "48VDC" &&
                this.cmbconnector.Text != "RcGn" &&
                this.cmbconnector.Text != "Rc" &&
                this.cmbconnector.Text != "Gn" &&
                this.cmbconnector.Text != "9-GND") &&
                this.cmbconnector.Text != "0POINT" &&
                this.cmbconnector.Text != "61-+24VDC" &&
                this.cmbconnector.Text != "11-+24VDC" &&
                this.cmbconnector.Text != "63-+24VDC" &&
                this.cmbconnector.Text != "7-+24VDC" &&
                this.cmbconnector.Text != "59-+24VDC" &&
                this.cmbconnector.Text != "9-+24VDC" &&
                this.cmbconnector.Text != "100-+24VDC" &&
                this.cmbconnector.Text != "12-+24VDC" &&
                this.cmbconnector.Text != "201-0POINT"
                )
            {
                this.cmbUsedAs.SelectedItem = "apnded";
            }
            else if (this.cmbconnector.Text == "GND")
            {
                this.cmbUsedAs.SelectedItem = "Ground";
            }
            else if (this.cmbconnector.Text == "M12_GND")
            {
                this.cmbUsedAs.SelectedItem = "Ground";
            }
            else if (this.cmbconnector.Text == "2-Power.3")
            {
                this.cmbUsedAs.SelectedItem = "Ground";
            }
            else if (this.cmbconnector.Text == "D15_GND")
            {
                this.cmbUsedAs.SelectedItem = "Ground";
            }
            else if (this.cmbconnector.Text == "24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "48VDC")
            {
                this.cmbUsedAs.SelectedItem = "48 VDC";
            }
            else if (this.cmbconnector.Text == "RcGn")
            {
                this.cmbUsedAs.SelectedItem = "Safety line";
            }
            else if (this.cmbconnector.Text == "Rc")
            {
                this.cmbUsedAs.SelectedItem = "Safety line";
            }
            else if (this.cmbconnector.Text == "Gn")
            {
                this.cmbUsedAs.SelectedItem = "Safety line";
            }
            else if (this.cmbconnector.Text == "9-GND")
            {
                this.cmbUsedAs.SelectedItem = "Ground";
            }
            else if (this.cmbconnector.Text == "0POINT")
            {
                this.cmbUsedAs.SelectedItem = "0 POINT";
            }
            else if (this.cmbconnector.Text == "61-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "11-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "63-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "7-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "59-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }

            else if (this.cmbconnector.Text == "9-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "100-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "12-+24VDC")
            {
                this.cmbUsedAs.SelectedItem = "24 VDC";
            }
            else if (this.cmbconnector.Text == "201-0POINT")
            {
                this.cmbUsedAs.SelectedItem = "0 POINT";
            }

        }

        private void cmbparent_SelectedIndexChanged(object a, EventArgs b)
        {

        }

        private void chkIncludeinfeedEquiplist_CheckedChanged(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Disposes the designer container holding the form's components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
