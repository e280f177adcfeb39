namespace zalvaNex.Member.Chart.Properties
{
    /// <summary>
    /// AttendChart's strings: the grid and pivot export format keys (the extensions VisitChart's
    /// grid export tests), the save dialog's name separator and title, and the printing system's
    /// page event and value.
    /// </summary>
    internal static class Resource
    {
        internal static string AttendChart_ExportToExcel_Rtf = ".rtf";
        internal static string AttendChart__ProgressBar_End_PDF__ = ".pdf";
        internal static string AttendChart_ExportToExcel_Mht = ".mht";
        internal static string AttendChart_ExportToExcel_Html = ".htm";
        internal static string AttendChart_ExportToExcel_Txt = ".txt";
        internal static string AttendChart_ExportToExcel_Xls = ".xls";
        internal static string AttendChart_ExportToExcel_Xlsx = ".xlsx";
        internal static string AttendChart_SelectFileName = "-";
        internal static string AttendChart_SelectFileName_Title = "导出到";
        internal static string AttendChart_printingSystem_ChangeStatus = "PageChanged";
        internal static string AttendChart_printingSystem_ChangeStatus_ = "PageIndex";
    }
}
