namespace AldaVio.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Gibraltar.Agent;

    /// <summary>
    /// Panel with a letter box, a number spinner and two buttons.
    /// </summary>
    public class ucNewNextNumber : XtraUserControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton btnDeleteItem;
        private SimpleButton simpleButton1;
        private SpinEdit numNumber;
        /// <summary>
        /// Despite the txt prefix, this is a combo box, not a text box.
        /// </summary>
        private ComboBoxEdit txtLetter;
        private LayoutControlGroup Root;
        private LayoutControlItem LetterItem;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem NumberItem;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucNewNextNumber()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void  Dispose(bool disposing)
        {
            // components may be null, so the check keeps Dispose from throwing. Nothing owned is
            // released from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal always runs, after owned components.
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
    }
}
