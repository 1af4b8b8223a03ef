using DevExpress.XtraEditors;
using System;

namespace AldaVio.Dialogs
{
  /// <summary>
  /// Dialog that asks for two items to swap, a source in cboS and a partner in cboD. The caller
  /// reads Pointer_S and Pointer_D after OK.
  /// </summary>
  public class frmSwapPointerTerminal : XtraForm
  {
    public frmSwapPointerTerminal.Modes FormMode;
    private Workspace workspace;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
    private SimpleButton btnCancel;
    private SimpleButton btnOk;
    private DevExpress.XtraLayout.LayoutControlItem btnCancelLayoutControlItem;
    private DevExpress.XtraLayout.LayoutControlItem sourceLayoutControlItem;
    private DevExpress.XtraLayout.LayoutControlItem btnOkLayoutControlItem;
    private DevExpress.XtraLayout.LayoutControlItem spacerLayoutControlItem;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private TextEdit txtInfo;
    private DevExpress.XtraLayout.LayoutControlItem destinationLayoutControlItem;
    public ComboBoxEdit cboS;
    public ComboBoxEdit cboD;
    public DevExpress.XtraLayout.SimpleLabelItem lblDesc;

    public frmSwapPointerTerminal(Workspace ws)
    {
      this.components = (System.ComponentModel.IContainer) null;
      this.InitializeComponent();
      // Without a workspace the form still builds, but it keeps its default icon and leaves both
      // combo boxes untouched.
      if (ws == null)
        return;
      this.Icon = ws.Environment.Icon;
      this.workspace = ws;
      this.cboS.SelectedItem = (object) "";
      this.cboD.SelectedItem = (object) "";
    }

    public string OutGoing
    {
      get { return this.txtInfo.Text; }
      set { this.txtInfo.Text = value; }
    }

    /// <summary>
    /// Returns the editor text rather than the selected item, so typed values come through as well.
    /// </summary>
    public string Pointer_D
    {
      get { return this.cboD.Text; }
    }

    public string Pointer_S
    {
      get { return this.cboS.Text; }
    }

    private void btnOk_Click(object a, EventArgs b)
    {
      // Setting DialogResult closes the form when it is shown modally.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void btnCancel_Click(object a, EventArgs b)
    {
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void frmSwapPointerTerminal_Load(object a, EventArgs b)
    {
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lblDesc = new DevExpress.XtraLayout.SimpleLabelItem();
      this.txtInfo = new TextEdit();
      this.cboS = new ComboBoxEdit();
      this.cboD = new ComboBoxEdit();
      this.btnOk = new SimpleButton();
      this.btnCancel = new SimpleButton();
      this.spacerLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.sourceLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.destinationLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.btnOkLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.btnCancelLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControl1.SuspendLayout();
      this.SuspendLayout();
      this.txtInfo.Name = "txtInfo";
      this.txtInfo.Properties.ReadOnly = true;
      this.cboS.Name = "cboS";
      this.cboD.Name = "cboD";
      this.btnOk.Name = "btnOk";
      this.btnOk.Text = "OK";
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.layoutControl1.Controls.Add(this.txtInfo);
      this.layoutControl1.Controls.Add(this.cboS);
      this.layoutControl1.Controls.Add(this.cboD);
      this.layoutControl1.Controls.Add(this.btnOk);
      this.layoutControl1.Controls.Add(this.btnCancel);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroupRoot;
      this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
      this.layoutControlGroupRoot.TextVisible = false;
      this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.lblDesc, this.spacerLayoutControlItem, this.sourceLayoutControlItem, this.destinationLayoutControlItem,
        this.emptySpaceItem1, this.btnOkLayoutControlItem, this.btnCancelLayoutControlItem });
      this.lblDesc.Name = "lblDesc";
      this.lblDesc.Text = "Zwei Zeiger oder Klemmen tauschen:";
      this.spacerLayoutControlItem.Control = this.txtInfo;
      this.spacerLayoutControlItem.Name = "spacerLayoutControlItem";
      this.spacerLayoutControlItem.TextVisible = false;
      this.sourceLayoutControlItem.Control = this.cboS;
      this.sourceLayoutControlItem.Name = "sourceLayoutControlItem";
      this.sourceLayoutControlItem.Text = "Von:";
      this.destinationLayoutControlItem.Control = this.cboD;
      this.destinationLayoutControlItem.Name = "destinationLayoutControlItem";
      this.destinationLayoutControlItem.Text = "Mit:";
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.btnOkLayoutControlItem.Control = this.btnOk;
      this.btnOkLayoutControlItem.Name = "btnOkLayoutControlItem";
      this.btnOkLayoutControlItem.TextVisible = false;
      this.btnCancelLayoutControlItem.Control = this.btnCancel;
      this.btnCancelLayoutControlItem.Name = "btnCancelLayoutControlItem";
      this.btnCancelLayoutControlItem.TextVisible = false;
      this.AcceptButton = this.btnOk;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(340, 230);
      this.Controls.Add(this.layoutControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSwapPointerTerminal";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Zeiger/Klemmen tauschen";
      this.Load += new EventHandler(this.frmSwapPointerTerminal_Load);
      this.layoutControl1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    public enum Modes
    {
      Pointers = 0,
      Terminals = 1,
    }
  }
}
