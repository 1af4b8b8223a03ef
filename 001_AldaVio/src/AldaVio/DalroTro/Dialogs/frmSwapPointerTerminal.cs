using DevExpress.XtraEditors;
using System;

namespace AldaVio.Dialogs
{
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
      if (ws == null)
        return;
      this.Icon = ws.Environment.Icon;
      this.workspace = ws;
      this.cboS.SelectedItem = (object) "";
      this.cboD.SelectedItem = (object) "";
    }

    public string OutGoing
    {
      get { return null; }
      set { }
    }

    public string Pointer_D
    {
      get { return null; }
    }

    public string Pointer_S
    {
      get { return null; }
    }

    private void btnOk_Click(object a, EventArgs b)
    {
    }

    private void btnCancel_Click(object a, EventArgs b)
    {
    }

    private void frmSwapPointerTerminal_Load(object a, EventArgs b)
    {
    }

    protected override void Dispose(bool disposing)
    {
    }

    private void InitializeComponent()
    {
    }

    public enum Modes
    {
      Pointers = 0,
      Terminals = 1,
    }
  }
}
