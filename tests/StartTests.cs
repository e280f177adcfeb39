using System.Configuration;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraScheduler.Localization;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Localization;

namespace zalvaNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsTheSettingsAndActivatesTheLocalizers()
        {
            Program.Setup();
            Assert.Equal("MySqlConnector", ClientDBDoc.ConnectionString.ProviderName);
            Assert.Equal(ConfigurationManager.AppSettings["AlimiUrl"], ClientDBDoc.AlimiUrl);
            Assert.Equal(ConfigurationManager.AppSettings["UserName"], ClientUserDoc.UserName);
            Assert.IsType<UserEditorLocalizer>(EditResLocalizer.Active);
            Assert.IsType<UserGridLocalizer>(GridResLocalizer.Active);
            Assert.IsType<UserLayoutLocalizer>(LayoutLocalizer.Active);
            Assert.IsType<UserPivotGridLocalizer>(PivotGridResLocalizer.Active);
            Assert.IsType<UserPrintPreviewLocalizer>(PreviewResLocalizer.Active);
            Assert.IsType<UserSchedulerLocalizer>(SchedulerResLocalizer.Active);
        }

        [Fact]
        public void ActiveLocalizersGiveTheirLiteralCaptions()
        {
            Program.Setup();
            Assert.Equal("无", EditResLocalizer.Active.GetLocalizedString((StringId)0));
            Assert.Equal("", EditResLocalizer.Active.GetLocalizedString((StringId)5));
            Assert.Equal("A --> Z", GridResLocalizer.Active.GetLocalizedString(GridStringId.PmSortAsc));
            Assert.Equal("纵向", PreviewResLocalizer.Active.GetLocalizedString(PreviewStringId.PageSetup_3StateCaption_Portrait));
        }
    }
}
