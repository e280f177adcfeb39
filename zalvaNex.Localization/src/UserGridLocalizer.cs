/*
 * Replaces the DevExpress grid's built-in interface text with custom English captions for context
 * menus, filter functions, panels, accessibility names and layout view controls.
 * GetLocalizedString maps each listed GridStringId to a fixed literal and passes every other id to
 * the GridResLocalizer base, so unlisted captions keep their stock text. The class holds no state
 * and does no setup, so every call returns the same text for the same id. Its captions only appear
 * once an instance is installed as the grid's active localizer, usually through
 * GridLocalizer.Active.
 */
using System.Linq;

using DevExpress.XtraGrid.Localization;

namespace zalvaNex.Localization
{
    /// <summary>
    /// Derives from the resource-based grid localizer so that only the chosen ids need an override,
    /// while every other lookup still resolves through the inherited behaviour.
    /// </summary>
    public class UserGridLocalizer : GridResLocalizer
    {
        /// <summary>
        /// Calls the parameterless base constructor and adds nothing, since the class has no fields
        /// to set up.
        /// </summary>
        public UserGridLocalizer() : base() { }
        /// <summary>
        /// Resolves a caption with one switch on the id: a listed id returns its literal at once,
        /// and any id absent from the switch falls through to the base lookup. For example,
        /// PmSortAsc yields "A --&gt; Z" whatever the grid state.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                // The Pm ids are the items of the column header context menu; auto layout is shown
                // as "Original View" here.
                case DevExpress.XtraGrid.Localization.GridStringId.PmAutoLayout:
                    return "Original View";
                case DevExpress.XtraGrid.Localization.GridStringId.PmClear:
                    return "Clear";
                case DevExpress.XtraGrid.Localization.GridStringId.PmColumnsCustomization:
                    return "Pick Desired Field here";
                case DevExpress.XtraGrid.Localization.GridStringId.PmFooter:
                    return "Grand Summaries";
                case DevExpress.XtraGrid.Localization.GridStringId.PmGroupByThisColumn:
                    return "Grouping by this Field";
                case DevExpress.XtraGrid.Localization.GridStringId.PmRemoveThisColumn:
                    return "Remove this field from your report";
                case DevExpress.XtraGrid.Localization.GridStringId.PmUnGroup:
                    return "Undo Grouping";
                case DevExpress.XtraGrid.Localization.GridStringId.PmSortAsc:
                    return "A --> Z";
                case DevExpress.XtraGrid.Localization.GridStringId.PmSortDesc:
                    return "Z --> A";
                case DevExpress.XtraGrid.Localization.GridStringId.PmCustomize:
                    return "Customize";
                case DevExpress.XtraGrid.Localization.GridStringId.PmBestFit:
                    return "Best Fit";
                case DevExpress.XtraGrid.Localization.GridStringId.PmBestFitColumns:
                    return "Best Fit for All";
                // Prompt shown inside the group panel while no column is grouped;
                // GroupPanelCaption below is a separate id with its own text.
                case DevExpress.XtraGrid.Localization.GridStringId.GridGroupPanelText:
                    return "Drag a column header here to group by that column";
                case DevExpress.XtraGrid.Localization.GridStringId.GroupPanelCaption:
                    return "Grouping Panel";
                case DevExpress.XtraGrid.Localization.GridStringId.PmSortMore:
                    return "Sort by more Fields";
                // A single space is returned, so the new item row displays no visible prompt text.
                case DevExpress.XtraGrid.Localization.GridStringId.GridNewRowText:
                    return " ";

                // Captions for the add-columns and alignment commands; each is a plain literal.
                case DevExpress.XtraGrid.Localization.GridStringId.AnColumn:
                    return "Add Columns";
                case DevExpress.XtraGrid.Localization.GridStringId.AnAlignBottom:
                    return "Align Bottom";
                case DevExpress.XtraGrid.Localization.GridStringId.AnAlignLeft:
                    return "Align Left";
                case DevExpress.XtraGrid.Localization.GridStringId.AnAlignMiddle:
                    return "Align Middle";
                case DevExpress.XtraGrid.Localization.GridStringId.AnAlignRight:
                    return "Align Right";

                // Texts for the empty column group area, the column list caption and the column
                // customization window title.
                case DevExpress.XtraGrid.Localization.GridStringId.GridColumnGroupEmptyText:
                    return "Drag a group header here";
                case DevExpress.XtraGrid.Localization.GridStringId.GridColumnsListBoxCaption:
                    return "Select a column here to Add to your list";
                case DevExpress.XtraGrid.Localization.GridStringId.CustomizationCaption:
                    return "Customize Columns";

                // Captions for the operators that join filter conditions; LogicalNone is shown as
                // "Not".
                case DevExpress.XtraGrid.Localization.GridStringId.LogicalAnd:
                    return "And";
                case DevExpress.XtraGrid.Localization.GridStringId.LogicalOr:
                    return "Or";
                case DevExpress.XtraGrid.Localization.GridStringId.LogicalNone:
                    return "Not";

