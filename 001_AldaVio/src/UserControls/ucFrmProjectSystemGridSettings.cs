namespace AldaVio.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Gibraltar.Agent;
    using VectorDraw.Professional.Actions;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdPrimaries;
    using GALVAVIK.Controls;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// Settings panel for the project's system grid. Every method here carries NoInlining.
    /// </summary>
    public class ucFrmProjectSystemGridSettings : XtraUserControl
    {
        private Workspace vp;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlGroup GRIDSETTINGS;
        private LayoutControlItem ModuleLetter;
        private LayoutControlItem ModuleLetterNext;
        private LayoutControlItem AutoGenerateModule;
        private LayoutControlItem AutoGenerateModuleStart;
        private CheckEdit ChkUseOdd;
        private LayoutControlItem UseOdd;
        private LayoutControlItem UseOddOffest;
        private SpinEdit UseOddOffsetNumeric;
        private LayoutControlItem UseOddOffsetNumericItem;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem UseOddOffsetItem2;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleSeparator simpleSeparator1;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleSeparator simpleSeparator2;
        private CheckEdit ChkDisabledGroupnameUseOdd;
        private SpinEdit DisabledGroupNameUseOddOffsetNumeric;
        private SimpleLabelItem simpleLabelItem3;
        private SimpleSeparator simpleSeparator3;
        private LayoutControlItem DisabledGroupnameUseOdd;
        private LayoutControlItem DisabledGroupnameUseOddOffset;
        private SimpleLabelItem simpleLabelItem4;
        private SimpleLabelItem simpleLabelItem5;
        private BindingSource BComPort;
        private CheckEdit ChkWriteFuncParamsAToB;
        /// <summary>
        /// GALVAVIKSpotEdit and GALVAVIKSizePointEdit come from GALVAVIK.Controls. They are not
        /// DevExpress editors.
        /// </summary>
        private GALVAVIKSpotEdit txtFuncParamsAToB;
        private SpinEdit UseOddOffsetNumeric2;
        private MemoEdit txtFuncParamsAToBPrefixes;
        private LayoutControlItem AutoGenerateModuleEnd;
        private LayoutControlItem txtFuncParamsAToBPrefixesItem;
        private LayoutControlItem ModuleLetterOrder;
        /// <summary>
        /// Public, unlike the other editors here, so code outside this panel can reach the
        /// terminals box directly.
        /// </summary>
        public ComboBoxEdit cboTerminals;
        private CheckEdit ChkCanInvalidateTemp;
        private LayoutControlItem CanInvalidateTemp;
        private CheckEdit ChkAdjustView;
        private LayoutControlItem AdjustView;
        private SimpleLabelItem simpleLabelItem6;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleSeparator simpleSeparator4;
        private GALVAVIKSizePointEdit txtSeparationDistance;
        private LayoutControlItem SeparationDistance;
        private CheckEdit ChkOnlySelectedGroupname;
        private LayoutControlItem OnlySelectedGroupname;

        /// <summary>
        /// NoInlining stops the JIT from folding a method into its callers, so each method keeps
        /// its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ucFrmProjectSystemGridSettings()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitControl(Workspace ws)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignSettingsValue(string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChkDisabledGroupnameUseOdd_CheckedChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChkUseOdd_CheckedChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void  Dispose(bool disposing)
        {
            // components may be null here, so the check keeps Dispose from throwing. Owned
            // components are released only on an explicit Dispose, not from the finalizer path.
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
