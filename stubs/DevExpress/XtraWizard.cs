// Stand-in for DevExpress.XtraWizard: a wizard control showing one page at a time with Back, Next, Finish and Cancel buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }

    // A page shows its Text as a title above its controls, and its description (ProceedText, FinishText) below it.
    public class BaseWizardPage : Panel
    {
        readonly Label _title = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold) };
        readonly Label _description = new Label { Dock = DockStyle.Top, Height = 40, Visible = false };
        public BaseWizardPage() { Dock = DockStyle.Fill; Controls.Add(_description); Controls.Add(_title); }
        public override string Text { get => base.Text; set { base.Text = value; _title.Text = value; } }
        protected string Description { get => _description.Text; set { _description.Text = value; _description.Visible = !string.IsNullOrEmpty(value); } }
        // the title and description are docked first, so that a control filling the page takes the rest
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != _title && e.Control != _description) { Controls.SetChildIndex(_description, Controls.Count - 1); Controls.SetChildIndex(_title, Controls.Count - 1); } }
        public WizardControl Owner => Parent as WizardControl;
        public bool AllowNext { get; set; } = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;
        internal void RaiseInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal void RaiseCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        internal void RaiseRollback() => PageRollback?.Invoke(this, EventArgs.Empty);
    }
    public class WizardPage : BaseWizardPage { }
    public class WelcomeWizardPage : BaseWizardPage { public string ProceedText { get => Description; set => Description = value; } }
    public class CompletionWizardPage : BaseWizardPage { public string FinishText { get => Description; set => Description = value; } public string ProceedText { get; set; } }

    public class WizardPageChangingEventArgs : EventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
        public bool Cancel { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        readonly WizardControl _owner;
        internal WizardPageCollection(WizardControl owner) { _owner = owner; }
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) if (!Contains(p)) Add(p); }
        public BaseWizardPage this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
        protected override void InsertItem(int index, BaseWizardPage item) { base.InsertItem(index, item); if (item.Parent != _owner.Body) _owner.Body.Controls.Add(item); _owner.ShowPage(); }
        protected override void RemoveItem(int index) { _owner.Body.Controls.Remove(this[index]); base.RemoveItem(index); _owner.ShowPage(); }
    }

    // Back and Cancel take no focus, so that a field whose check fails does not keep the user on its page or in the wizard
    sealed class CommandButton : Button { public CommandButton() { SetStyle(ControlStyles.Selectable, false); } }

    // Shows the selected page above a row of command buttons; Next and Back move through Pages. On the last page
    // Next is the Finish button: it raises NextClick for that page, then finishes unless the handler set Handled.
    public class WizardControl : Panel, ISupportInitialize
    {
        int _index;
        readonly Button _back = new CommandButton { Text = "< Back", Width = 80 }, _next = new Button { Text = "Next >", Width = 80 }, _cancel = new CommandButton { Text = "Cancel", Width = 80, CausesValidation = false }, _help = new Button { Text = "Help", Width = 80, Visible = false };
        readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        internal Panel Body { get; } = new Panel { Dock = DockStyle.Fill };
        public WizardControl()
        {
            Dock = DockStyle.Fill;
            Pages = new WizardPageCollection(this);
            _buttons.Controls.AddRange(new Control[] { _cancel, _next, _back, _help });
            Controls.Add(Body); Controls.Add(_buttons);
            _next.Click += (s, e) => { if (_index >= Pages.Count - 1) FinishFromNext(); else Move(1); };
            _back.Click += (s, e) => Move(-1);
            // Cancel leaves the wizard without validating what was typed: a dialog ends with Cancel, a window closes
            _cancel.Click += (s, e) => { var a = new CancelEventArgs(); CancelClick?.Invoke(this, a); var f = FindForm(); if (a.Cancel || f == null) return; if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close(); };
            _help.Click += (s, e) => HelpClick?.Invoke(this, new WizardCommandButtonClickEventArgs(SelectedPage));
        }
        public WizardPageCollection Pages { get; }
        /// <summary>
        /// WizardStyle is stored but changes nothing in this stub, unlike DevExpress, where
        /// Wizard97 and WizardAero draw the wizard differently.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        /// <summary>
        /// Image is stored but never drawn in this stub, unlike DevExpress, which shows it on the
        /// wizard's pages.
        /// </summary>
        public Image Image { get; set; }
        public string NextText { get => _next.Text; set => _next.Text = value; }
        public string PreviousText { get => _back.Text; set => _back.Text = value; }
        public string CancelText { get => _cancel.Text; set => _cancel.Text = value; }
        public string FinishText { get; set; } = "Finish";
        public bool NextEnabled { get => _next.Enabled; set => _next.Enabled = value; }
        public bool BackEnabled { get => _back.Enabled; set => _back.Enabled = value; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public BaseWizardPage SelectedPage { get => _index >= 0 && _index < Pages.Count ? Pages[_index] : null; set { int i = Pages.IndexOf(value); if (i >= 0) Select(i); } }
        public int SelectedPageIndex { get => _index; set { _index = value; ShowPage(); } }
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event WizardCommandButtonClickEventHandler HelpClick;
        public event EventHandler CustomizeCommandButtons;
        void Move(int delta)
        {
            var page = SelectedPage;
            var click = new WizardCommandButtonClickEventArgs(page);
            if (delta > 0) NextClick?.Invoke(this, click); else PrevClick?.Invoke(this, click);
            if (click.Handled) return;
            int target = _index + delta;
            if (target < 0 || target >= Pages.Count) return;
            var dir = delta > 0 ? Direction.Forward : Direction.Backward;
            var e = new WizardPageChangingEventArgs(page, Pages[target], dir);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel) return;
            if (delta > 0) page?.RaiseCommit(); else page?.RaiseRollback();
            _index = Math.Max(0, Pages.IndexOf(e.Page));
            ShowPage();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(page, SelectedPage, dir));
        }
        // Selecting a page in code raises SelectedPageChanging and SelectedPageChanged as Next and Back do.
        void Select(int target)
        {
            var page = SelectedPage;
            var dir = target >= _index ? Direction.Forward : Direction.Backward;
            var e = new WizardPageChangingEventArgs(page, Pages[target], dir);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel) return;
            _index = Math.Max(0, Pages.IndexOf(e.Page));
            ShowPage();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(page, SelectedPage, dir));
        }
        void FinishFromNext()
        {
            var click = new WizardCommandButtonClickEventArgs(SelectedPage);
            NextClick?.Invoke(this, click);
            if (!click.Handled) Finish();
        }
        public void Finish() { var a = new CancelEventArgs(); FinishClick?.Invoke(this, a); if (!a.Cancel) { SelectedPage?.RaiseCommit(); var f = FindForm(); if (f != null) { f.DialogResult = DialogResult.OK; if (!f.Modal) f.Close(); } } }
        internal void ShowPage()
        {
            for (int i = 0; i < Pages.Count; i++) Pages[i].Visible = i == _index;
            var p = SelectedPage;
            p?.BringToFront();
            p?.RaiseInit();
            _back.Enabled = _index > 0 && (p?.AllowBack ?? true);
            _next.Enabled = p?.AllowNext ?? true;
            _next.Text = _index >= Pages.Count - 1 ? FinishText : (_next.Text == FinishText ? "Next >" : _next.Text);
            _cancel.Enabled = p?.AllowCancel ?? true;
            CustomizeCommandButtons?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is BaseWizardPage p && !Pages.Contains(p)) { Controls.Remove(p); Pages.Add(p); } }
        public void BeginInit() { }
        public void EndInit() => ShowPage();
    }
}
