// Stand-in for the DevExpress WinForms suite, written from this project's callers: MemberChart
// imports DevExpress.Data without using it; this type makes the namespace exist.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
    }
}
