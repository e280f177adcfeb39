using System.Data;

namespace zalvaNex.Member.Report {
	
	/// <summary>
	/// The couple report with family groups that MulCoupleGroupReport prints per row:
	/// CouplePhotoGroupReport already has its surface (Caption, DtMember, DtSpouse, DtFamily, DtGroup).
	/// </summary>
	public class CoupleGroupReport : CouplePhotoGroupReport {
	}
	
	/// <summary>
	/// The couple report with photos that MulCouplePhotoReport prints per row: the same report,
	/// given no groups, since its caller sets none.
	/// </summary>
	public class CouplePhotoReport : CouplePhotoGroupReport {
		
		public CouplePhotoReport() {
			DataTable dtGroup = new DataTable();
			dtGroup.Columns.Add("FamilyInfoID", typeof(int));
			DtGroup = dtGroup;
		}
	}
}
