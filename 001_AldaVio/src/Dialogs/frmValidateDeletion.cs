using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;

namespace AldaVio.Dialogs
{
    public class frmValidateDeletion : XtraForm
    {
        private Workspace ws;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl;
        private CheckEdit chkApplyToAll;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private PictureBox picIcon;
        private LayoutControlGroup layoutRoot;
        private LayoutControlItem lciApplyToAll;
        private LayoutControlItem lciOk;
        private LayoutControlItem lciCancel;
        private LayoutControlItem lciImage;
        private EmptySpaceItem emptySpaceButtons;
        private LabelControl lblText;
        private LayoutControlItem lciText;
        private SimpleLabelItem simpleLabelItem;
        private EmptySpaceItem emptySpaceText;
        private SimpleButton btnHelp;
        private LayoutControlItem lciHelp;

        public string MessageText
        {
            get { return this.lblText.Text; }
            set { this.lblText.Text = value; }
        }

        /// <summary>
        /// Defaults to true, from the checkbox EditValue set in the designer.
        /// </summary>
        public bool ApplyToAll
        {
            get { return this.chkApplyToAll.Checked; }
            set { this.chkApplyToAll.Checked = value; }
        }

        /// <summary>
        /// ws must not be null, because it is dereferenced here and in the help and load handlers.
        /// </summary>
        public frmValidateDeletion(Workspace ws)
        {
            InitializeComponent();

            this.ws = ws;

            this.lblText.AutoSizeMode = LabelAutoSizeMode.Vertical;

            this.chkApplyToAll.Properties.CheckBoxOptions.Style = CheckBoxStyle.CheckBox;
            this.chkApplyToAll.Location = new Point(10, 66);

            this.btnHelp.Click += new EventHandler(delegate (object o, EventArgs e) {
                System.Windows.Forms.Help.ShowHelp(this, ws.AppConfig.ApplicationHelpFile, HelpNavigator.Topic, "/frmValidateDeletion.html");
            });

            // Captions are replaced with localized Yes, No and Help on load, so the designer texts
            // show only before that.
            this.Load += new EventHandler(delegate (object o, EventArgs e) {

                this.Text = ws.LanguageManager.GetString(eString.message);

                this.btnOk.Text = ws.LanguageManager.GetString(eString.Yes);
                this.btnHelp.Text = ws.LanguageManager.GetString(eString.Help);
                this.btnCancel.Text = ws.LanguageManager.GetString(eString.No);
                this.picIcon.Image = SystemIcons.Question.ToBitmap();

                this.lblText.MaximumSize = new System.Drawing.Size(this.Width - 50, 2000);
                this.lblText.Size = new System.Drawing.Size(this.Width - 50, 2000);
            });

            this.Shown += new EventHandler(delegate (object o, EventArgs e) { AdjustSize(); });

            if (this.ws.FormPersistenceManager != null)
            {
                this.ws.FormPersistenceManager.TrackingOperation += new AldaVio.FormPersistence.Configuration.TrackingOperationEventHandler(this.OnTrackingOperation);
            }
        }

        protected override void OnHelpButtonClicked(System.ComponentModel.CancelEventArgs e)
        {
            base.OnHelpButtonClicked(e);

            System.Windows.Forms.Help.ShowHelp(this, ws.AppConfig.ApplicationHelpFile, HelpNavigator.Topic, "/frmValidateDeletion.html");

            // Setting Cancel keeps the form out of the caption help-cursor mode once the help file
            // has opened.
            e.Cancel = true;
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            base.OnHelpRequested(hevent);
            System.Windows.Forms.Help.ShowHelp(this, ws.AppConfig.ApplicationHelpFile, HelpNavigator.Topic, "/frmValidateDeletion.html");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The form unhooks from the workspace's persistence manager here, so that the
            // manager's event does not keep a disposed form reachable.
            if (this.ws != null && this.ws.FormPersistenceManager != null)
            {
                this.ws.FormPersistenceManager.TrackingOperation -= new AldaVio.FormPersistence.Configuration.TrackingOperationEventHandler(this.OnTrackingOperation);
            }
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grows the client height by the extra height the wrapped message needs at the current
        /// label width, and never shrinks it. For example, a label 31 high whose preferred height
        /// is 57 adds 26, taking a 137 client height to 163. Only a window in the normal state is
        /// resized.
        /// </summary>
        private void AdjustSize()
        {
            if (this.WindowState != FormWindowState.Normal)
                return;

            Size preferred = this.lblText.GetPreferredSize(new Size(this.lblText.Width, 0));
            int delta = preferred.Height - this.lblText.Height;

            if (delta > 0)
            {
                this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + delta);
            }
        }

