/*
 * Lays out and fills a one-page A4 course completion certificate on a DevExpress report whose
 * detail band spans the whole page. Callers bind a DataTable, or the first table of a DataSet, and
 * may restore a saved layout with LoadCurrentState. They then push header values through the
 * Label* setters, add column bindings with CreateDataBindings, and open a preview. Every setter
 * finds its target in the detail band by the control's Name string, not by field, so a missing or
 * renamed control is skipped without error. A document number is built for each row in the
 * DataSourceRowChanged handler from two optional prefixes and a serial counter that advances
 * itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraReports.Serialization;

namespace zalvaNex.Report
{
   /// <summary>
	/// 교육수료증
    /// </summary>
    public class EduOpenCertificate : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// The detail band is 2969 tenths of a millimetre high, equal to the page height with zero
        /// top and bottom margins, so each data row fills one A4 page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Its Name is "Course", which is the string LabelCourse looks up; field names are never
        /// used for lookups.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel CourseName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel Denomination;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel MemberName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel Number;
        private DevExpress.XtraReports.UI.XRLabel Denomination2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel Day;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel Month;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel Year;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Named "MasterStamp" in the designer, so LabelMasterStamp reaches this picture box even
        /// though the field is called xrPictureBox2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox ChurchStamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel ChurchName2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel Association2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel ChurchName;
        private DevExpress.XtraReports.UI.XRLabel Association;
        private DevExpress.XtraReports.UI.XRLabel MasterName;
        private DevExpress.XtraReports.UI.XRLabel Gisu;

        //기본 설정
        private string statePath                = ""; //레이아웃 정보를 저장할 파일의 경로를 설정합니다.
        /// <summary>
        /// First optional prefix of the issue number; the empty default leaves it out of the
        /// printed number.
        /// </summary>
        private string number1                  = "";

        /// <summary>
        /// Second optional prefix; used only together with the first, or in its place when the
        /// first is blank.
        /// </summary>
        private string number2                  = "";
        /// <summary>
        /// Next serial number to print; starts at 1 and advances on every read of LabelNumber3.
        /// </summary>
        private int    number3                  = 1;
        public int     LabelVersion = 1;

        //문서번호 배열
        System.Collections.ArrayList arrIssueNumber = new System.Collections.ArrayList();

        //C# Designer에 의한 자동 생성 리스트
        private System.ComponentModel.IContainer components = null;

        //생성자
        public EduOpenCertificate() {

            //C# Designer에 의한 초기화
            this.InitializeComponent();    

            //레이아웃 설계시 Margins Warning Label 나타나는 것을 제거 함
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        //출력물 보여주기
        public void ShowReportPreview() {

            // The preview is generated from the report's current data source and label texts, so
            // set those before calling.
            XtraReportExtensions.ShowPreview(this);  
        }

        //출력물 다른창에 보여주기
        public void ShowReportPreviewDialog() {
            XtraReportExtensions.ShowPreviewDialog(this);
        }

        //Table 바인드
        public DataTable DtDetail {
            set {
                // Same effect as the Table setter; the report then walks this table row by row and
                // raises DataSourceRowChanged for each row.
                this.DataSource = value;
            }
        }

        //밴드내의 자식컨트롤 반환하기(XRLabel형)
        private DevExpress.XtraReports.UI.XRLabel GetDetailChildLabel(string controlName) {
            // Stays null unless a label with the requested Name is found, and callers check for
            // that null.
            DevExpress.XtraReports.UI.XRLabel childLabel = null;
            // Built only to read the XRLabel type name for the comparison below.
            DevExpress.XtraReports.UI.XRLabel xchildLabel = new DevExpress.XtraReports.UI.XRLabel();

            // Only the detail band's direct children are searched; controls in other bands or
            // nested containers are not reached.
            IEnumerator xrEn = this.Detail.Controls.GetEnumerator();

            while (xrEn.MoveNext()) {
                DevExpress.XtraReports.UI.XRControl crt = (DevExpress.XtraReports.UI.XRControl)xrEn.Current;

                // Compares type names as strings, so a picture box that shares the requested Name
                // is passed over; Name matching is case-sensitive and the first match wins.
                if (crt.GetType().ToString().EndsWith(xchildLabel.GetType().ToString())) {
                    if (controlName.Equals(crt.Name)) {
                        childLabel = (DevExpress.XtraReports.UI.XRLabel)xrEn.Current;
                        break;
                    }
                }
            }

            return childLabel;
        }

        //밴드내의 자식컨트롤 반환하기(XRPictureBox형)
        private DevExpress.XtraReports.UI.XRPictureBox GetDetailChildPictureBox(string controlName) {
            // Works like GetDetailChildLabel but for XRPictureBox; returns null when no picture
            // box has that Name.
            DevExpress.XtraReports.UI.XRPictureBox childPictureBox = null;
            DevExpress.XtraReports.UI.XRPictureBox xchildPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();

            IEnumerator xrEn = this.Detail.Controls.GetEnumerator();

            while (xrEn.MoveNext()) {
                DevExpress.XtraReports.UI.XRControl crt = (DevExpress.XtraReports.UI.XRControl)xrEn.Current;

                if (crt.GetType().ToString().EndsWith(xchildPictureBox.GetType().ToString())) {
                    if (controlName.Equals(crt.Name)) {
                        childPictureBox = (DevExpress.XtraReports.UI.XRPictureBox)xrEn.Current;
                        break;
                    }
                }
            }

            return childPictureBox;
        }

        //레이아웃 정보의 경로
        public string StatePath {
            // Read by LoadCurrentState; with the empty default, File.Exists returns false and the
            // designer layout is kept.
            get {
                return this.statePath;
            }
            set {
                this.statePath = value;
            }
        }

        //===============================
        // Master
        //===============================
        public string LabelYear {
            set {
                // Writes straight into the label's Text, so the same value appears on every row's
                // page.
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Year");
                if (crtObj != null) crtObj.Text = value;
            }
        }
        public string LabelMonth
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Month");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelDay
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Day");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelDate
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Date");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelNumber
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Number");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelShin
        {
            set {
                // The Shin label is also given a column binding in CreateDataBindings.
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Shin");
                if (crtObj != null) crtObj.Text = value;
				crtObj = GetDetailChildLabel("Shin");
                if (crtObj != null) crtObj.Text = value;
            }
        }
          
        public string LabelShinComment
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("ShinComment");
                if (crtObj != null) crtObj.Text = value;
				crtObj = GetDetailChildLabel("ShinComment");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelShinDate
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("ShinDate");
                if (crtObj != null) crtObj.Text = value;
				crtObj = GetDetailChildLabel("ShinDate");
                if (crtObj != null) crtObj.Text = value;
            }
        }


        public string LabelGisu
        {
            set {
                // Replaces the designer's placeholder text on the label named "Gisu".
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Gisu");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelCourse
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Course");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelMasterName
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("MasterName");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelChurchName
        {
            set {
                // The same text goes to both the body line and the copy in the signature block,
                // ChurchName2; either one is skipped if absent.
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("ChurchName");
                if (crtObj != null) crtObj.Text = value;
				crtObj = GetDetailChildLabel("ChurchName2");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelDenomination
        {
            set {
                // Fills the body label and its signature-block copy, Denomination2, with the same
                // value.
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Denomination");
                if (crtObj != null) crtObj.Text = value;
				crtObj = GetDetailChildLabel("Denomination2");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelAssociation
        {
            set {
                // Fills the body label and its signature-block copy, Association2, with the same
                // value.
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Association");
                if (crtObj != null) crtObj.Text = value;
				crtObj = GetDetailChildLabel("Association2");
                if (crtObj != null) crtObj.Text = value;
            }
        }



        //===============================
        // Data
        //===============================
        public string LabelMemberNameReal
        {
            set {
                // This label is also bound to the MemberNameReal column in CreateDataBindings.
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("MemberNameReal");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelManager
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Manager");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public string LabelMemberNo
        {
            set {
                DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("MemberNo");
                if (crtObj != null) crtObj.Text = value;
            }
        }

        public byte[] LabelClientStamp
        {
            set 
            {          
                // Replaces the designer's embedded stamp image only when bytes are given; a null
                // value keeps the built-in image.
                DevExpress.XtraReports.UI.XRPictureBox crtObj = GetDetailChildPictureBox("ChurchStamp");
                if (crtObj != null) 
                {
                    if(value != null) 
                    {
                        // The stream is not disposed because GDI+ needs the stream behind
                        // Image.FromStream to stay open for the image's lifetime. Bytes that are
                        // not a readable image make Image.FromStream throw ArgumentException.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(value, 0, value.Length);
                        crtObj.Image = Image.FromStream(ms); 
                    }
                }
            }
        }

        public byte[] LabelMasterStamp
        {
            set 
            {          
                // Targets the picture box named "MasterStamp", which is the xrPictureBox2 field;
                // the null handling matches LabelClientStamp.
                DevExpress.XtraReports.UI.XRPictureBox crtObj = GetDetailChildPictureBox("MasterStamp");
                if (crtObj != null ) 
                {
                    if(value != null) 
                    {
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(value, 0, value.Length);
                        crtObj.Image = Image.FromStream(ms); 
                    }
                }
            }
        }

        //문서번호 1~3
        public string LabelNumber1
        {
            get
            {
                return this.number1;
            }
            set
            {
                // May be empty but not null, because the row handler calls Trim on it.
                this.number1 = value;
            }
        }
        public string LabelNumber2
        {
            get
            {
                return this.number2;
            }
            set
            {
                this.number2 = value;
            }
        }
        public int LabelNumber3
        {
            get
            {
                // Post-increment: each read returns the current serial and then advances it. For
                // example, after setting 5 the first row prints 5 and the next prints 6, so any
                // extra read elsewhere skips a number.
                return this.number3++;
            }
            set
            {
                // Sets the serial for the next row; set it before rendering to start numbering
                // from a chosen value.
                this.number3 = value;
            }
        }

        //지정한 경로로 부터 레이아웃 정보를 가져옴
        public void LoadCurrentState() {

            // When the file is absent nothing happens and the designer layout stays in use.
            try {
                //파일의 존재 여부를 확인함. 없는 경우 계속 진행하여야 함.
                if (File.Exists(this.statePath) == true) {
                    // 레이아웃을 가져와서 보고서를 출력합니다.
                    this.LoadLayout(this.statePath);
                }
            }
            catch (IOException e) {
                // A locked or unreadable file is reported, and the report continues with its
                // current layout.
                XtraMessageBox.Show("\"" + this.statePath + "\"파일은 이미 다른 프로세스에서 사용하고 있으므로 프로세스에서 액세스할 수 없습니다.\n\n" + e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (XRSerializationException e) {
                // A file that cannot be deserialized is deleted, so later runs fall back to the
                // designer layout instead of failing again.
                try {
                    System.Console.WriteLine(e.ToString());
                    File.Delete(this.statePath);
                }
                catch (Exception ex) {
                    System.Console.WriteLine(ex.ToString());
                    // Only tells the user to press OK to continue; the failure details go to the
                    // console.
                    XtraMessageBox.Show("확인을 누르시면 진행됩니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception e) {
                // Any other error is shown in full, and the report continues.
                XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //특별히 지정하지 않는 컬럼 바인딩
        public void CreateDataBindings() {
            // Each binding captures this.DataSource at call time, so a data source must be set
            // first. The column names equal the label names, and labels without a matching Name
            // are skipped.
            DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("BirthLunar");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "BirthLunar", ""));

            crtObj = GetDetailChildLabel("BirthYear");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "BirthYear", ""));

            crtObj = GetDetailChildLabel("BirthMonth");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "BirthMonth", ""));

            crtObj = GetDetailChildLabel("BirthDay");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "BirthDay", ""));

            crtObj = GetDetailChildLabel("BirthDate1");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "BirthDate1", ""));

            crtObj = GetDetailChildLabel("BirthDate2");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "BirthDate2", ""));

            crtObj = GetDetailChildLabel("MemberName");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberName", ""));

            crtObj = GetDetailChildLabel("MemberNameCall");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberNameCall", ""));

            crtObj = GetDetailChildLabel("Shin");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "Shin", ""));

            crtObj = GetDetailChildLabel("ShinComment");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "ShinComment", ""));

            crtObj = GetDetailChildLabel("ShinDate");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "ShinDate", ""));

            crtObj = GetDetailChildLabel("ShinDate2");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "ShinDate2", ""));

            //Data
            crtObj = GetDetailChildLabel("MemberNameReal");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberNameReal", ""));

            crtObj = GetDetailChildLabel("Manager");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "Manager", ""));

            crtObj = GetDetailChildLabel("MemberNo");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "MemberNo", ""));


            //추가
            crtObj = GetDetailChildLabel("Dong");
            // These extra columns follow the same rule: a label is bound only if one with that
            // exact Name exists in the detail band.
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "Dong", ""));

            crtObj = GetDetailChildLabel("Bunji");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "Bunji", ""));

            crtObj = GetDetailChildLabel("Zip");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "Zip", ""));

            crtObj = GetDetailChildLabel("ResNo");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "ResNo", ""));

            crtObj = GetDetailChildLabel("StartDt");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "StartDt", ""));

            crtObj = GetDetailChildLabel("EndDt");
            if(crtObj != null ) crtObj.DataBindings.Add(new XRBinding("Text", this.DataSource, "EndDt", ""));

        }

        //Dataset 으로 바인딩
        public DataSet Data {
            set {
                // Only the first table is used; a null DataSet, or one with no tables, throws
                // here.
                this.DataSource = value.Tables[0];
            }
        }

        //DataTable 으로 바인딩
        public DataTable Table {
            set {
                // Identical to DtDetail; both replace any earlier data source.
                this.DataSource = value;
            }
        }

        /// <summary>
        /// Runs as the report moves to each data row, so every printed certificate consumes and
        /// shows its own serial.
        /// </summary>
        private void EduOpenCertificate_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e) {

            /*
                    지교회 : 제2011-09-2호
                       본부 : 제2011-11-2-001호 
            */
            this.arrIssueNumber.Clear();
            // Blank or whitespace-only prefixes are dropped; a null prefix would throw on Trim.
            if( this.LabelNumber1.Trim().Equals("") == false ) {
                this.arrIssueNumber.Add(this.LabelNumber1);
            }
            if( this.LabelNumber2.Trim().Equals("") == false ) {
                this.arrIssueNumber.Add(this.LabelNumber2); 
            }
            //Number3
            string number3 = this.LabelNumber3.ToString();
            // Pads to three digits. For 7, the first check gives "007", whose length of 3 skips
            // the second check; 42 becomes "042"; 123 or 1000 stay unchanged.
            if (number3.Length == 1) number3 = "00" + number3;
            if (number3.Length == 2) number3 = "0" + number3;
                
            //Number3
            DevExpress.XtraReports.UI.XRLabel crtObj = GetDetailChildLabel("Number3");
            // The target is the label named "Number3"; without one, the serial is still consumed
            // but nothing is shown.
            if(crtObj != null ) {
                if( this.arrIssueNumber.Count == 0 ) {
                    // With no prefixes and serial 7, this prints "제007호".
                    crtObj.Text = "제" + number3   + "호";
                } else if( this.arrIssueNumber.Count == 1 ) {
                    // With one prefix "2011-09" and serial 2, this prints "제2011-09-002호".
                    crtObj.Text = "제" + this.arrIssueNumber[0].ToString()
                                    + "-"  + number3
                                    + "호";
                } else if( this.arrIssueNumber.Count == 2 ) {
                    // With prefixes "2011-11" and "2" and serial 1, this prints "제2011-11-2-001호".
                    crtObj.Text = "제" + this.arrIssueNumber[0].ToString()
                                    + "-" + this.arrIssueNumber[1].ToString()
                                    + "-"  + number3
                                    + "호";
                }
            }
        }

        protected override void Dispose( bool disposing ) {
            // Frees the designer container only on explicit disposal; the base call then releases
            // the report itself.
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EduOpenCertificate));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Gisu = new DevExpress.XtraReports.UI.XRLabel();
            this.ChurchName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.MasterName = new DevExpress.XtraReports.UI.XRLabel();
            this.Association2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.ChurchName = new DevExpress.XtraReports.UI.XRLabel();
            this.Association = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ChurchStamp = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.Denomination2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.Day = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.Month = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Year = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.CourseName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.Denomination = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.MemberName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Number = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Gisu,
            this.ChurchName2,
            this.MasterName,
            this.Association2,
            this.xrLabel18,
            this.ChurchName,
            this.Association,
            this.xrLabel4,
            this.xrPictureBox2,
            this.ChurchStamp,
            this.xrLabel17,
            this.Denomination2,
            this.xrLabel14,
            this.Day,
            this.xrLabel12,
            this.Month,
            this.xrLabel10,
            this.Year,
            this.xrLabel6,
            this.xrLabel8,
            this.CourseName,
            this.xrLabel5,
            this.Denomination,
            this.xrLabel3,
            this.xrLabel2,
            this.MemberName,
            this.xrLabel1,
            this.Number});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2969F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Gisu
            // 
            this.Gisu.Dpi = 254F;
            this.Gisu.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.Gisu.LocationFloat = new DevExpress.Utils.PointFloat(641.35F, 1283.229F);
            this.Gisu.Name = "Gisu";
            this.Gisu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Gisu.SizeF = new System.Drawing.SizeF(298.4502F, 124.5657F);
            this.Gisu.StylePriority.UseFont = false;
            this.Gisu.StylePriority.UseTextAlignment = false;
            this.Gisu.Text = "제2기";
            this.Gisu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ChurchName2
            // 
            this.ChurchName2.Dpi = 254F;
            this.ChurchName2.Font = new System.Drawing.Font("바탕", 19F, System.Drawing.FontStyle.Bold);
            this.ChurchName2.LocationFloat = new DevExpress.Utils.PointFloat(965.7292F, 2169.054F);
            this.ChurchName2.Name = "ChurchName2";
            this.ChurchName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ChurchName2.SizeF = new System.Drawing.SizeF(331.7872F, 79.58667F);
            this.ChurchName2.StylePriority.UseFont = false;
            this.ChurchName2.StylePriority.UseTextAlignment = false;
            this.ChurchName2.Text = "축복교회";
            this.ChurchName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MasterName
            // 
            this.MasterName.Dpi = 254F;
            this.MasterName.Font = new System.Drawing.Font("바탕", 19F, System.Drawing.FontStyle.Bold);
            this.MasterName.LocationFloat = new DevExpress.Utils.PointFloat(965.7292F, 2283.672F);
            this.MasterName.Name = "MasterName";
            this.MasterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MasterName.SizeF = new System.Drawing.SizeF(269.3456F, 79.58667F);
            this.MasterName.StylePriority.UseFont = false;
            this.MasterName.StylePriority.UseTextAlignment = false;
            this.MasterName.Text = "이몽룡";
            this.MasterName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Association2
            // 
            this.Association2.Dpi = 254F;
            this.Association2.Font = new System.Drawing.Font("바탕", 19F, System.Drawing.FontStyle.Bold);
            this.Association2.LocationFloat = new DevExpress.Utils.PointFloat(965.7292F, 2079.519F);
            this.Association2.Name = "Association2";
            this.Association2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Association2.SizeF = new System.Drawing.SizeF(331.7869F, 79.58667F);
            this.Association2.StylePriority.UseFont = false;
            this.Association2.StylePriority.UseTextAlignment = false;
            this.Association2.Text = "장로합동";
            this.Association2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1588.559F, 1132.205F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(253.4705F, 124.5657F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "에서";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ChurchName
            // 
            this.ChurchName.Dpi = 254F;
            this.ChurchName.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.ChurchName.LocationFloat = new DevExpress.Utils.PointFloat(1229.783F, 1132.205F);
            this.ChurchName.Name = "ChurchName";
            this.ChurchName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ChurchName.SizeF = new System.Drawing.SizeF(358.7754F, 124.5657F);
            this.ChurchName.StylePriority.UseFont = false;
            this.ChurchName.StylePriority.UseTextAlignment = false;
            this.ChurchName.Text = "축복교회";
            this.ChurchName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Association
            // 
            this.Association.Dpi = 254F;
            this.Association.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.Association.LocationFloat = new DevExpress.Utils.PointFloat(839.2582F, 1132.205F);
            this.Association.Name = "Association";
            this.Association.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Association.SizeF = new System.Drawing.SizeF(390.525F, 124.566F);
            this.Association.StylePriority.UseFont = false;
            this.Association.StylePriority.UseTextAlignment = false;
            this.Association.Text = "장로합동";
            this.Association.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1473.2F, 1283.229F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(290.5118F, 124.5658F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "을 ";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(1194.858F, 2283.672F);
            this.xrPictureBox2.Name = "MasterStamp";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(211.6667F, 204.1521F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ChurchStamp
            // 
            this.ChurchStamp.Dpi = 254F;
            this.ChurchStamp.Image = ((System.Drawing.Image)(resources.GetObject("ChurchStamp.Image")));
            this.ChurchStamp.LocationFloat = new DevExpress.Utils.PointFloat(1194.858F, 2010.093F);
            this.ChurchStamp.Name = "ChurchStamp";
            this.ChurchStamp.SizeF = new System.Drawing.SizeF(240.7709F, 238.5481F);
            this.ChurchStamp.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("바탕", 19F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(596.9005F, 2283.672F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(368.8288F, 79.58667F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "담임목사";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Denomination2
            // 
            this.Denomination2.Dpi = 254F;
            this.Denomination2.Font = new System.Drawing.Font("바탕", 19F, System.Drawing.FontStyle.Bold);
            this.Denomination2.LocationFloat = new DevExpress.Utils.PointFloat(596.9005F, 2079.519F);
            this.Denomination2.Name = "Denomination2";
            this.Denomination2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Denomination2.SizeF = new System.Drawing.SizeF(368.8289F, 79.58667F);
            this.Denomination2.StylePriority.UseFont = false;
            this.Denomination2.StylePriority.UseTextAlignment = false;
            this.Denomination2.Text = "대한기독교";
            this.Denomination2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("바탕", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1337.204F, 1788.477F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(83.6084F, 87.52405F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "일";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Day
            // 
            this.Day.Dpi = 254F;
            this.Day.Font = new System.Drawing.Font("바탕", 20F, System.Drawing.FontStyle.Bold);
            this.Day.LocationFloat = new DevExpress.Utils.PointFloat(1235.075F, 1788.477F);
            this.Day.Name = "Day";
            this.Day.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Day.SizeF = new System.Drawing.SizeF(102.129F, 87.52405F);
            this.Day.StylePriority.UseFont = false;
            this.Day.StylePriority.UseTextAlignment = false;
            this.Day.Text = "30";
            this.Day.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("바탕", 18F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1151.467F, 1788.477F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(83.6084F, 87.52417F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "월";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Month
            // 
            this.Month.Dpi = 254F;
            this.Month.Font = new System.Drawing.Font("바탕", 20F, System.Drawing.FontStyle.Bold);
            this.Month.LocationFloat = new DevExpress.Utils.PointFloat(1049.337F, 1788.477F);
            this.Month.Name = "Month";
            this.Month.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Month.SizeF = new System.Drawing.SizeF(102.1293F, 87.52417F);
            this.Month.StylePriority.UseFont = false;
            this.Month.StylePriority.UseTextAlignment = false;
            this.Month.Text = "07";
            this.Month.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("바탕", 18F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(965.7292F, 1788.477F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(83.60834F, 87.52417F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "년";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Year
            // 
            this.Year.Dpi = 254F;
            this.Year.Font = new System.Drawing.Font("바탕", 20F, System.Drawing.FontStyle.Bold);
            this.Year.LocationFloat = new DevExpress.Utils.PointFloat(763.0582F, 1788.477F);
            this.Year.Name = "Year";
            this.Year.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Year.SizeF = new System.Drawing.SizeF(202.6709F, 87.52417F);
            this.Year.StylePriority.UseFont = false;
            this.Year.StylePriority.UseTextAlignment = false;
            this.Year.Text = "2010";
            this.Year.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("바탕", 18F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(613.3043F, 1788.477F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(149.7542F, 87.52417F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "서기";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(369.8881F, 1439.228F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(1472.141F, 124.566F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "수료하였기에 이 증서를 드립니다.";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CourseName
            // 
            this.CourseName.Dpi = 254F;
            this.CourseName.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.CourseName.LocationFloat = new DevExpress.Utils.PointFloat(939.8002F, 1283.229F);
            this.CourseName.Name = "Course";
            this.CourseName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.CourseName.SizeF = new System.Drawing.SizeF(533.4F, 124.5658F);
            this.CourseName.StylePriority.UseFont = false;
            this.CourseName.StylePriority.UseTextAlignment = false;
            this.CourseName.Text = "제자훈련과정";
            this.CourseName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(369.8875F, 1283.229F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(271.4625F, 124.5658F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "실시한";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Denomination
            // 
            this.Denomination.Dpi = 254F;
            this.Denomination.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.Denomination.LocationFloat = new DevExpress.Utils.PointFloat(369.8875F, 1132.205F);
            this.Denomination.Name = "Denomination";
            this.Denomination.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Denomination.SizeF = new System.Drawing.SizeF(469.3705F, 124.5658F);
            this.Denomination.StylePriority.UseFont = false;
            this.Denomination.StylePriority.UseTextAlignment = false;
            this.Denomination.Text = "대한 기독교";
            this.Denomination.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("바탕", 24F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(369.8875F, 973.5609F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1472.141F, 124.5658F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = " 상기인은";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("바탕", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1203.325F, 788.3525F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(195.7916F, 100.7534F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "이름";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MemberName
            // 
            this.MemberName.Dpi = 254F;
            this.MemberName.Font = new System.Drawing.Font("바탕", 20F, System.Drawing.FontStyle.Bold);
            this.MemberName.LocationFloat = new DevExpress.Utils.PointFloat(1399.117F, 788.3525F);
            this.MemberName.Name = "MemberName";
            this.MemberName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.MemberName.SizeF = new System.Drawing.SizeF(442.9124F, 100.7534F);
            this.MemberName.StylePriority.UseFont = false;
            this.MemberName.StylePriority.UseTextAlignment = false;
            this.MemberName.Text = "홍길동";
            this.MemberName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("바탕", 45F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(241.8292F, 402.0608F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1600.2F, 243.6283F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "수 료 증";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Number
            // 
            this.Number.Dpi = 254F;
            this.Number.Font = new System.Drawing.Font("바탕", 12F, System.Drawing.FontStyle.Bold);
            this.Number.LocationFloat = new DevExpress.Utils.PointFloat(241.8292F, 239.7125F);
            this.Number.Name = "Number";
            this.Number.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Number.SizeF = new System.Drawing.SizeF(463.0209F, 58.41998F);
            this.Number.StylePriority.UseFont = false;
            this.Number.Text = "2010-01-001";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // EduOpenCertificate
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.1";
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.EduOpenCertificate_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
