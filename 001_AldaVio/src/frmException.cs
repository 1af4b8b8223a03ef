using Gibraltar.Agent;
using Gibraltar.Agent.Data;
using System;
using System.Windows.Forms;
using AldaVio.Common;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using AldaVio.Tools;

namespace AldaVio
{
	/// <summary>
	/// Replaces the standard Gibraltar error reporting dialog.
	/// </summary>
	public class frmException : XtraForm
	{
        #region Declare variables.

        private readonly object _migrationLock = new object();
        private bool _keepOpen;

        public bool FormIsShowable = true;
        private bool _isErrorShown;
        private LogMessageAlertEventArgs _alert;
        private bool _haveMoreThanOneError;

       private string _InitialName;

        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton btnClose;
        private SimpleButton btnCloseAll;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleLabelItem lblTitle;
        private LayoutControlItem lciClose;
        private LayoutControlItem lciCloseAll;
        private PictureEdit picIcon;
        private ListBoxControl lstMessages;
        private LayoutControlItem lciMessages;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem lciIcon;
        private SimpleLabelItem lblException;
        private SimpleButton btnExit;
        private LayoutControlItem lciExit;
        private CheckEdit chkKeepOpen;
        private LayoutControlItem lciKeepOpen;
        private SimpleLabelItem lblHint;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private SimpleSeparator simpleSeparator3;
        private SimpleSeparator simpleSeparator4;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private ImageCollection imageCollection1;

       #endregion

        private string InitialName
        {
            get { return _InitialName; }
            set { _InitialName = value; }
        }

        #region Initialize and destroy stuffs.

        public frmException()
        {
            InitializeComponent();

            // frmBase.MainForm must already exist when this form is built, because its icon is
            // read here.
            Icon = frmBase.MainForm.Icon;

            ControlHelper.FixDpiScalingBug(this);
            ControlHelper.FixDataReportScalingBug(this);
        }



        public frmException(LogMessageAlertEventArgs e,string skinName)
		{
            InitializeComponent();

            Icon = frmBase.MainForm.Icon;

            ControlHelper.FixDpiScalingBug(this);
            ControlHelper.FixDataReportScalingBug(this);

            DisplayException(e, skinName);
		}
        
        public bool GetIsHandleCreated()
        {
            return IsHandleCreated;
        }

        public void DisplayException(LogMessageAlertEventArgs e, string skinName)
        {    
            _alert = e;

            //Get Data
            AppendData(e);
            // AppendData closes the form when no message survives filtering, and closing a form
            // that was never shown disposes it, so it must not be styled or shown.
            if (IsDisposed)
                return;

            skinName = string.IsNullOrEmpty(skinName)
                ? DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName
                : skinName;
            SkinManager.SetXtraFormLookAndFeel(this, skinName, null);
            Refresh();
            
            WindowState = FormWindowState.Normal;
            // Setting TopMost and then clearing it brings the window to the front without keeping
            // it above other windows.
            TopMost = true;
            Show();
            TopMost = false;
            Activate();
                
        }

        private void AppendData(LogMessageAlertEventArgs e)
        {
            //Logs Data
            string selected_item = lstMessages.SelectedItem?.ToString();
            ILogMessageCollection logs = e.Logs;
            int index = 0;
            // The list is rebuilt from e.Logs on every call, so an earlier batch is never kept.
            lstMessages.Items.Clear();
            foreach (ILogMessage l in logs)
            {                
                // Only messages with an exception are added, so the selection handler can read
                // FullException without a null check.
                if (l.FullException != null)
                {
                    if (!IsIgnoreException(l.FullException))
                    {
                        var wrapper = new MessageWrapper(l);
                        lstMessages.Items.Add(wrapper);
                        if (selected_item != null && wrapper.ToString().Contains(selected_item))
                            index = lstMessages.Items.Count - 1;
                    }
                }
            }
           
            if (lstMessages.Items.Count > 0)
            {
                lstMessages.SelectedIndex = index;
                lstMessages.TopIndex = index;
            }
            else
                Close();
        }

		/// <summary>
		/// The exception message is searched for each entry with an ordinal, case-sensitive
		/// substring match. Any hit hides the message from the list.
		/// </summary>
		private bool IsIgnoreException(IExceptionInfo e)
        {
			var members = new[] 
			{
				"System.Windows.Forms.TreeView+TreeNodeCollection.get_Item",
				"System.EntryPointNotFoundException",				
				"System.Runtime.InteropServices.COMException",
				"Gibraltar.Exceptional.FramingDbTypeException",
				"DevExpress.XtraGrid.Columns.ColumnView.FocusedRowHandle",
				"System.Runtime.InteropServices.ExternalException (0x800A9C68)",
				"DevExpress.XtraScheduler.SchedulerControl.SelectionChanged",
				"DevExpress.XtraGrid.Views.Layout.LayoutView.get_FocusedViewInfo",
				"DevExpress.Xpo.DB.Storage..ctor",
				"System.Runtime.InteropServices.InvalidOleVariantTypeException (0x80045066)",
				"System.Data.EntityClient.EntityDataReader.getDatareader()"
			};
			foreach (var method in members)
			{
				if ((e.Message).IndexOf(method, StringComparison.Ordinal) >= 0)
                    return true;
			}

			return false;

        }

