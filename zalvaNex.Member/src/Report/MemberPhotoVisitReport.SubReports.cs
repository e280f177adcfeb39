/*
 * For each master row the report binds, this code filters three cached tables (family, education,
 * group) to the rows matching that row's family or member ID and gives the copies to the detail
 * sub-reports. FamilydtTemp, EdudtTemp and GroupdtTemp must be filled before rows start changing.
 */
namespace zalvaNex.Member.Report
{
    using zalvaNex.Member.Biz;
    using System;
    using System.Data;

    using System.Linq;
    using DevExpress.XtraReports.UI;
    public partial class MemberPhotoVisitReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void MasterReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // DataSource must be a DataTable; the IDs come from the row at e.CurrentRow.
            int iFamilyId = Convert.ToInt32(((DataTable)DataSource).Rows[e.CurrentRow]["FamilyInfoID"]);
            int iMemberId = Convert.ToInt32(((DataTable)DataSource).Rows[e.CurrentRow]["MemberID"]);

            //子报表 Detail1

            DataTable subMFamily = FamilydtTemp.Clone();
            // Clone copies only the schema, so the matches are added through ItemArray. For family
            // 7, only rows with FamilyInfoID=7 are added.
            DataRow[] findRows = FamilydtTemp.Select("FamilyInfoID="+iFamilyId);
            for(int i =0;i<findRows.Length;i++)
                subMFamily.Rows.Add(findRows[i].ItemArray);
            DetailReportFamily.DataSource = subMFamily;
            // Both family sub-reports share the same filtered table.
            DetailReportFamilyNoPhoto.DataSource = subMFamily;


            //子报表 Detail2
            DataTable subMEducationUse = EdudtTemp.Clone();
            findRows = EdudtTemp.Select("MemberID=" + iMemberId);
            foreach (DataRow row in findRows)
            {
                subMEducationUse.Rows.Add(row.ItemArray);
            }

            
            DetailReportEdu.DataSource = subMEducationUse;


            //子报表 Detail3


            DataTable subMGroupMember = GroupdtTemp.Clone();
            // Group rows are matched by family, not by member.
            findRows = GroupdtTemp.Select("FamilyInfoID="+iFamilyId);
            for(int i =0;i<findRows.Length;i++)
                subMGroupMember.Rows.Add(findRows[i].ItemArray);
            DetailReportGroup.DataSource = subMGroupMember;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
