// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm: the splash manager shows one small wait window at a time.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// Only the caption and description labels are kept here. The DevExpress progress panel also
    /// draws an animated wait indicator beside them.
    /// </summary>
    public class ProgressPanel : Panel
    {
        readonly Label _caption = new Label { Dock = DockStyle.Top, Font = new Font(Control.DefaultFont, FontStyle.Bold), Height = 20 };
        readonly Label _description = new Label { Dock = DockStyle.Top, Height = 20 };
        public ProgressPanel() { Controls.Add(_description); Controls.Add(_caption); }
        public string Caption { get => _caption.Text; set => _caption.Text = value; }
        public string Description { get => _description.Text; set => _description.Text = value; }
        public Utils.AppearanceObject AppearanceCaption { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceDescription { get; } = new Utils.AppearanceObject();
        public Utils.ToolTipController ToolTipController { get; set; }
    }

    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true; }
        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // The default wait form: caption and description in a progress panel.
    public class DemoWaitForm : WaitForm
    {
        readonly ProgressPanel _panel = new ProgressPanel { Dock = DockStyle.Fill };
        public DemoWaitForm() { Size = new Size(260, 66); Controls.Add(_panel); _panel.Caption = "Please Wait"; _panel.Description = "Loading ..."; }
        public override void SetCaption(string caption) => _panel.Caption = caption;
        public override void SetDescription(string description) => _panel.Description = description;
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked, Unlocked }
    public enum SplashFormStartPosition { Default, Manual, CenterScreen }

    // Shows one wait or splash window at a time on the caller's thread.
    public class SplashScreenManager : Component
    {
        Form _form;
        readonly Type _formType;
        public SplashScreenManager() { }
        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so the form appears and closes at once. DevExpress
        /// fades it in or out when they are true.
        /// </summary>
        public SplashScreenManager(Form parent, Type formType, bool useFadeIn, bool useFadeOut) { ParentForm = parent; _formType = formType; }
        public SplashScreenManager(Form parent, Type formType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parent, formType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(Form parent, Type formType, bool useFadeIn, bool useFadeOut, Type typeOfDescription) : this(parent, formType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public Form ParentForm { get; set; }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public bool IsSplashFormVisible => _form != null && !_form.IsDisposed && _form.Visible;
        public static SplashScreenManager Default { get; private set; }
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            _form = _formType != null && typeof(Form).IsAssignableFrom(_formType) ? (Form)Activator.CreateInstance(_formType) : new XtraWaitForm.DemoWaitForm();
            _form.Show();
            _form.Refresh();
            Default = this;
        }
        public void CloseWaitForm() { if (_form != null && !_form.IsDisposed) _form.Close(); _form = null; if (Default == this) Default = null; }
        public void SetWaitFormCaption(string caption) { if (_form is XtraWaitForm.WaitForm w) w.SetCaption(caption); else if (_form != null) _form.Text = caption; _form?.Refresh(); }
        public void SetWaitFormDescription(string description) { if (_form is XtraWaitForm.WaitForm w) w.SetDescription(description); _form?.Refresh(); }
        public static void ShowForm(Type type) => ShowForm(null, type, false, false);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut) { Default = new SplashScreenManager(parent, type, useFadeIn, useFadeOut); Default.ShowWaitForm(); }
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwException) => ShowForm(parent, type, useFadeIn, useFadeOut);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, ParentFormState state) => ShowForm(parent, type, useFadeIn, useFadeOut);
        public static void CloseForm() => Default?.CloseWaitForm();
        public static void CloseForm(bool throwException) => CloseForm();
        public static void CloseForm(bool throwException, int delay, Form parent) => CloseForm();
        public static void ShowDefaultWaitForm() => ShowForm(null, typeof(XtraWaitForm.DemoWaitForm), false, false);
        public static void ShowDefaultWaitForm(string caption, string description) { ShowDefaultWaitForm(); Default.SetWaitFormCaption(caption); Default.SetWaitFormDescription(description); }
        protected override void Dispose(bool disposing) { if (disposing) CloseWaitForm(); base.Dispose(disposing); }
        // shows a wait form of type T over the owner until the returned manager is disposed
        public static IDisposable ShowDialog<T>(Form owner) where T : Form { var manager = new SplashScreenManager(owner, typeof(T), false, false); manager.ShowWaitForm(); return manager; }
    }
}