                // Names of the filter functions offered in the filter menus; Contains is shown as
                // "Include" and Like as "Equal or Include".
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionContains:
                    return "Include";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionEndsWith:
                    return "Ends With";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionLastWeek:
                    return "Previous Week";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionLastYear:
                    return "Previous Year";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionLike:
                    return "Equal or Include";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionNextWeek:
                    return "Next Week";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionNextYear:
                    return "Next Year";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionThisMonth:
                    return "This Month";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionThisWeek:
                    return "This Week";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionThisYear:
                    return "This Year";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionToday:
                    return "Today";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionTomorrow:
                    return "Tomorrow";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionYesterday:
                    return "Yesterday";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionBetween:
                    return "Between";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionStartsWith:
                    return "Starts With";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionEquals:
                    return "Equals";
                case DevExpress.XtraGrid.Localization.GridStringId.FilterFunctionCustom:
                    return "Custom Filter";
                case DevExpress.XtraGrid.Localization.GridStringId.PmColumnFilterEditor:
                    return "Expand Editor";
                // Several ids share one text: ColumnFilterWindowCaption, FilterFunctionCustom and
                // PmCustomFilter all read "Custom Filter", so the menu item and the window it
                // opens carry the same title.
                case DevExpress.XtraGrid.Localization.GridStringId.ColumnFilterWindowCaption:
                    return "Custom Filter";
                // All three range header ids return "and", so a date, date-time or text range
                // reads the same way in the filter window.
                case DevExpress.XtraGrid.Localization.GridStringId.ColumnFilterWindowHeaderToDateTo:
                    return "and";
                case DevExpress.XtraGrid.Localization.GridStringId.ColumnFilterWindowHeaderToDateTimeTo:
                    return "and";
                case DevExpress.XtraGrid.Localization.GridStringId.ColumnFilterWindowHeaderToText:
                    return "and";
                // Uses the same word as LogicalNone, keeping the negation wording consistent
                // between the filter window and the operator captions.
                case DevExpress.XtraGrid.Localization.GridStringId.ColumnFilterWindowNotOperator:
                    return "Not";
                // Longer help text shown in the custom filter window header; it is returned
                // exactly as written.
                case DevExpress.XtraGrid.Localization.GridStringId.ColumnFilterWindowHeaderDisplayFormat:
                    return "To Workout Custom Filter, Select appropriate filter command to add boundaries";
                case DevExpress.XtraGrid.Localization.GridStringId.PmCustomFilter:
                    return "Custom Filter";
                case DevExpress.XtraGrid.Localization.GridStringId.PmFindFilterText:
                    return "Find Fields";

                // Null and not-null filter entries are worded as blank and non-blank content.
                case DevExpress.XtraGrid.Localization.GridStringId.GridFilterIsNull:
                    return "Blank Area";
                case DevExpress.XtraGrid.Localization.GridStringId.GridFilterIsNotNull:
                    return "Non-Blank Content";
                // Accessible names read by assistive tools; the leading colon in ":Record" is part
                // of the returned text.
                case DevExpress.XtraGrid.Localization.GridStringId.AccessibleNameRecordCell:
                    return ":Record";
                case DevExpress.XtraGrid.Localization.GridStringId.AccessibleNameIndicator:
                    return "Indicator";
                case DevExpress.XtraGrid.Localization.GridStringId.AccessibleNameField:
                    return "Value";

                // Captions for the card view command that shows or hides its field customization
                // form.
                case DevExpress.XtraGrid.Localization.GridStringId.CardView_HideCustomizationForm:
                    return "Hide Fields / Drag and Drop Area";
                case DevExpress.XtraGrid.Localization.GridStringId.CardView_ShowCustomizationForm:
                    return "Show Fields /& Drag and Drop Area";
                case DevExpress.XtraGrid.Localization.GridStringId.CustomizationCaption_OneColumn:
                    return "Select the fileds that will appear in the View";

                // Captions for the layout view's field customization panel, covering expand, side
                // placement and reset actions.
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_ExpandLocation:
                    return "Expand Value Panel Display Area";
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_ExpandQuickCustomization:
                    return "Expand Fields Panel";
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_ExpandQuickCustomizationToLeft:
                    return "Move panel to Left";
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_ExpandQuickCustomizationToRight:
                    return "Move panel to Right";
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_QuickCustomizationCaption:
                    return "Fields";
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_ResetLocation:
                    return "Rest default Location of Value Panel";
                case DevExpress.XtraGrid.Localization.GridStringId.LayoutViewFields_ResetQuickCustomization:
                    return "Rest Fields Panel";
                // Returns the same text as PmFooter, so the footer menu item and the summary
                // caption read alike.
                case DevExpress.XtraGrid.Localization.GridStringId.SummaryItemCaption:
                    return "Grand Summaries";
                // Hands every id not listed above to the base localizer so its stock text is kept;
                // without this branch the method would not compile, since every path must return a
                // string.
                default:
                    return base.GetLocalizedString(id);
            }           
        }
    }     
}
