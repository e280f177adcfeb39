/*
 * Prints member address labels as an A4 report whose detail band repeats across, then down, in
 * 244-unit-wide columns. Its labels show address, zip and member name from the report's
 * DataSource. CreateDataBindings passes the DataSource reference held at the moment of the call,
 * so assign DataSource before calling it, then open a preview.
 */
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI
{
    public partial class AddressFormtec3105 : DevExpress.XtraReports.UI.XtraReport
    {
        public AddressFormtec3105()
        {
            InitializeComponent();

            // The report margins are 35, 0, 68 and 0, so this turns off the preview's warning
            // about margins outside the printable area.
            PrintingSystem.ShowMarginsWarning = false;
        }

        public void ShowReportPreview()
        {
            this.ShowPreview();
        }

        public void ShowReportPreviewDialog()
        {
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// Scans only Detail's direct children and returns null when no name matches. A matching
        /// control that is not an XRLabel, such as panel1, throws on the cast.
        /// </summary>
        XRLabel GetControlByName(string name)
        {
            XRLabel result = null;

            IEnumerator enumerator = Detail.Controls.GetEnumerator();
            while (enumerator.MoveNext())
            {
                XRControl control = (XRControl)enumerator.Current;
                if (name.Equals(control.Name))
                {
                    result = (XRLabel)enumerator.Current;
                    break;
                }
            }

            return result;
        }

        public void CreateDataBindings()
        {
            labelAddress1.DataBindings.Add(
                new XRBinding("Text", this.DataSource, "Address1"));
            labelAddress2.DataBindings.Add(
                new XRBinding("Text", this.DataSource, "Address2"));
            labelZip.DataBindings.Add(
                new XRBinding("Text", this.DataSource, "Zip"));
            labelMemberName.DataBindings.Add(
                new XRBinding("Text", this.DataSource, "MemberName"));
        }
    }
}
