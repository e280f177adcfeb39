/*
 * Supplies Chinese captions and messages for DevExpress print preview by overriding the base
 * resource localizer's string lookup. Eight preview string ids get fixed replacement text, and
 * every other id is handed back to the base class, so only these entries change.
 */
using DevExpress.XtraPrinting.Localization;

namespace zalvaNex.Localization
{
    /// <summary>
    /// Print Preview localizer tool
    /// </summary>
    public class UserPrintPreviewLocalizer : PreviewResLocalizer
    {
        /// <summary>
        /// Initialize a instance of UserPrintPreviewLocalizer class
        /// </summary>
        public UserPrintPreviewLocalizer()
        {
        }

        /// <summary>
        /// Get localized string by preview string Id
        /// </summary>
        /// <param name="id">preview string Id</param>
        /// <returns>localized string</returns>
        public override string GetLocalizedString(PreviewStringId id)
        {
            // Each listed id returns its literal at once, so the order of the cases does not
            // matter.
            switch (id)
            {
                case PreviewStringId.MessageBox_AreYouSureYouWishToCancel:
                    return "您真的要终止吗？";

                case PreviewStringId.Msg_LoadingDocuments:
                    // The {0} is a composite format item, so keep it in any edited translation.
                    return "正在生成文件(页数：{0})……";

                case PreviewStringId.PageSetup_3StateCaption_Portrait:
                    return "纵向";

                case PreviewStringId.PageSetup_3StateCaption_Landscape:
                    return "横向";

                case PreviewStringId.SimplePageSetup_PaperSize_3StateCaption_Default:
                    return "默认设置";

                case PreviewStringId.SimplePageSetup_Margins_3StateCaption_Default:
                    return "页边距：默认设置";

                case PreviewStringId.PageRange_DialogCaption:
                    return "范围";

                case PreviewStringId.EditorForm_DialogCaption:
                    return "页眉和页脚";

                default:
                    // Falling back to the base keeps every id not listed here resolving to its
                    // default text.
                    return base.GetLocalizedString(id);
            }
        }
    }
}
