// Stand-in for the DevExpress WinForms suite (the localizer bases of the editors, grid, layout,
// pivot grid, printing and scheduler), written from this project's callers: each base keeps the
// Active localizer, which the stand-in's controls ask for the texts they show, and a
// GetLocalizedString that gives the default text. The enums hold the members the callers name;
// the project's localizers cast the others from numbers.

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
    }

    public class EditResLocalizer
    {
        public static EditResLocalizer Active { get; set; } = new EditResLocalizer();

        /// <summary>
        /// Returns the id's enum member name, or the digits of an id cast from a number the enum
        /// does not name, where DevExpress returns the built-in default text for that id; the other
        /// five localizers here behave the same way.
        /// </summary>
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        PmAutoLayout, PmClear, PmColumnsCustomization, PmFooter, PmGroupByThisColumn, PmRemoveThisColumn, PmUnGroup,
        PmSortAsc, PmSortDesc, PmCustomize, PmBestFit, PmBestFitColumns, GridGroupPanelText, GroupPanelCaption,
        PmSortMore, GridNewRowText, AnColumn, AnAlignBottom, AnAlignLeft, AnAlignMiddle, AnAlignRight,
        GridColumnGroupEmptyText, GridColumnsListBoxCaption, CustomizationCaption, LogicalAnd, LogicalOr, LogicalNone,
        FilterFunctionContains, FilterFunctionEndsWith, FilterFunctionLastWeek, FilterFunctionLastYear,
        FilterFunctionLike, FilterFunctionNextWeek, FilterFunctionNextYear, FilterFunctionThisMonth,
        FilterFunctionThisWeek, FilterFunctionThisYear, FilterFunctionToday, FilterFunctionTomorrow,
        FilterFunctionYesterday, FilterFunctionBetween, FilterFunctionStartsWith, FilterFunctionEquals,
        FilterFunctionCustom, PmColumnFilterEditor, ColumnFilterWindowCaption, ColumnFilterWindowHeaderToDateTo,
        ColumnFilterWindowHeaderToDateTimeTo, ColumnFilterWindowHeaderToText, ColumnFilterWindowNotOperator,
        ColumnFilterWindowHeaderDisplayFormat, PmCustomFilter, PmFindFilterText, GridFilterIsNull,
        GridFilterIsNotNull, AccessibleNameRecordCell, AccessibleNameIndicator, AccessibleNameField,
        CardView_HideCustomizationForm, CardView_ShowCustomizationForm, CustomizationCaption_OneColumn,
        LayoutViewFields_ExpandLocation, LayoutViewFields_ExpandQuickCustomization,
        LayoutViewFields_ExpandQuickCustomizationToLeft, LayoutViewFields_ExpandQuickCustomizationToRight,
        LayoutViewFields_QuickCustomizationCaption, LayoutViewFields_ResetLocation,
        LayoutViewFields_ResetQuickCustomization, SummaryItemCaption
    }

    public class GridResLocalizer
    {
        public static GridResLocalizer Active { get; set; } = new GridResLocalizer();

        public virtual string GetLocalizedString(GridStringId id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraLayout.Localization
{
    public enum LayoutStringId
    {
    }

    public class LayoutLocalizer
    {
        public static LayoutLocalizer Active { get; set; } = new LayoutLocalizer();

        public virtual string GetLocalizedString(LayoutStringId id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId
    {
    }

    public class PivotGridResLocalizer
    {
        public static PivotGridResLocalizer Active { get; set; } = new PivotGridResLocalizer();

        public virtual string GetLocalizedString(PivotGridStringId id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        MessageBox_AreYouSureYouWishToCancel, Msg_LoadingDocuments, PageSetup_3StateCaption_Portrait,
        PageSetup_3StateCaption_Landscape, SimplePageSetup_PaperSize_3StateCaption_Default,
        SimplePageSetup_Margins_3StateCaption_Default, PageRange_DialogCaption, EditorForm_DialogCaption
    }

    public class PreviewResLocalizer
    {
        public static PreviewResLocalizer Active { get; set; } = new PreviewResLocalizer();

        public virtual string GetLocalizedString(PreviewStringId id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId
    {
    }

    public class SchedulerResLocalizer
    {
        public static SchedulerResLocalizer Active { get; set; } = new SchedulerResLocalizer();

        public virtual string GetLocalizedString(SchedulerStringId id)
        {
            return id.ToString();
        }
    }
}
