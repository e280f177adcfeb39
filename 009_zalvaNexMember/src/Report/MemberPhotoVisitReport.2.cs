namespace zalvaNex.Member.Report
{
    using zalvaNex.Member.Biz;
    using System;
    using System.Data;

    using System.Linq;
    using DevExpress.XtraReports.UI;
    public partial class MemberPhotoVisitReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs as the master report moves to each row, so the three sub-reports are rebuilt from
        /// that row's family and member IDs before it prints.
        /// </summary>
        private void MasterReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            int iFamilyId = Convert.ToInt32(cf677c92b4f7d8dc5b3758dabbe05bc38.Rows[e.CurrentRow]["FamilyInfoID"]);
            int iMemberId = Convert.ToInt32(cf677c92b4f7d8dc5b3758dabbe05bc38.Rows[e.CurrentRow]["MemberID"]);

            //子报表 Detail1

            DataTable subMFamily = cc35c3da27d7af7826f7c14973fdf35cd.Clone();
            // Select keeps only rows of this family, and Clone gives an empty table of the same
            // schema, so copying ItemArray leaves the source table unchanged.
            DataRow[] findRows = cc35c3da27d7af7826f7c14973fdf35cd.Select("FamilyInfoID="+iFamilyId);
            for(int i =0;i<findRows.Length;i++)
                subMFamily.Rows.Add(findRows[i].ItemArray);
            DetailReportFamily.DataSource = subMFamily;
            cab84f52e275140432d24ff7130f97d17.DataSource = subMFamily;


            //子报表 Detail2
            DataTable subMEducationUse = cc26f72259004f964636e5c43b68225e9.Clone();
            // Education is filtered by member, not family, so each member sees only their own
            // records.
            findRows = cc26f72259004f964636e5c43b68225e9.Select("MemberID=" + iMemberId);
            foreach (DataRow o in findRows)
            {
                DataRow rowTemp = subMEducationUse.Rows.Add(o.ItemArray);
            }

            
            DetailReportEdu.DataSource = subMEducationUse;


            //子报表 Detail3


            DataTable subMGroupMember = c6b81d3785442cfdbfeba00bf0e030f3d.Clone();
            // Groups are filtered by family, so every member of a household shows the same groups.
            findRows = c6b81d3785442cfdbfeba00bf0e030f3d.Select("FamilyInfoID="+iFamilyId);
            for(int i =0;i<findRows.Length;i++)
                subMGroupMember.Rows.Add(findRows[i].ItemArray);
            DetailReportGroup.DataSource = subMGroupMember;
        }

        /// <summary>
        /// Only the managed field is released when disposing; base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && c4460500c318c60451c9f47c1231db6f9 != null)
            {
                c4460500c318c60451c9f47c1231db6f9.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