		private void displayAccumulatedExceptions(ILogMessageCollection logs)
		{
			int numErrorsShown = 0;

			foreach (ILogMessage l in logs)
			{
				var violation = l.FullException;
				if (violation == null)
					continue;

				if (!IsIgnoreException(violation))
				{
					_haveMoreThanOneError = numErrorsShown > 0;
					numErrorsShown++;
				}
			}
		}

		private void frmException_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Decide if the form should be kept open and possibly another error dialog spawned
            if (_keepOpen == false) return;

            // With keep-open set, the first close only hides the form and clears the flag. The
            // checkbox stays checked, so the next close goes through.
            lock (_migrationLock)
            {
                Hide();
                e.Cancel = true;
                _keepOpen = false;
            }
        }

		private void chkKeepOpen_CheckedChanged(object sender, EventArgs e)
		{
            _keepOpen = chkKeepOpen.Checked;
		}

        private void EndModal(DialogResult result, bool close)
        {
            DialogResult = result;
            // When closing, the keep-open flag is cleared first so that FormClosing cannot cancel
            // the close.
            if (close)
            {
                _keepOpen = false;
                Close();
            }
            else
                Hide();
        }

        #endregion

        public void InvokeApplicationExit()
        {
            // The calls to this dialog aren't threadsafe, so lock to avoid piling on
            lock (_migrationLock)
            {
                //If exception form is visible, then close it...
                if (Visible && !IsDisposed)
                    EndModal(DialogResult.Abort, true);

                // Request that the application close due to the error
                Application.Exit();

                _keepOpen = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                var selected_item = (MessageWrapper)lstMessages.SelectedItem;
                if (selected_item != null)
                    lstMessages.Items.Remove(selected_item);
            }
            catch (Exception ex) { }
            // An empty list, or a form marked not showable, ends the dialog. Only a non-showable
            // form is really closed; otherwise it is hidden.
            if ((lstMessages.Items.Count <= 0)||(!this.FormIsShowable))
                EndModal(DialogResult.Abort, !this.FormIsShowable);
            else
                {
                    // When nothing is selected after the removal (-1), Math.Max keeps the index at
                    // 0.
                    int index =Math.Max(0,lstMessages.SelectedIndex-1);
                lstMessages.SelectedIndex = index;
                lstMessages.TopIndex = index;
            }
        }

