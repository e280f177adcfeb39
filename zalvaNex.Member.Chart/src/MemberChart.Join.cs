using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.Chart
{
    // MemberChart.Export.cs names two members of MemberChart.cs otherwise; these join them. The
    // designer is in MemberChart.Designer.cs; the data methods follow.
    public partial class MemberChart
    {
        ProgressBarControl progressBar { get { return progressBarControl1; } }
        ChartControl CurrentChartControl { get { return ChartControlRender; } }

        /// <summary>
        /// 加载组织树: every group of the client under its parent, each node's Tag its group ID.
        /// </summary>
        private void LoadXtragridTreeList()
        {
            _groupData = _groupDoc.FindByAll();
            _TreeManager.BuildTree(treeList1, _groupData.Tables[0]);
        }

        /// <summary>
        /// 按类型设置: the chart of the load type is shown, the other hidden; the month range
        /// starts as the whole year.
        /// </summary>
        private void SettingValue()
        {
            bool pie = ChartControlRender == chartControlPie;
            layoutControlItem5.Visibility = pie ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem4.Visibility = pie ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (comboBoxEdit1.SelectedIndex < 0) comboBoxEdit1.SelectedIndex = 0;
            if (comboBoxEdit2.SelectedIndex < 0) comboBoxEdit2.SelectedIndex = 11;
        }

        /// <summary>
        /// 加载图表: the members of the chosen group and the groups under it (every member when none
        /// is chosen), counted by gender (the genders of the settings first, in their order): the
        /// column chart per month of their entry date, from the first year and month to the last;
        /// the pie chart all of them.
        /// </summary>
        private void LoadChartData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable members = new MemberDoc().FindBySearchEdu("", ChildNodes(_选择节点), "", false, false, false, false).Tables[0];
                List<string> genders = new List<string>();
                foreach (DataRow row in new SettingDoc().SettingValues(SettingDoc.SettingName_Gender))
                    genders.Add(new SettingDoc().Row2Doc(row).SettingValue);
                foreach (DataRow row in members.Rows)
                    if (!genders.Contains(Convert.ToString(row["Gender"]))) genders.Add(Convert.ToString(row["Gender"]));

                _transData = new DataSet();
                DataTable table = _transData.Tables.Add();
                table.Columns.Add("Month", typeof(string));
                table.Columns.Add("Gender", typeof(string));
                table.Columns.Add("Count", typeof(int));
                List<string> months = new List<string>();
                if (ChartControlRender == chartControlPie)
                    months.Add("");
                else
                    for (DateTime month = new DateTime((int)spinEdit1.Value, comboBoxEdit1.SelectedIndex + 1, 1);
                        month <= new DateTime((int)spinEdit2.Value, comboBoxEdit2.SelectedIndex + 1, 1); month = month.AddMonths(1))
                        months.Add(month.ToString("yyyy-MM"));
                foreach (string month in months)
                    foreach (string gender in genders)
                    {
                        int count = 0;
                        foreach (DataRow row in members.Rows)
                        {
                            DateTime entry;
                            if (Convert.ToString(row["Gender"]) == gender && (month == ""
                                || DateTime.TryParse(Convert.ToString(row["EntryDate"]), out entry) && entry.ToString("yyyy-MM") == month))
                                count++;
                        }
                        table.Rows.Add(month, gender, count);
                    }
                ChartControlRender.DataSource = table;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>The group IDs of node and the nodes under it, comma-separated ("" for no node).</summary>
        static string ChildNodes(TreeListNode node)
        {
            if (node == null) return "";
            List<string> ids = new List<string> { Convert.ToString(node.Tag) };
            foreach (TreeListNode child in node.Nodes)
                ids.Add(ChildNodes(child));
            return string.Join(",", ids);
        }
    }
}
