/*
 * Drives the VisitChart form without showing it: private fields and handlers are reached by
 * reflection, controls are set directly, and handlers are invoked in the order a user's clicks
 * would call them. The chart test stores visits in the database, then checks each series' monthly
 * or yearly counts and the grid's rows, first for a group with its subgroup and then for no group.
 * The export test answers the save and open dialogs from a timer. The last test sends a message to
 * the members of a shown table and reads back its recipients.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Xunit;
using zalvaNex.Alimi.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Chart;
using zalvaNex.Message;

namespace zalvaNex.Tests
{
    public class VisitChartTests : ChurchTest
    {
        /// <summary>
        /// Visitdt is written with ToShortDateString, so it follows the current culture's date
        /// format.
        /// </summary>
        static void Visit(int memberID, string visitor, DateTime day)
        {
            new VisitDoc { MemberID = memberID, Visitor = visitor, Category = "심방", Visitdt = day.ToShortDateString(), Subject = "s" }.Create();
        }

        /// <summary>
        /// A field renamed in VisitChart makes GetField return null, and the call then fails at run
        /// time rather than at compile time.
        /// </summary>
        static T Get<T>(VisitChart form, string field)
        {
            return (T)typeof(VisitChart).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(VisitChart form, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty, so only handlers that read neither
            // can be clicked this way.
            typeof(VisitChart).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // each series as "name: the values of its points in order"
        static string[] Points(VisitChart form)
        {
            return Get<ChartControl>(form, "chart").Series.Select(s => s.Name + ": " + string.Join(",", s.Points.Select(p => p.Values[0]))).ToArray();
        }

        [Fact]
        public void ChartsTheVisitsOfTheChosenGroupPerMonthAndYear()
        {
            // Traced: kim is in 1구역 under 1교구 and has two visits in month 3 of 2024 and one in
            // month 6 of 2023. lee, in 1교구, has one visit in month 11 of 2024. park is in no group
            // and has one visit in month 3 of 2024.
            int first = Group("1교구", 0, GroupDoc.Type_1vs1), sub = Group("1구역", first, GroupDoc.Type_1vs1);
            Group("2교구", 0, GroupDoc.Type_1vs1);
            int kim = Member("김철수"), lee = Member("이영희"), park = Member("박민수");
            new Member2GroupDoc { GroupID = sub }.Create(new[] { kim });
            new Member2GroupDoc { GroupID = first }.Create(new[] { lee });
            Visit(kim, "목사", new DateTime(2024, 3, 5));
            Visit(kim, "전도사", new DateTime(2024, 3, 20));
            Visit(lee, "목사", new DateTime(2024, 11, 2));
            Visit(park, "목사", new DateTime(2024, 3, 1));
            Visit(kim, "목사", new DateTime(2023, 6, 1));

            using (VisitChart form = new VisitChart())
            {
                Get<SpinEdit>(form, "startYearSpin").Value = 2023;
                Get<SpinEdit>(form, "endYearSpin").Value = 2024;
                Get<DateEdit>(form, "endDate2").DateTime = new DateTime(2024, 3, 1);
                Get<DateEdit>(form, "endDate").DateTime = new DateTime(2024, 3, 31);
                // groupCombo carries a visitor's name, which filters the grid but not the chart:
                // the month 3 count of 2 includes the visit by 전도사.
                Get<ComboBoxEdit>(form, "groupCombo").Text = "목사";
                TreeList tree = Get<TreeList>(form, "nodeTreeList");
                Assert.Equal(new[] { "1교구", "2교구" }, tree.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));
                Assert.Equal("1구역", tree.Nodes[0].Nodes[0].Text);
                // ConfirmSelectedNode reads the selected node and RefreshChart then uses the
                // confirmed group, so these three steps keep this order.
                tree.SelectedNode = tree.Nodes[0];
                Click(form, "ConfirmSelectedNode");
                Click(form, "RefreshChart");

                // the group with the one under it, one series per year, a point per month
                Assert.Equal(new[] { "2023: 0,0,0,0,0,1,0,0,0,0,0,0", "2024: 0,0,2,0,0,0,0,0,0,0,1,0" }, Points(form));
                // the grid: the visitor's visits of the group in the dates
                Assert.Equal(new[] { kim }, Get<DataSet>(form, "dataSet").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["MemberID"])));

                // After the swap, each month is a series and each year a point: the third series,
                // month 3, has 0 for 2023 and 2 for 2024.
                Click(form, "SwapSeriesDataMembers");
                Click(form, "RefreshChart");
                Assert.Equal(12, Points(form).Length);
                Assert.Equal("3: 0,2", Points(form)[2]);

                // With no group, park's visit counts too, making month 3 of 2024 three, and the
                // grid gains park's 목사 visit beside kim's.
                Click(form, "ClearNodeSelection");
                Click(form, "RefreshChart");
                Assert.Equal("3: 0,3", Points(form)[2]);
                Assert.Equal(2, Get<DataSet>(form, "dataSet").Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void EachEntryOfTheExportListWritesItsFile()
        {
            string file = null;
            using (VisitChart form = new VisitChart())
            using (var timer = new Timer { Interval = 50 })
            {
                // the save dialog gets the file's name; "open it?" is answered no
                timer.Tick += (sender, e) =>
                {
                    // The timer's Tick runs on the UI thread while a modal dialog's loop is
                    // running. A form with an editable drop-down combo is taken as the save dialog
                    // and gets the current file name; any other modal form is cancelled.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        ComboBox name = box.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name != null) name.Text = file;
                        (name != null ? box.AcceptButton : box.CancelButton).PerformClick();
                    }
                };
                timer.Start();
                string[,] formats = Get<string[,]>(form, "exportFormats");
                for (int i = 0; i < formats.GetLength(0); i++)
                {
                    // file is read by the Tick handler, so it is set before each export call;
                    // column 1 of each entry supplies the extension.
                    file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(formats[i, 1]));
                    typeof(VisitChart).GetMethod("OnExportListItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new ListItemClickEventArgs(i) });
                    Assert.True(File.Exists(file), formats[i, 0]);
                    File.Delete(file);
                }
                // GDI+ has no icon encoder; the icon button still writes its file
                file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ico");
                Get<BarButtonItem>(form, "exportIconItem").PerformClick();
                Assert.True(File.Exists(file));
            }
        }

        [Fact]
        public void SendsTheMessageToTheShownMembers()
        {
            int kim = Member("김철수"), lee = Member("이영희");
            DataTable shown = new DataTable();
            shown.Columns.Add("MemberID", typeof(int));
            shown.Rows.Add(kim);
            shown.Rows.Add(lee);
            using (MessageSend messageSend = new MessageSend { DataSource = shown })
            {
                int msg = messageSend.Send("심방", "안내");
                // The recipients are sorted before comparing, so their returned order is not
                // checked.
                Assert.Equal(new[] { kim, lee }, new Alimi2MemberDoc().FindByAlimiMsgId(msg, 0).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["MemberId"])).OrderBy(i => i));
            }
        }
    }
}
