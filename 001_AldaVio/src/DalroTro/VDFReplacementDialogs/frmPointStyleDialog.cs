using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using VectorDraw.Professional.vdObjects;

using AldaVio.FormPersistence.Configuration;

namespace AldaVio.VDFReplacementDialogs
{
    public class frmPointStyleDialog : XtraForm
    {
        private vdDocument document;
        private double pointSize;
        private int pointMode;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutRootGroup;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private SpinEdit spnPointSize;
        private CheckEdit chkPointStyle9;
        private CheckEdit chkPointStyle8;
        private CheckEdit chkPointStyle7;
        private CheckEdit chkPointStyle6;
        private CheckEdit chkPointStyle5;
        private CheckEdit chkPointStyle4;
        private CheckEdit chkPointStyle3;
        private CheckEdit chkPointStyle2;
        private CheckEdit chkPointStyle1;
        private PictureBox picPreview;
        private LayoutControlItem layoutItemOk;
        private LayoutControlItem layoutItemCancel;
        private LayoutControlGroup layoutStyleGroup;
        private LayoutControlItem layoutItem1;
        private LayoutControlItem layoutItem2;
        private LayoutControlItem layoutItem3;
        private LayoutControlItem layoutItem4;
        private LayoutControlItem layoutItem5;
        private LayoutControlItem layoutItem6;
        private LayoutControlItem layoutItem7;
        private LayoutControlItem layoutItem8;
        private LayoutControlItem layoutItem9;
        private LayoutControlItem layoutItem10;
        private LayoutControlItem layoutItem11;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleLabelItem labelItem;
        internal static frmPointStyleDialog instance;

        public frmPointStyleDialog()
        {}

        protected override void  OnHelpButtonClicked(CancelEventArgs  e)
        { }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        { }

        protected override void OnLoad(EventArgs e)
        { }

        void btnOk_Click(object sender, EventArgs e)
        { }

        void btnCancel_Click(object sender, EventArgs e)
        { }

        void loadSettings()
        { }

        void applySettings()
        { }

        private void FrmPointStyleDialog_FormClosed(object sender, FormClosedEventArgs e)
        { }

        void setDocument(vdDocument doc)
        { }

        void updatePreview()
        { }

        void chkPointStyle_CheckedChanged(object sender, EventArgs e)
        { }

        void spnPointSize_EditValueChanged(object sender, EventArgs e)
        { }

        void picPreview_Click(object sender, EventArgs e)
        { }

        void spnPointSize_KeyPress(object sender, KeyPressEventArgs e)
        { }

        void spnPointSize_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        { }

        void FrmPointStyleDialog_Shown(object sender, EventArgs e)
        { }

        private void FrmPointStyleDialog_FormClosing(object sender, CancelEventArgs e)
        { }

        protected override void Dispose(bool disposing)
        { }

        private void InitializeComponent()
        { }

        void trackingManager_OperationCompleted(object sender, TrackingOperationEventArgs e)
        { }
    }
}
