using System; 
using System.Windows.Forms; 
namespace AldaVio.Dialogs { 
public class frmInputOption : DevExpress.XtraEditors.XtraForm {
private string[] items;
private MessageBoxButtons buttons;
private System.ComponentModel.IContainer components;
private DevExpress.XtraLayout.LayoutControl layoutControl1;
private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
private DevExpress.XtraEditors.SimpleButton simpleButton1;
private DevExpress.XtraEditors.SimpleButton simpleButton2;
private DevExpress.XtraEditors.SimpleButton simpleButton3;
private DevExpress.XtraLayout.SimpleLabelItem lblMessage;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
private DevExpress.XtraEditors.RadioGroup radioGroup1;
private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
public frmInputOption() {}
public frmInputOption(string message) {}
public frmInputOption(string message, string caption) {}
public frmInputOption(string message, string caption, MessageBoxButtons buttons, MessageBoxOptions options, string[] items) {}
protected override void OnLoad(EventArgs e) {}
public DialogResult ShowDialog(string message, string caption, MessageBoxButtons buttons, string[] items) { return DialogResult.OK; }
public string Caption { get; set; }
public string Message { get; set; }
public int SelectedItemStringsIndex { get; set; }
public string[] ItemStrings { get; set; }
public void InitializeItems() {}
public MessageBoxButtons MessageBoxButtons { get; set; }
protected override void Dispose(bool disposing) {
if (disposing && (components != null)) {
components.Dispose();
}
base.Dispose(disposing);
}
}}