        /// <summary>
        /// A restored saved size can be too small for the message, so the height check runs again
        /// after each restore.
        /// </summary>
        private void OnTrackingOperation(object sender, AldaVio.FormPersistence.Configuration.TrackingOperationEventArgs e)
        {
            if (e.FormPersistenceEvents == AldaVio.FormPersistence.Configuration.enFormPersistenceEvents.PostRestore)
            {
                this.AdjustSize();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new LayoutControl();
            this.lblText = new LabelControl();
            this.picIcon = new PictureBox();
            this.chkApplyToAll = new CheckEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.layoutRoot = new LayoutControlGroup();
            this.lciApplyToAll = new LayoutControlItem();
            this.lciOk = new LayoutControlItem();
            this.lciCancel = new LayoutControlItem();
            this.lciImage = new LayoutControlItem();
            this.emptySpaceButtons = new EmptySpaceItem();
            this.lciText = new LayoutControlItem();
            this.simpleLabelItem = new SimpleLabelItem();
            this.emptySpaceText = new EmptySpaceItem();
            this.lciHelp = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyToAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyToAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHelp)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl
            //
            this.layoutControl.Controls.Add(this.lblText);
            this.layoutControl.Controls.Add(this.picIcon);
            this.layoutControl.Controls.Add(this.chkApplyToAll);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Controls.Add(this.btnHelp);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Location = new Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new Size(434, 137);
            this.layoutControl.TabIndex = 0;
            //
            // lblText
            //
            this.lblText.Location = new Point(64, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(358, 31);
            this.lblText.StyleController = this.layoutControl;
            this.lblText.TabIndex = 0;
            //
            // picIcon
            //
            this.picIcon.Location = new Point(12, 12);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(48, 48);
            this.picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            //
            // chkApplyToAll
            //
            this.chkApplyToAll.EditValue = true;
            this.chkApplyToAll.Location = new Point(12, 64);
            this.chkApplyToAll.Name = "chkApplyToAll";
            this.chkApplyToAll.Properties.Caption = "Apply to all";
            this.chkApplyToAll.Size = new Size(410, 19);
            this.chkApplyToAll.StyleController = this.layoutControl;
            this.chkApplyToAll.TabIndex = 2;
            //
            // btnOk
            //
            this.btnOk.DialogResult = DialogResult.Yes;
            this.btnOk.Location = new Point(185, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(77, 22);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Yes";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.No;
            this.btnCancel.Location = new Point(266, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 22);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "No";
            //
            // btnHelp
            //
            this.btnHelp.Location = new Point(345, 105);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(77, 22);
            this.btnHelp.StyleController = this.layoutControl;
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Help";
            //
            // layoutRoot
            //
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lciImage,
                this.lciText,
                this.emptySpaceText,
                this.lciApplyToAll,
                this.simpleLabelItem,
                this.emptySpaceButtons,
                this.lciOk,
                this.lciCancel,
                this.lciHelp});
            this.layoutRoot.Name = "layoutRoot";
            this.layoutRoot.Size = new Size(434, 137);
            this.layoutRoot.TextVisible = false;
            //
            // lciImage
            //
            this.lciImage.Control = this.picIcon;
            this.lciImage.Location = new Point(0, 0);
            this.lciImage.Name = "lciImage";
            this.lciImage.Size = new Size(52, 52);
            this.lciImage.TextSize = new Size(0, 0);
            this.lciImage.TextVisible = false;
            //
            // lciText
            //
            this.lciText.Control = this.lblText;
            this.lciText.Location = new Point(52, 0);
            this.lciText.Name = "lciText";
            this.lciText.Size = new Size(362, 35);
            this.lciText.TextSize = new Size(0, 0);
            this.lciText.TextVisible = false;
            //
            // emptySpaceText
            //
            this.emptySpaceText.AllowHotTrack = false;
            this.emptySpaceText.Location = new Point(52, 35);
            this.emptySpaceText.Name = "emptySpaceText";
            this.emptySpaceText.Size = new Size(362, 17);
            this.emptySpaceText.TextSize = new Size(0, 0);
            //
            // lciApplyToAll
            //
            this.lciApplyToAll.Control = this.chkApplyToAll;
            this.lciApplyToAll.Location = new Point(0, 52);
            this.lciApplyToAll.Name = "lciApplyToAll";
            this.lciApplyToAll.Size = new Size(414, 23);
            this.lciApplyToAll.TextSize = new Size(0, 0);
            this.lciApplyToAll.TextVisible = false;
            //
            // simpleLabelItem
            //
            this.simpleLabelItem.AllowHotTrack = false;
            this.simpleLabelItem.Location = new Point(0, 75);
            this.simpleLabelItem.Name = "simpleLabelItem";
            this.simpleLabelItem.Size = new Size(414, 18);
            this.simpleLabelItem.Text = " ";
            this.simpleLabelItem.TextSize = new Size(3, 13);
            //
            // emptySpaceButtons
            //
            this.emptySpaceButtons.AllowHotTrack = false;
            this.emptySpaceButtons.Location = new Point(0, 93);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new Size(173, 26);
            this.emptySpaceButtons.TextSize = new Size(0, 0);
            //
            // lciOk
            //
            this.lciOk.Control = this.btnOk;
            this.lciOk.Location = new Point(173, 93);
            this.lciOk.Name = "lciOk";
            this.lciOk.Size = new Size(81, 26);
            this.lciOk.TextSize = new Size(0, 0);
            this.lciOk.TextVisible = false;
            //
            // lciCancel
            //
            this.lciCancel.Control = this.btnCancel;
            this.lciCancel.Location = new Point(254, 93);
            this.lciCancel.Name = "lciCancel";
            this.lciCancel.Size = new Size(79, 26);
            this.lciCancel.TextSize = new Size(0, 0);
            this.lciCancel.TextVisible = false;
            //
            // lciHelp
            //
            this.lciHelp.Control = this.btnHelp;
            this.lciHelp.Location = new Point(333, 93);
            this.lciHelp.Name = "lciHelp";
            this.lciHelp.Size = new Size(81, 26);
            this.lciHelp.TextSize = new Size(0, 0);
            this.lciHelp.TextVisible = false;
            //
            // frmValidateDeletion
            //
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(434, 137);
            this.Controls.Add(this.layoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValidateDeletion";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Message";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyToAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyToAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHelp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
