// Stand-in for the DevExpress localizers (Utils.Localization, XtraBars/XtraGrid/XtraLayout.Localization, XtraEditors.Controls):
// each returns the English text for a string id; a program subclass may override GetLocalizedString.
using System;

namespace DevExpress.Utils.Localization
{
    public abstract class XtraLocalizer<T> where T : struct
    {
        /// <summary>
        /// Makes the text from the id's name by putting a space before each capital that follows a
        /// lowercase letter: ResetBarCaption gives "Reset Bar Caption", while OK stays "OK".
        /// DevExpress localizers instead return their own prepared texts.
        /// </summary>
        public virtual string GetLocalizedString(T id) => System.Text.RegularExpressions.Regex.Replace(id.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
        public virtual string Language => "English";
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, CustomizeButton, AddOrRemove, ResetBar, ResetBarCaption, ToolbarNameCaption, NewToolbarCaption, RenameToolbar, CustomizeWindowCaption, MenuAnimationSystem, PopupMenuEditor, ShowScreenTipsOnToolbars, ShowShortcutKeysOnToolbars, RibbonToolbarAbove, RibbonToolbarBelow, RibbonToolbarAdd, RibbonToolbarRemove, RibbonToolbarMinimizeRibbon, RibbonCustomizationOptionsText, SkinCaptions }
    public class BarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<BarString>
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { None, FindControlFindButton, FindControlClearButton, GridGroupPanelText, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilterEditor, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuFooterSum, MenuFooterNone, CustomizationCaption, FilterPanelCustomizeButton, PopupFilterAll, PopupFilterBlanks, PopupFilterNonBlanks }
    public class GridLocalizer : DevExpress.Utils.Localization.XtraLocalizer<GridStringId>
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
    }
}

namespace DevExpress.XtraLayout.Localization
{
    public enum LayoutStringId { None, CustomizationFormTitle, HiddenItemsPageTitle, LayoutItemsPageTitle, HideCustomizationButtonText, SaveLayoutButtonText, LoadLayoutButtonText, UndoButtonText, RedoButtonText, EmptySpaceItemText, SplitterItemText, LabelItemText, SeparatorItemText, DefaultEmptyText, CustomizeButtonText, RenameMenuItemText, HideItemMenutext, LockSizeMenuItem, TextPositionMenuItemText }
    public class LayoutLocalizer : DevExpress.Utils.Localization.XtraLocalizer<LayoutStringId>
    {
        public static LayoutLocalizer Active { get; set; } = new LayoutLocalizer();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId { None, OK, Cancel, Apply, Yes, No, Abort, Retry, Ignore, TextEditMenuCopy, TextEditMenuCut, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll, TextEditMenuUndo, CheckChecked, CheckUnchecked, CheckIndeterminate, DateEditToday, DateEditClear, LookUpEditValueIsNull, InvalidValueText, XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxAbortButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxIgnoreButtonText, ReportWizardNextBtn, ReportWizardBackBtn, ReportWizardFinishBtn, ReportWizardSectionLabel, ReportWizardSelectSectionMessage, ReportWizardSelectTubeHoseMessage, ReportWizardTubeHoseLabel }
    public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId>
    {
        public static Localizer Active { get; set; } = new Localizer();
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.ReportWizardNextBtn: return "Next >";
                case StringId.ReportWizardBackBtn: return "< Back";
                case StringId.ReportWizardFinishBtn: return "Finish";
                case StringId.ReportWizardSectionLabel: return "Sections";
                case StringId.ReportWizardTubeHoseLabel: return "Tube hoses";
                case StringId.ReportWizardSelectSectionMessage: return "(select a section)";
                case StringId.ReportWizardSelectTubeHoseMessage: return "(select a tube hose)";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
