using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace AldaVio.VDFReplacementDialogs;

public class frmInputString : XtraForm
{
    private IContainer components = null;

    private LayoutControl layoutControl1;

    private LayoutControlGroup layoutControlGroup1;

    private TextEdit txtInput;

    private SimpleButton btnOk;

    private SimpleButton btnCancel;

    private LayoutControlItem layoutControlItemInput;

    private LayoutControlItem layoutControlItemCancel;

    private LayoutControlItem layoutControlItemOk;

    private SimpleLabelItem lblPrompt;

    private EmptySpaceItem emptySpaceItem1;

    private EmptySpaceItem emptySpaceItem2;

    private EmptySpaceItem emptySpaceItem3;

    public frmInputString()
    {
        InitializeComponent();
    }

    public frmInputString(string caption, string prompt, string defaultValue)
    {
        // Must run first, since the setters below write into controls it creates.
        InitializeComponent();
        base.Text = caption;
        lblPrompt.Text = prompt;
        InputText = defaultValue;
    }

    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        // Called after base.OnLoad so the caret starts in the input box.
        txtInput.Select();
    }

    private string InputText
    {
        get
        {
            return txtInput.Text;
        }
        set
        {
            txtInput.Text = value;
            // Selecting the default lets the first keystroke replace it.
            txtInput.SelectAll();
        }
    }

    public string UserValue
    {
        get { return InputText; }
    }

    private void btnOk_Click(object sender, System.EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Returns the entered text when OK is chosen; a cancelled or closed dialog and an empty entry
    /// both yield string.Empty, so callers cannot tell them apart.
    /// </summary>
    public static string Show(string caption, string prompt, string defaultValue)
    {
        using (frmInputString form = new frmInputString(caption, prompt, defaultValue))
        {
            if (form.ShowDialog() != DialogResult.OK)
            {
                return string.Empty;
            }
            // Read inside the using block, before the form and its text box are disposed.
            return form.UserValue;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        layoutControl1 = new LayoutControl();
        layoutControlGroup1 = new LayoutControlGroup();
        txtInput = new TextEdit();
        btnOk = new SimpleButton();
        btnCancel = new SimpleButton();
        layoutControlItemInput = new LayoutControlItem();
        layoutControlItemCancel = new LayoutControlItem();
        layoutControlItemOk = new LayoutControlItem();
        emptySpaceItem1 = new EmptySpaceItem();
        emptySpaceItem2 = new EmptySpaceItem();
        lblPrompt = new SimpleLabelItem();
        emptySpaceItem3 = new EmptySpaceItem();
        ((ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((ISupportInitialize)layoutControlGroup1).BeginInit();
        ((ISupportInitialize)txtInput.Properties).BeginInit();
        ((ISupportInitialize)layoutControlItemInput).BeginInit();
        ((ISupportInitialize)layoutControlItemCancel).BeginInit();
        ((ISupportInitialize)layoutControlItemOk).BeginInit();
        ((ISupportInitialize)emptySpaceItem1).BeginInit();
        ((ISupportInitialize)emptySpaceItem2).BeginInit();
        ((ISupportInitialize)lblPrompt).BeginInit();
        ((ISupportInitialize)emptySpaceItem3).BeginInit();
        SuspendLayout();
        layoutControl1.AllowCustomizationMenu = false;
        layoutControl1.Controls.Add(txtInput);
        layoutControl1.Controls.Add(btnOk);
        layoutControl1.Controls.Add(btnCancel);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.LookAndFeel.SkinMaskColor = Color.FromArgb(0, 51, 102);
        layoutControl1.LookAndFeel.SkinName = "Caramel";
        layoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        layoutControl1.Location = new Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = layoutControlGroup1;
        layoutControl1.Size = new Size(501, 106);
        layoutControl1.TabIndex = 0;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange([lblPrompt, emptySpaceItem3, layoutControlItemInput, emptySpaceItem1, emptySpaceItem2, layoutControlItemOk, layoutControlItemCancel]);
        layoutControlGroup1.Location = new Point(0, 0);
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.Size = new Size(501, 106);
        layoutControlGroup1.TextVisible = false;
        txtInput.Location = new Point(12, 43);
        txtInput.Name = "txtInput";
        txtInput.Size = new Size(477, 20);
        txtInput.StyleController = layoutControl1;
        txtInput.TabIndex = 4;
        btnCancel.Location = new Point(414, 76);
        btnCancel.MaximumSize = new Size(75, 23);
        btnCancel.MinimumSize = new Size(75, 23);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(75, 23);
        btnCancel.StyleController = layoutControl1;
        btnCancel.TabIndex = 6;
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;
        btnOk.Location = new Point(333, 76);
        btnOk.MaximumSize = new Size(75, 23);
        btnOk.MinimumSize = new Size(75, 23);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(75, 23);
        btnOk.StyleController = layoutControl1;
        btnOk.TabIndex = 5;
        btnOk.Text = "Ok";
        btnOk.Click += btnOk_Click;
        lblPrompt.AllowHotTrack = false;
        lblPrompt.CustomizationFormText = " ";
        lblPrompt.Location = new Point(0, 0);
        lblPrompt.Name = "lblPrompt";
        lblPrompt.Size = new Size(475, 31);
        lblPrompt.Text = " ";
        lblPrompt.TextSize = new Size(0, 0);
        emptySpaceItem3.AllowHotTrack = false;
        emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
        emptySpaceItem3.Location = new Point(475, 0);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.Size = new Size(10, 31);
        emptySpaceItem3.Text = "emptySpaceItem3";
        emptySpaceItem3.TextSize = new Size(0, 0);
        layoutControlItemInput.Control = txtInput;
        layoutControlItemInput.CustomizationFormText = "txtInput";
        layoutControlItemInput.Location = new Point(0, 31);
        layoutControlItemInput.Name = "layoutControlItemInput";
        layoutControlItemInput.Size = new Size(485, 24);
        layoutControlItemInput.Text = "txtInput";
        layoutControlItemInput.TextSize = new Size(0, 0);
        layoutControlItemInput.TextVisible = false;
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
        emptySpaceItem1.Location = new Point(0, 55);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new Size(485, 9);
        emptySpaceItem1.Text = "emptySpaceItem1";
        emptySpaceItem1.TextSize = new Size(0, 0);
        emptySpaceItem2.AllowHotTrack = false;
        emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
        emptySpaceItem2.Location = new Point(0, 64);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new Size(321, 26);
        emptySpaceItem2.Text = "emptySpaceItem2";
        emptySpaceItem2.TextSize = new Size(0, 0);
        layoutControlItemOk.Control = btnOk;
        layoutControlItemOk.CustomizationFormText = "btnOk";
        layoutControlItemOk.Location = new Point(321, 64);
        layoutControlItemOk.Name = "layoutControlItemOk";
        layoutControlItemOk.Size = new Size(81, 26);
        layoutControlItemOk.Text = "Ok";
        layoutControlItemOk.TextSize = new Size(0, 0);
        layoutControlItemOk.TextVisible = false;
        layoutControlItemCancel.Control = btnCancel;
        layoutControlItemCancel.CustomizationFormText = "btnCancel";
        layoutControlItemCancel.Location = new Point(402, 64);
        layoutControlItemCancel.Name = "layoutControlItemCancel";
        layoutControlItemCancel.Size = new Size(83, 26);
        layoutControlItemCancel.Text = "Cancel";
        layoutControlItemCancel.TextSize = new Size(0, 0);
        layoutControlItemCancel.TextVisible = false;
        AcceptButton = btnOk;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new Size(501, 106);
        Controls.Add(layoutControl1);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmInputString";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Show String";
        ((ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((ISupportInitialize)layoutControlGroup1).EndInit();
        ((ISupportInitialize)txtInput.Properties).EndInit();
        ((ISupportInitialize)layoutControlItemInput).EndInit();
        ((ISupportInitialize)layoutControlItemCancel).EndInit();
        ((ISupportInitialize)layoutControlItemOk).EndInit();
        ((ISupportInitialize)emptySpaceItem1).EndInit();
        ((ISupportInitialize)emptySpaceItem2).EndInit();
        ((ISupportInitialize)lblPrompt).EndInit();
        ((ISupportInitialize)emptySpaceItem3).EndInit();
        ResumeLayout(false);
    }
}
