namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// MemberChart's names: the columns of the chart-type list, the chart types, and the title,
    /// filter and extension of each chart export (an extension among htm, mht, pdf, xls picks that
    /// export; any other writes an image).
    /// </summary>
    public static class DB
    {
        public static string GROUP_NAME = "GROUP_NAME";
        public static string GROUP_CODE = "GROUP_CODE";
        public static string ENUM_VALUE = "ENUM_VALUE";
        public static string ENUM_CHART_COLUMN = "Column";
        public static string ENUM_CHART_PIE_XTRA = "Pie";

        public static string BTNPREVIEW = "PNG";
        public static string BTNPREVIEWFILTER = "PNG (*.png)|*.png";
        public static string PNG = "png";
        public static string BTNSAVE = "PDF";
        public static string BTNSAVEFILTER = "PDF (*.pdf)|*.pdf";
        public static string BTNSAVEEXT = "pdf";
        public static string BTNMAIL = "MHT";
        public static string BTNMAILFILTER = "MHT (*.mht)|*.mht";
        public static string BTNMAILEXT = "mht";
        public static string BTNPRINT = "Excel";
        public static string BTNPRINTFILTER = "Excel (*.xls)|*.xls";
        public static string REPORT = "xls";

        public static string IMAGE = "{0}";
        public static string IMAGEDETAIL = "{0}({1})|{1}";
        public static string IMAGEEXPORT = "image";
    }
}