        private void btnClose_Click2(object sender, EventArgs e)
        {
            EndModal(DialogResult.Abort, true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            InvokeApplicationExit();
        }

        private void lstMessages_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lstMessages.SelectedItem != null)
            {
                string cleannedExceptionMessage = ((MessageWrapper)lstMessages.SelectedItem).Message.FullException.Message;

                if (cleannedExceptionMessage.Contains("(OverflowException)"))
                {
                    // A separator is added only when no "-----" follows the first marker. Replace
                    // then affects every occurrence of the marker.
                    if (cleannedExceptionMessage.IndexOf("-----", cleannedExceptionMessage.IndexOf("(OverflowException)")) < 0)
                    {
                        cleannedExceptionMessage=cleannedExceptionMessage.Replace("(OverflowException)", "(OverflowException)\r\n-----");
                    }
                }

                lblException.Text = cleannedExceptionMessage;
            }
        }

		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
                components.Dispose();

            // The alert and its logs are released so that a disposed form does not keep them
            // alive.
            _alert = null;

			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            chkKeepOpen = new CheckEdit();
            btnExit = new SimpleButton();
            lstMessages = new ListBoxControl();
            picIcon = new PictureEdit();
            btnCloseAll = new SimpleButton();
            btnClose = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            lblTitle = new SimpleLabelItem();
            lciClose = new LayoutControlItem();
            lciCloseAll = new LayoutControlItem();
            lciMessages = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            lciIcon = new LayoutControlItem();
            lblException = new SimpleLabelItem();
            lciExit = new LayoutControlItem();
            lciKeepOpen = new LayoutControlItem();
            lblHint = new SimpleLabelItem();
            simpleSeparator1 = new SimpleSeparator();
            simpleSeparator2 = new SimpleSeparator();
            simpleSeparator3 = new SimpleSeparator();
            simpleSeparator4 = new SimpleSeparator();
            defaultLookAndFeel1 = new DefaultLookAndFeel(components);
            imageCollection1 = new ImageCollection(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)chkKeepOpen.Properties).BeginInit();
            ((ISupportInitialize)lstMessages).BeginInit();
            ((ISupportInitialize)picIcon.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)lblTitle).BeginInit();
            ((ISupportInitialize)lciClose).BeginInit();
            ((ISupportInitialize)lciCloseAll).BeginInit();
            ((ISupportInitialize)lciMessages).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)lciIcon).BeginInit();
            ((ISupportInitialize)lblException).BeginInit();
            ((ISupportInitialize)lciExit).BeginInit();
            ((ISupportInitialize)lciKeepOpen).BeginInit();
            ((ISupportInitialize)lblHint).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)simpleSeparator3).BeginInit();
            ((ISupportInitialize)simpleSeparator4).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chkKeepOpen);
            layoutControl1.Controls.Add(btnExit);
            layoutControl1.Controls.Add(lstMessages);
            layoutControl1.Controls.Add(picIcon);
            layoutControl1.Controls.Add(btnCloseAll);
            layoutControl1.Controls.Add(btnClose);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(584, 345);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // chkKeepOpen
            // 
            chkKeepOpen.Location = new Point(12, 285);
            chkKeepOpen.Name = "chkKeepOpen";
            chkKeepOpen.Properties.Caption = "Keep this window open";
            chkKeepOpen.Size = new Size(196, 20);
            chkKeepOpen.StyleController = layoutControl1;
            chkKeepOpen.TabIndex = 1;
            chkKeepOpen.CheckedChanged += new EventHandler(chkKeepOpen_CheckedChanged);
            // 
            // btnExit
            // 
            btnExit.Location = new Point(276, 311);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(96, 22);
            btnExit.StyleController = layoutControl1;
            btnExit.TabIndex = 2;
            btnExit.Text = "Exit Application";
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // lstMessages
            // 
            lstMessages.Location = new Point(12, 62);
            lstMessages.Name = "lstMessages";
            lstMessages.Size = new Size(560, 116);
            lstMessages.StyleController = layoutControl1;
            lstMessages.TabIndex = 0;
            lstMessages.SelectedValueChanged += new EventHandler(lstMessages_SelectedValueChanged);
            // 
            // picIcon
            // 
            picIcon.EditValue = SystemIcons.Error.ToBitmap();
            picIcon.Location = new Point(12, 12);
            picIcon.Name = "picIcon";
            picIcon.Properties.AllowFocused = false;
            picIcon.Properties.Appearance.BackColor = Color.Transparent;
            picIcon.Properties.Appearance.Options.UseBackColor = true;
            picIcon.Properties.BorderStyle = BorderStyles.NoBorder;
            picIcon.Properties.ReadOnly = true;
            picIcon.Properties.ShowMenu = false;
            picIcon.Properties.SizeMode = PictureSizeMode.Squeeze;
            picIcon.Size = new Size(44, 44);
            picIcon.StyleController = layoutControl1;
            picIcon.TabIndex = 5;
            // 
            // btnCloseAll
            // 
            btnCloseAll.Location = new Point(376, 311);
            btnCloseAll.Name = "btnCloseAll";
            btnCloseAll.Size = new Size(96, 22);
            btnCloseAll.StyleController = layoutControl1;
            btnCloseAll.TabIndex = 3;
            btnCloseAll.Text = "Close All";
            btnCloseAll.Click += new EventHandler(btnClose_Click2);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(476, 311);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(96, 22);
            btnClose.StyleController = layoutControl1;
            btnClose.TabIndex = 4;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lciIcon,
            lblTitle,
            simpleSeparator1,
            lciMessages,
            simpleSeparator2,
            lblException,
            simpleSeparator3,
            lblHint,
            simpleSeparator4,
            lciKeepOpen,
            emptySpaceItem1,
            emptySpaceItem2,
            lciExit,
            lciCloseAll,
            lciClose});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(584, 345);
            layoutControlGroup1.TextVisible = false;
            // 
            // lciIcon
            // 
            lciIcon.Control = picIcon;
            lciIcon.Location = new Point(0, 0);
            lciIcon.MaxSize = new Size(48, 48);
            lciIcon.MinSize = new Size(48, 48);
            lciIcon.Name = "lciIcon";
            lciIcon.Size = new Size(48, 48);
            lciIcon.SizeConstraintsType = SizeConstraintsType.Custom;
            lciIcon.TextSize = new Size(0, 0);
            lciIcon.TextVisible = false;
            // 
            // lblTitle
            // 
            lblTitle.AllowHotTrack = false;
            lblTitle.AppearanceItemCaption.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblTitle.AppearanceItemCaption.Options.UseFont = true;
            lblTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            lblTitle.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            lblTitle.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            lblTitle.Location = new Point(48, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(516, 48);
            lblTitle.Text = "An error has occurred.";
            lblTitle.TextAlignMode = TextAlignModeItem.CustomSize;
            lblTitle.TextSize = new Size(500, 44);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(0, 48);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(564, 2);
            // 
            // lciMessages
            // 
            lciMessages.Control = lstMessages;
            lciMessages.Location = new Point(0, 50);
            lciMessages.Name = "lciMessages";
            lciMessages.Size = new Size(564, 120);
            lciMessages.TextSize = new Size(0, 0);
            lciMessages.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new Point(0, 170);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new Size(564, 2);
            // 
            // lblException
            // 
            lblException.AllowHotTrack = false;
            lblException.AppearanceItemCaption.Options.UseTextOptions = true;
            lblException.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            lblException.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            lblException.Location = new Point(0, 172);
            lblException.MinSize = new Size(100, 80);
            lblException.Name = "lblException";
            lblException.Size = new Size(564, 80);
            lblException.SizeConstraintsType = SizeConstraintsType.Custom;
            lblException.Text = " ";
            lblException.TextAlignMode = TextAlignModeItem.CustomSize;
            lblException.TextSize = new Size(560, 76);
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            simpleSeparator3.Location = new Point(0, 252);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new Size(564, 2);
            // 
            // lblHint
            // 
            lblHint.AllowHotTrack = false;
            lblHint.Location = new Point(0, 254);
            lblHint.Name = "lblHint";
            lblHint.Size = new Size(564, 17);
            lblHint.Text = "Select a message to see its details.";
            lblHint.TextSize = new Size(200, 13);
            // 
            // simpleSeparator4
            // 
            simpleSeparator4.AllowHotTrack = false;
            simpleSeparator4.Location = new Point(0, 271);
            simpleSeparator4.Name = "simpleSeparator4";
            simpleSeparator4.Size = new Size(564, 2);
            // 
            // lciKeepOpen
            // 
            lciKeepOpen.Control = chkKeepOpen;
            lciKeepOpen.Location = new Point(0, 273);
            lciKeepOpen.Name = "lciKeepOpen";
            lciKeepOpen.Size = new Size(200, 26);
            lciKeepOpen.TextSize = new Size(0, 0);
            lciKeepOpen.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(200, 273);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(364, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 299);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(264, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // lciExit
            // 
            lciExit.Control = btnExit;
            lciExit.Location = new Point(264, 299);
            lciExit.MaxSize = new Size(100, 26);
            lciExit.MinSize = new Size(100, 26);
            lciExit.Name = "lciExit";
            lciExit.Size = new Size(100, 26);
            lciExit.SizeConstraintsType = SizeConstraintsType.Custom;
            lciExit.TextSize = new Size(0, 0);
            lciExit.TextVisible = false;
            // 
            // lciCloseAll
            // 
            lciCloseAll.Control = btnCloseAll;
            lciCloseAll.Location = new Point(364, 299);
            lciCloseAll.MaxSize = new Size(100, 26);
            lciCloseAll.MinSize = new Size(100, 26);
            lciCloseAll.Name = "lciCloseAll";
            lciCloseAll.Size = new Size(100, 26);
            lciCloseAll.SizeConstraintsType = SizeConstraintsType.Custom;
            lciCloseAll.TextSize = new Size(0, 0);
            lciCloseAll.TextVisible = false;
            // 
            // lciClose
            // 
            lciClose.Control = btnClose;
            lciClose.Location = new Point(464, 299);
            lciClose.MaxSize = new Size(100, 26);
            lciClose.MinSize = new Size(100, 26);
            lciClose.Name = "lciClose";
            lciClose.Size = new Size(100, 26);
            lciClose.SizeConstraintsType = SizeConstraintsType.Custom;
            lciClose.TextSize = new Size(0, 0);
            lciClose.TextVisible = false;
            // 
            // frmException
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 345);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmException";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Error";
            FormClosing += new FormClosingEventHandler(frmException_FormClosing);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)chkKeepOpen.Properties).EndInit();
            ((ISupportInitialize)lstMessages).EndInit();
            ((ISupportInitialize)picIcon.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)lblTitle).EndInit();
            ((ISupportInitialize)lciClose).EndInit();
            ((ISupportInitialize)lciCloseAll).EndInit();
            ((ISupportInitialize)lciMessages).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)lciIcon).EndInit();
            ((ISupportInitialize)lblException).EndInit();
            ((ISupportInitialize)lciExit).EndInit();
            ((ISupportInitialize)lciKeepOpen).EndInit();
            ((ISupportInitialize)lblHint).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)simpleSeparator3).EndInit();
            ((ISupportInitialize)simpleSeparator4).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ResumeLayout(false);
        }
    }
}
