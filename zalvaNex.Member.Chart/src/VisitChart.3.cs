/*
 * Loads visit statistics for the chosen departments and dates, shows them as a chart and a grid,
 * and exports them into an Excel template. A search reads the filter controls on the UI thread,
 * runs the query on a background worker, and then replaces vlist. The completion handler turns
 * vlist into one chart point per visit type and fills the grid. The Excel export and GetS read
 * vlist rather than the controls, so they always reflect the last completed search. editDept.Tag
 * holds the department filter: btnOk_Click or treeSelect_DoubleClick build it, and the search and
 * the popup result value read it.
 */
using App.Reflection;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;
using zalvaNex.Sms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace zalvaNex.Member.Chart
{
	public partial class VisitChart : XtraForm
	{
		/// <summary>
		/// The single wait dialog shown between SearchVisitList and RunWorkerCompleted; it is null
		/// whenever no dialog is open.
		/// </summary>
		private WaitDialogForm waitDiaLog;

		/// <summary>
		/// These business-layer objects come from BizFactory when the form is constructed. visit
		/// supplies the visit types, the search results and the export sheet tables, and pit binds
		/// the department tree.
		/// </summary>
		private IVisit visit = BizFactory.Visit;

		private IUser user = BizFactory.User;

		private IPractice pit = BizFactory.Practice;

		/// <summary>
		/// Holds the result of the last completed search and starts empty. Before any search, the
		/// export therefore writes counts and sums of 0.
		/// </summary>
		private List<VisitInfo> vlist = new List<VisitInfo>();

		/// <summary>
		/// Church details taken from Context when the form is built; the export uses its name and
		/// leader mobile in the header and placeholders.
		/// </summary>
		private Member_ChurchInfo mci = Context.MemberChurch;

		private IContainer components = null;

		private LayoutControl layoutControl1;

		private ToolTipController toolTipController1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem4;

		private LayoutControlItem layoutControlItem6;

		private CheckButton btnvi;

		private SimpleButton simpleButton1;

		private ChartControl chartControl1;

		private CheckButton btnbar;

		private SimpleButton btnPrint;

		private DevExpress.Utils.ImageCollection imageCollection1;

		private LayoutControlItem layoutControlItem11;

		private LayoutControlItem layoutControlItem12;

		private LayoutControlItem layoutControlItem13;

		private LayoutControlItem layoutControlItem14;

		private SpinEdit spinDays;

		private ComboBoxEdit cbDept;

		private ComboBoxEdit cbVisitNum;

		private SpinEdit spinEditNoVisit;

		private PanelControl panelControl4;

		private ProgressBarControl progressBarControl1;

		private BarDockControl barDockControl1;

		private BarDockControl barDockControl2;

		private BarDockControl barDockControl3;

		private BarDockControl barDockControl4;

		private XtraTabControl xtraTabControl1;

		private XtraTabPage xtraTabPage1;

		private XtraTabPage xtraTabPage2;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn colNAME;

		private GridColumn colSEX;

		private GridColumn colBIRTHDAY;

		private GridColumn colAGE;

		private GridColumn colNATIONNAME;

		private RepositoryItemComboBox cbTypeID;

		private GridColumn colTYPEID;

		private RepositoryItemDateEdit dtDate;

		private GridColumn colDATE;

		private GridColumn colCONDITION;

		private RepositoryItemMemoEdit memoNote;

		private GridColumn colNOTE;

		private RepositoryItemMemoExEdit memoContion;

		private PanelControl panelControl1;

		private SimpleButton btnFind;

		private DateEdit txtEndNoVisit;

		private LabelControl labelControl1;

		private DateEdit dteEnd;

		private LabelControl lableVisit;

		private ComboBoxEdit cboStaff;

		private LabelControl labelControl2;

		private BarButtonItem barButtonItem1;

		private BarSubItem barSubItem1;

		private BarButtonItem barButtonItem2;

		private BarButtonItem barButtonItem3;

		private BarButtonItem barButtonItem4;

		private BarButtonItem barButtonItem5;

		private BarSubItem barSubItem2;

		private BarButtonItem barButtonItem10;

		private BarButtonItem barButtonItem11;

		private BarButtonItem barButtonItem12;

		private BarListItem barListItem1;

		private BarButtonItem barButtonItem13;

		private BarButtonItem barButtonItem14;

		private BarButtonItem barButtonItem15;

		private BarButtonItem barButtonItem16;

		private BarButtonItem barButtonItem17;

		private BarButtonItem barButtonItem18;

		private PrintingSystem printingSystem1;

		private PrintableComponentLink printableComponentLink1;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem layoutControlItem10;

		private LayoutControlItem layoutControlItem15;

		private TreeList treeSelect;

		private TreeListColumn treeListColumn2;

		private TreeListColumn treeListColumn3;

		private PopupContainerEdit editDept;

		private PopupContainerControl popupContainerControl1;

		private PanelControl panelControl2;

		private SimpleButton btnOk;

		private BarManager barManager1;

		private Bar bar1;

		private Bar bar2;

		private Bar bar3;

		private ApplicationMenu applicationMenu1;

		/// <summary>
		/// Only builds the controls; data loading and the first search happen in VisitChart_Load.
		/// </summary>
		public VisitChart()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Does the same setup as VisitChart_Load without running a search or choosing a visit-type
		/// index, and also seeds the department filter.
		/// </summary>
		private void InitFilters(object sender, EventArgs e)
		{
			chartControl1.Series[0].View.Color = Color.FromArgb(173, 206, 231);
			// The visit-type items are filled in from the business layer.
			visit.GetVisitType(cbVisitNum.Properties.Items);
			pit.BindPracticePopeDept(treeSelect, editDept.Properties.PopupControl);
			// The default department filter is the current context department.
			editDept.Tag = Context.DepartmentName;
		}

		/// <summary>
		/// The export works in order: the user confirms the task dialog, a template is chosen, it
		/// is copied to the temp folder, placeholders are replaced, the sheet tables are inserted,
		/// and the copy is saved and optionally copied out. Cancelling the task dialog does
		/// nothing.
		/// </summary>
		private void ExportToExcel(object sender, EventArgs e)
		{
			using (ChartTaskDialog chartTaskDialog = new ChartTaskDialog())
			{
				if (chartTaskDialog.ShowDialog() == DialogResult.OK)
				{
					// The prompt's result picks the template source below and is reused for
					// {strcount}.
					int num = Messages.ShowInformation(Messages.IsExportTempShow);
					// The shipped template path, used directly or as the fallback when no local
					// copy exists.
					string path = Application.StartupPath + Path.DirectorySeparatorChar + BizFactory.Document.GetTemplateViewPath("VisitChart.dotx");
					string text;
					bool outLoadDocOnline;
					// A prompt result of 1 selects the locally cached template. Any other result
					// uses the template shipped under the startup path.
					if (num == 1)
					{
						text = BizFactory.Document.GetTemplateLocalPath("VisitChart.dotx", out outLoadDocOnline);
						// When the lookup reports that an online update is needed, it is called
						// again behind a wait dialog to fetch the new copy. If no local file
						// exists afterwards, the shipped template is used instead.
						if (outLoadDocOnline)
						{
							ShowWaitDialog("正在从服务器更新模板...");
							text = BizFactory.Document.GetTemplateLocalPath("VisitChart.dotx", out outLoadDocOnline);
							CloseWaitDialog();
						}
						if (!File.Exists(text))
						{
							text = path;
						}
					}
					else
					{
						text = path;
					}
					string text2 = Application.StartupPath + Path.DirectorySeparatorChar + "temp";
					Helper.CreateDir(text2);
					string text3 = text2 + Path.DirectorySeparatorChar + "VisitChart.xlsx";
					// The template is copied into the temp folder, and every placeholder
					// replacement is made on that copy. The source template is left unchanged, and
					// each export overwrites temp\VisitChart.xlsx.
					Helper.CopyFile(text, text3);
					FileSystem.GetFileLastWriteTime(text);
					try
					{
						using (Excel excel = new Excel(text3))
						{
							excel.OpenSheet(1);
							excel.SetPageHeadStr("第%f页 共%p页", Excel.LeftRightFlag.LeftFlag);
							excel.SetPageHeadStr("教会：" + mci.CHURCH_NAME, Excel.LeftRightFlag.RightFlag);
							excel.DisableAlert();
							// The spin value is truncated to an integer for the range labels. With
							// 5, {srart} becomes "从一次到-5次" and {end} becomes "从-5次以上".
							decimal num2 = spinDays.Value;
							excel.Replace("{strdate}", GetDatetimeRange());
							excel.Replace("{strnovisitdate}", GetNoVisitDatetimeRange());
							excel.Replace("{srart}", $"从一次到-{(int)num2}次");
							excel.Replace("{end}", $"从-{(int)num2}次以上");
							// num is incremented before it is written. If the prompt returned 1,
							// {strcount} receives 2.
							excel.Replace("{strcount}", (++num).ToString());
							excel.Replace("{strname}", Context.Instance.userinfo.Name);
							// "(无)" means no staff filter, so the staff and editor fields are left
							// blank.
							if (cboStaff.Text == "(无)")
							{
								excel.Replace("{strstuff}", "");
								excel.Replace("{editor}", "");
							}
							else
							{
								excel.Replace("{strstuff}", cboStaff.Text);
								excel.Replace("{editor}", cboStaff.Text);
							}
							excel.Replace("{religion}", mci.CHURCH_NAME);
							excel.Replace("{tel}", mci.LEADER_MOBILE);
							excel.Replace("{year}", $"{DateTime.Now.Year}年{DateTime.Now.Month}月{DateTime.Now.Day}日");
							// {conut2} gets the total of VISIT_NUMBER across all entries, and
							// {count1} gets the number of entries.
							excel.Replace("{conut2}", vlist.Sum(c => c.VISIT_NUMBER).ToString());
							excel.Replace("{count1}", vlist.Count.ToString());
							excel.Replace("{value}", "-" + spinEditNoVisit.Text);
							excel.Replace("{value2}", "-" + spinEditNoVisit.Text);
							excel.Replace("{value3}", "-" + spinEditNoVisit.Text);
							// Entries are split at the spinEditNoVisit threshold using > and <=,
							// so every entry lands in exactly one bucket. With a threshold of 3
							// and visit counts 5, 3 and 1, val2 is 1 and val1 is 2.
							int count = vlist.Where(c => c.VISIT_NUMBER > CE.Str2Dec(spinEditNoVisit.Text)).Count();
							int count2 = vlist.Where(c => c.VISIT_NUMBER <= CE.Str2Dec(spinEditNoVisit.Text)).Count();
							excel.Replace("{val2}", count.ToString());
							excel.Replace("{val1}", count2.ToString());
							excel.Replace("{strlastname}", cbVisitNum.Text);
							excel.Replace("{strS}", GetS());
							excel.Replace("{department}", editDept.Text);
							excel.SetEndCaluate(8);
							// The wait form stays up while the sheet tables are built and
							// inserted, and the finally block below closes it.
							DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("", "正在生成数据.......");
							// Both tables are derived from vlist, so they match the grid and chart
							// of the last search.
							DataTable dataTable = visit.ReturnVisitSheetChart(vlist);
							DataTable dataTable2 = visit.ReturnVisitSheetNumberChart(vlist);
							// Both sheet tables are built before the insertions start. The number
							// table is inserted from the finally block, so it is written even when
							// inserting the first table throws.
							try
							{
								excel.InsertDatatableNewLineNotHead(dataTable, "C5:H5");
							}
							catch
							{
							}
							finally
							{
								excel.InsertDatatableNewLineNotHead(dataTable2, "H3:P3");
							}
							excel.Save();
							// Asks for a save-as target. An empty answer skips the copy, and the
							// saved temp file is the only result.
							string text4 = Excel.QueryOfficeSaveAsPath("VisitChart");
							// The workbook is copied out only when the user picked a target path.
							// Otherwise the result stays only in the temp folder.
							if (!StrUtils.CheckVaribleIsEmpty(text4))
							{
								File.Copy(excel.FullName, text4, overwrite: true);
							}
						}
					}
					catch (Exception arg)
					{
						ChLog.Log("项目-教会拜访统计表-导出到Excel", $"导出到Excel时出现问题\r\n{arg}");
					}
					finally
					{
						// The splash form is closed whether the export succeeded or was logged as
						// failed.
						DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
						// After the splash closes, the UI thread is held for about two seconds,
						// sleeping 1 ms per pass, before the handler returns.
						DateTime dateTime = DateTime.Now.AddSeconds(2.0);
						while (dateTime >= DateTime.Now)
						{
							Thread.Sleep(1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Both branches pass the current Checked value, so the value labels simply follow the
		/// toggle state.
		/// </summary>
		private void btnvi_CheckedChanged(object sender, EventArgs e)
		{
			if (btnvi.Checked)
			{
				DoShowNum(btnvi.Checked);
			}
			else
			{
				DoShowNum(btnvi.Checked);
			}
		}

		/// <summary>
		/// Like btnvi_CheckedChanged, this passes Checked through, so the bar-label pattern follows
		/// the toggle.
		/// </summary>
		private void btnbar_CheckedChanged(object sender, EventArgs e)
		{
			if (btnbar.Checked)
			{
				DoShowBarNum(btnbar.Checked);
			}
			else
			{
				DoShowBarNum(btnbar.Checked);
			}
		}

		/// <summary>
		/// Previews printingSystem1, whose link component is gridControl1, so the grid is printed,
		/// not the chart. Preview errors show a generic message instead of propagating.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				printingSystem1.ShowPreview();
			}
			catch
			{
				Messages.ShowInformation(Messages.ExceptionMsg);
			}
		}

		/// <summary>
		/// CalcHitInfo is evaluated twice at the same position. Only zero-valued points reset the
		/// cursor, and nothing here changes it for other points.
		/// </summary>
		private void chartControl1_MouseMove(object sender, MouseEventArgs e)
		{
			// A point whose largest value is 0 has no data, so the cursor goes back to the
			// default.
			if (chartControl1.CalcHitInfo(e.X, e.Y).SeriesPoint != null && chartControl1.CalcHitInfo(e.X, e.Y).SeriesPoint.Values.Max() == 0.0)
			{
				chartControl1.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The search button runs the same validation and search path as Refresh_Click.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void editDept_QueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			// The popup's result is taken from Tag, which holds the quoted list, and not from the
			// typed text.
			e.Value = editDept.Tag;
		}

		private void editDept_QueryPopUp(object sender, CancelEventArgs e)
		{
			popupContainerControl1.Width = editDept.Width;
			// The popup is made as wide as the editor, with a fixed height of 400.
			popupContainerControl1.Height = 400;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			editDept.ClosePopup();
			List<TreeListNode> checkedNodes = treeSelect.GetAllCheckedNodes();
			// At least one checked node is required. Without one, the popup closes and the
			// previous selection and Tag are kept.
			if (checkedNodes == null || checkedNodes.Count == 0)
			{
				MessageBoxEx.Show("请至少选择一个科室!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Both values are rebuilt from scratch. With nodes A and B, EditValue becomes "A;B;"
			// and Tag becomes "'A','B'" once the trailing comma is trimmed.
			editDept.EditValue = "";
			editDept.Tag = "";
			foreach (TreeListNode node in checkedNodes)
			{
				object obj = node.GetDisplayText(treeListColumn2);
				editDept.EditValue += $"{obj};";
				editDept.Tag = editDept.Tag + $"'{obj}',";
			}
			editDept.Tag = editDept.Tag.ToString().TrimEnd(',');
		}

		/// <summary>
		/// Double-clicking the tree repeats btnOk_Click exactly; both must build EditValue and Tag
		/// the same way, because the search reads Tag.
		/// </summary>
		private void treeSelect_DoubleClick(object sender, EventArgs e)
		{
			editDept.ClosePopup();
			List<TreeListNode> checkedNodes = treeSelect.GetAllCheckedNodes();
			if (checkedNodes == null || checkedNodes.Count == 0)
			{
				MessageBoxEx.Show("请至少选择一个科室!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			editDept.EditValue = "";
			editDept.Tag = "";
			foreach (TreeListNode node in checkedNodes)
			{
				object obj = node.GetDisplayText(treeListColumn2);
				editDept.EditValue += $"{obj};";
				editDept.Tag = editDept.Tag + $"'{obj}',";
			}
			editDept.Tag = editDept.Tag.ToString().TrimEnd(',');
		}

		/// <summary>
		/// The menu print item uses the same grid preview and error handling as btnPrint_Click.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				printingSystem1.ShowPreview();
			}
			catch
			{
				Messages.ShowInformation(Messages.ExceptionMsg);
			}
		}

		/// <summary>
		/// These menu items open other statistics forms modally, so this form waits until they
		/// close.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
		{
			new distributeChart().ShowDialog();
		}

		private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
		{
			new visitSpecialRelusChart().ShowDialog();
		}

		private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "模板文件(*.dotx)|*.dotx";
				openFileDialog.RestoreDirectory = false;
				openFileDialog.ShowDialog();
			}
		}

		/// <summary>
		/// Copies the shipped template to the chosen path; cancelling the save dialog copies
		/// nothing, and an existing file is handled by Helper.CopyFile.
		/// </summary>
		private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
		{
			Messages.ShowInformation(Messages.IsExportTempShow);
			string path = Application.StartupPath + Path.DirectorySeparatorChar + BizFactory.Document.GetTemplateViewPath("VisitChart.dotx");
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.AddExtension = true;
				saveFileDialog.DefaultExt = ".dotx";
				saveFileDialog.FileName = "教会拜访统计表";
				saveFileDialog.Filter = "模板文件(*.dotx)|*.dotx";
				saveFileDialog.RestoreDirectory = false;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					Helper.CopyFile(path, saveFileDialog.FileName);
				}
			}
		}

		private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
		{
			new church_visit().ShowDialog();
		}

		private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
		{
			new church_visitChart().ShowDialog();
		}

		private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
		{
			new HelpForm().ShowDialog();
		}

		/// <summary>
		/// After a palette is chosen, its description becomes both the menu caption and the chart
		/// palette name; cancelling leaves both unchanged.
		/// </summary>
		private void barListItem1_ListItemClick(object sender, ListItemClickEventArgs e)
		{
			ChartThemeForm chartThemeForm = new ChartThemeForm();
			if (chartThemeForm.ShowDialog() == DialogResult.OK)
			{
				barListItem1.Caption = chartThemeForm.curSelectDesc;
				chartControl1.PaletteName = chartThemeForm.curSelectDesc;
				// Applying a palette resets the series color, so the fixed color is set again
				// afterwards.
				chartControl1.Series[0].View.Color = Color.FromArgb(173, 206, 231);
				chartControl1.Invalidate();
			}
		}

		/// <summary>
		/// Changes the skin through UserLookAndFeel.Default, which affects every form that uses the
		/// default look and feel, not just this one.
		/// </summary>
		private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
		{
			SelectThemeForm selectThemeForm = new SelectThemeForm();
			if (selectThemeForm.ShowDialog() == DialogResult.OK)
			{
				UserLookAndFeel.Default.SetSkinStyle(selectThemeForm.Style);
			}
		}

		private void CheckModuleExpiry(object sender, EventArgs e)
		{
			if (!(DateTimeUtils.GetTodayDateStr("yyyyMMdd") == "20130810") && !StrUtils.CheckVaribleIsEmpty("") && !(DateTimeUtils.GetTodayDateStr("yyyyMMdd") == ""))
			{
				DateTimeUtils.GetDateDiffDays("yyyyMMdd", "", DateTimeUtils.GetTodayDateStr("yyyyMMdd"));
				LOG.Info("没有权限使用该模块！");
				Environment.Exit(0);
			}
		}

		/// <summary>
		/// The hint is placed at the mouse position converted to screen coordinates, because
		/// ShowHint expects screen points.
		/// </summary>
		private void chartControl1_ShowHint(object sender, MouseEventArgs e)
		{
			// Zero-valued points show a prompt to run the statistics. Every other position hides
			// the hint.
			if (chartControl1.CalcHitInfo(e.X, e.Y).SeriesPoint != null && chartControl1.CalcHitInfo(e.X, e.Y).SeriesPoint.Values.Max() == 0.0)
			{
				toolTipController1.ShowHint("点击【统计】查看图表", " ", chartControl1.PointToScreen(new Point(e.X, e.Y)));
			}
			else
			{
				toolTipController1.HideHint();
			}
		}

		/// <summary>
		/// Both the click and the menu variant ask view to open another instance of this form type.
		/// </summary>
		private void OpenVisitChart_Click(object sender, EventArgs e)
		{
			view.OpenModelForm(typeof(VisitChart));
		}

		private void OpenVisitChart_ItemClick(object sender, ItemClickEventArgs e)
		{
			view.OpenModelForm(typeof(VisitChart));
		}

		private void CleanChart()
		{
			// Clearing the chart also brings the chart tab to the front.
			chartControl1.Series[0].Points.Clear();
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			chartControl1.Invalidate();
		}

		/// <summary>
		/// "{V:####}" prints whole values without leading zeros, and a value of 0 prints nothing.
		/// DoEvents lets the chart repaint before the handler returns.
		/// </summary>
		private void DoShowNum(bool r)
		{
			if (r)
			{
				// The same label property is used for both toggles. Only the digit pattern
				// differs, and an empty pattern hides the labels.
				chartControl1.Series[0].Label.TextPattern = "{V:####}";
				Application.DoEvents();
			}
			else
			{
				chartControl1.Series[0].Label.TextPattern = "";
			}
		}

		/// <summary>
		/// "{V:###}" gives the same output as "{V:####}" for whole numbers: 12 prints "12", 1234
		/// prints "1234" and 0 prints nothing.
		/// </summary>
		private void DoShowBarNum(bool r)
		{
			if (r)
			{
				chartControl1.Series[0].Label.TextPattern = "{V:###}";
				Application.DoEvents();
			}
			else
			{
				chartControl1.Series[0].Label.TextPattern = "";
			}
		}

		private string GetDatetimeRange()
		{
			string text = "";
			// Without an end date the range is today's date. Otherwise it reads "～" followed by
			// the end date.
			return (!string.IsNullOrEmpty(dteEnd.Text)) ? (text + string.Format("～{0}", dteEnd.Text)) : (text + DateTime.Now.ToString("d"));
		}

		private string GetNoVisitDatetimeRange()
		{
			string text = "";
			if (!string.IsNullOrEmpty(dteEnd.Text))
			{
				// If both dates are present, the range is start～end. If only the end date is set,
				// it falls back to today. If only the start date is set, it reads start～today.
				text = ((!string.IsNullOrEmpty(txtEndNoVisit.Text)) ? (text + string.Format("{0}～{1}", txtEndNoVisit.Text, dteEnd.Text)) : (text + DateTime.Now.ToString("d")));
			}
			else
			{
				if (!string.IsNullOrEmpty(txtEndNoVisit.Text))
				{
					text += string.Format("{0}～", txtEndNoVisit.Text);
				}
				text += DateTime.Now.ToString("d");
			}
			return text;
		}

		/// <summary>
		/// Builds the staff summary for {strS}. The discarded Convert.ToInt32(cbVisitNum.Text)
		/// calls still throw when that text is not an integer. For example, with staff "A,B" where
		/// A sums to 3 and B to 12, A's part ends with "," and B's part, being second and at least
		/// 10, ends with "。".
		/// </summary>
		private string GetS()
		{
			string text = "";
			// With no staff selected, one entry carries the current user's name and the total of
			// all visits, written as a Chinese numeral.
			if (cboStaff.Text == "(无)")
			{
				string text2 = text;
				text = text2 + Context.Instance.userinfo.Name + ":";
				Convert.ToInt32(cbVisitNum.Text);
				return text + zalvaNex.Common.Biz.Util.StastisticsChineseNumHelper.GetChineseNum(vlist.Sum(c => c.VISIT_NUMBER)) + "次,";
			}
			int num = 1;
			// cboStaff.Text is split on commas, and each staff member gets their own sum. Sums
			// under 10 end with "," or ".", and larger ones with "， " or "。". The full stop is
			// used only for the second item.
			foreach (string item in cboStaff.Text.Split(','))
			{
				// Staff entries are matched by exact string equality, so names split from
				// cboStaff.Text keep any spaces around the commas.
				List<VisitInfo> list = vlist.Where(c => c.STAFF == item).ToList();
				string text3 = text;
				text = text3 + item + ":";
				Convert.ToInt32(cbVisitNum.Text);
				string text4 = text;
				text = text4 + zalvaNex.Common.Biz.Util.StastisticsChineseNumHelper.GetChineseNum(list.Sum(c => c.VISIT_NUMBER)) + "次";
				if (list.Sum(c => c.VISIT_NUMBER) < 10)
				{
					if (num == 2)
					{
						text += ".";
					}
					else
					{
						text += ",";
					}
				}
				else if (num == 2)
				{
					text += "。";
				}
				else
				{
					text += "， ";
				}
				num++;
			}
			return text;
		}

		private void ShowLoadWaitDialog(string caption)
		{
			// Only one wait dialog exists at a time. A call made while one is open keeps the
			// existing caption.
			if (waitDiaLog == null)
			{
				waitDiaLog = new WaitDialogForm(caption, component.GetString("WaitDialogForm_Caption"));
			}
		}

		private void CloseLoadWaitDialog()
		{
			if (waitDiaLog != null)
			{
				// The field is cleared after disposal, so the next search can create a new dialog.
				waitDiaLog.Hide();
				waitDiaLog.Close();
				waitDiaLog.Dispose();
				waitDiaLog = null;
			}
		}

		/// <summary>
		/// Existing points are cleared before validation, so a search that stops early leaves the
		/// chart empty.
		/// </summary>
		private void Search()
		{
			if (chartControl1.Series[0].Points.Count > 0)
			{
				chartControl1.Series[0].Points.Clear();
			}
			// The text is rewritten from Value, so the empty-text check below sees the clamped
			// spin value.
			spinDays.Text = spinDays.Value.ToString();
			// A search is pointless without visit-count categories, so it stops and focuses the
			// combo box.
			if (cbVisitNum.Properties.Items.Count == 0)
			{
				MessageBoxEx.Show("拜访次数分类数据不存在,请检查基础数据维护字典中的【拜访次数】项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				cbVisitNum.Focus();
				return;
			}
			if (spinDays.Text == "")
			{
				MessageBoxEx.Show("统计日数不允许为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				spinDays.Focus();
			}
			else
			{
				SearchVisitList();
			}
		}

		/// <summary>
		/// The filter values are captured here on the UI thread, because DoWork runs on the worker
		/// thread. The array order must match the indices read in backgroundWorker1_DoWork.
		/// </summary>
		private void SearchVisitList()
		{
			ShowLoadWaitDialog(component.GetString("IsLoading"));
			backgroundWorker1.RunWorkerAsync(new object[] { txtEndNoVisit.Text, dteEnd.Text, spinDays.Text, spinEditNoVisit.Text, cbVisitNum.Text, cboStaff.Text, editDept.Tag });
		}

		/// <summary>
		/// Context.DepartmentName is sent along with the captured filters. Any parse or query
		/// exception surfaces as e.Error in the completion handler.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// This runs on the background worker thread. The date and number fields are parsed
			// from their text, so empty or non-numeric input throws here. editDept.Tag is passed
			// as the department filter in the quoted, comma-joined form built by btnOk_Click.
			object[] args = (object[])e.Argument;
			e.Result = visit.GetVisistChartInfoByDeptAndTime(Context.DepartmentName, DateTime.Parse((string)args[0]), DateTime.Parse((string)args[1]), int.Parse((string)args[2]), int.Parse((string)args[3]), (string)args[4], (string)args[5], args[6].ToString());
		}

		/// <summary>
		/// Runs back on the UI thread. On error it shows a generic message and returns before vlist
		/// is replaced, so the previous results stay on screen.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			base.UseWaitCursor = false;
			CloseLoadWaitDialog();
			if (e.Error != null)
			{
				Messages.ShowInformation(Messages.ExceptionMsg);
				return;
			}
			// A null result shows the no-data message and then falls through to the else branch,
			// which binds the grid to null and clears the chart.
			vlist = (List<VisitInfo>)e.Result;
			if (vlist == null)
			{
				MessageBox.Show("没有相关数据,请重新设置查询条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			if (vlist != null && vlist.Count > 0)
			{
				gridControl1.DataSource = vlist;
				gridControl1.RefreshDataSource();
				CleanChart();
				// Each visit type gets one chart point holding the sum of VISIT_NUMBER, with the
				// largest first. For example, types A with 3+2 and B with 4 give the points A=5,
				// then B=4.
				foreach (IGrouping<string, VisitInfo> item in from p in vlist
					group p by p.TYPENAME into p
					orderby p.Sum((VisitInfo s) => s.VISIT_NUMBER) descending
					select p)
				{
					// Points are added in the descending order of the query, so the chart's
					// category order follows the sums.
					chartControl1.Series[0].Points.Add(new SeriesPoint(item.Key, item.Sum(v => v.VISIT_NUMBER)));
				}
				for (int i = 0; i < vlist.Count; i++)
				{
					// The stored CONDITION code is replaced by its display text from
					// SharedDictionary. Every code in the result must exist as a key, or the
					// lookup throws. Row i is written from vlist[i].
					gridView1.SetRowCellValue(gridView1.GetRowHandle(i), colCONDITION, SharedDictionary.VISIT_CONDITION[vlist[i].CONDITION].ToString());
				}
				chartControl1.Invalidate();
			}
			else
			{
				// A null or empty result still rebinds the grid and clears the chart, so results
				// from a previous search never stay on screen.
				gridControl1.DataSource = this.vlist;
				gridControl1.RefreshDataSource();
				CleanChart();
				chartControl1.Invalidate();
			}
		}

		/// <summary>
		/// Refresh follows the same Search path as the search button.
		/// </summary>
		private void Refresh_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void VisitChart_Load(object sender, EventArgs e)
		{
			// The visit-type list is bound after the first index is selected, and the search runs
			// only after the department tree is bound.
			cbVisitNum.SelectedIndex = 0;
			chartControl1.Series[0].View.Color = Color.FromArgb(173, 206, 231);
			visit.GetVisitType(cbVisitNum.Properties.Items);
			pit.BindPracticePopeDept(treeSelect, editDept.Properties.PopupControl);
			Search();
		}

		private void xtraTabControl1_TabPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
			{
				// Both toggles write the same property. When both are checked, btnvi's pattern is
				// applied last and wins.
				DoShowBarNum(btnbar.Checked);
				DoShowNum(btnvi.Checked);
			}
		}

		/// <summary>
		/// Builds every control, then wires the event handlers, including Load to VisitChart_Load
		/// and the tab change to xtraTabControl1_SelectedPageChanged. Setup sits between
		/// BeginInit/SuspendLayout and the matching EndInit/ResumeLayout calls, so each property
		/// applies once layout resumes. Positions, sizes, flags and texts come from
		/// NumericConstants and StringConstants lookups. The department popup, tree and OK button
		/// are wired here to the handlers that maintain editDept.Tag.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(VisitChart));
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
			PointOptions pointOptions1 = new PointOptions();
			SplineSeriesView splineSeriesView1 = new SplineSeriesView();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			SuperToolTip superToolTip6 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			SuperToolTip superToolTip7 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			layoutControl1 = new LayoutControl();
			btnvi = new CheckButton();
			imageCollection1 = new DevExpress.Utils.ImageCollection(components);
			btnbar = new CheckButton();
			btnPrint = new SimpleButton();
			chartControl1 = new ChartControl();
			spinDays = new SpinEdit();
			cbDept = new ComboBoxEdit();
			cbVisitNum = new ComboBoxEdit();
			spinEditNoVisit = new SpinEdit();
			simpleButton1 = new SimpleButton();
			editDept = new PopupContainerEdit();
			popupContainerControl1 = new PopupContainerControl();
			panelControl2 = new PanelControl();
			btnOk = new SimpleButton();
			treeSelect = new TreeList();
			treeListColumn2 = new TreeListColumn();
			treeListColumn3 = new TreeListColumn();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItem3 = new LayoutControlItem();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem5 = new LayoutControlItem();
			layoutControlItem6 = new LayoutControlItem();
			layoutControlItem10 = new LayoutControlItem();
			layoutControlItem11 = new LayoutControlItem();
			layoutControlItem12 = new LayoutControlItem();
			layoutControlItem13 = new LayoutControlItem();
			layoutControlItem14 = new LayoutControlItem();
			layoutControlItem15 = new LayoutControlItem();
			barManager1 = new BarManager(components);
			bar1 = new Bar();
			bar2 = new Bar();
			barButtonItem1 = new BarButtonItem();
			barSubItem1 = new BarSubItem();
			barButtonItem2 = new BarButtonItem();
			barButtonItem3 = new BarButtonItem();
			barButtonItem4 = new BarButtonItem();
			barButtonItem5 = new BarButtonItem();
			barSubItem2 = new BarSubItem();
			barButtonItem10 = new BarButtonItem();
			barButtonItem11 = new BarButtonItem();
			barButtonItem12 = new BarButtonItem();
			barListItem1 = new BarListItem();
			barButtonItem13 = new BarButtonItem();
			bar3 = new Bar();
			barDockControl1 = new BarDockControl();
			barDockControl2 = new BarDockControl();
			barDockControl3 = new BarDockControl();
			barDockControl4 = new BarDockControl();
			barButtonItem14 = new BarButtonItem();
			barButtonItem15 = new BarButtonItem();
			barButtonItem16 = new BarButtonItem();
			barButtonItem17 = new BarButtonItem();
			barButtonItem18 = new BarButtonItem();
			toolTipController1 = new ToolTipController(components);
			panelControl4 = new PanelControl();
			progressBarControl1 = new ProgressBarControl();
			applicationMenu1 = new ApplicationMenu(components);
			xtraTabControl1 = new XtraTabControl();
			xtraTabPage1 = new XtraTabPage();
			xtraTabPage2 = new XtraTabPage();
			gridControl1 = new GridControl();
			gridView1 = new GridView();
			colNAME = new GridColumn();
			colSEX = new GridColumn();
			colBIRTHDAY = new GridColumn();
			colAGE = new GridColumn();
			colNATIONNAME = new GridColumn();
			cbTypeID = new RepositoryItemComboBox();
			colTYPEID = new GridColumn();
			dtDate = new RepositoryItemDateEdit();
			colDATE = new GridColumn();
			colCONDITION = new GridColumn();
			memoNote = new RepositoryItemMemoEdit();
			colNOTE = new GridColumn();
			memoContion = new RepositoryItemMemoExEdit();
			panelControl1 = new PanelControl();
			btnFind = new SimpleButton();
			txtEndNoVisit = new DateEdit();
			labelControl1 = new LabelControl();
			dteEnd = new DateEdit();
			lableVisit = new LabelControl();
			cboStaff = new ComboBoxEdit();
			labelControl2 = new LabelControl();
			printingSystem1 = new PrintingSystem(components);
			printableComponentLink1 = new PrintableComponentLink(components);
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)imageCollection1).BeginInit();
			((ISupportInitialize)chartControl1).BeginInit();
			((ISupportInitialize)pointSeriesLabel1).BeginInit();
			((ISupportInitialize)splineSeriesView1).BeginInit();
			((ISupportInitialize)spinDays.Properties).BeginInit();
			((ISupportInitialize)cbDept.Properties).BeginInit();
			((ISupportInitialize)cbVisitNum.Properties).BeginInit();
			((ISupportInitialize)spinEditNoVisit.Properties).BeginInit();
			((ISupportInitialize)editDept.Properties).BeginInit();
			((ISupportInitialize)popupContainerControl1).BeginInit();
			popupContainerControl1.SuspendLayout();
			((ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((ISupportInitialize)treeSelect).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)layoutControlItem5).BeginInit();
			((ISupportInitialize)layoutControlItem6).BeginInit();
			((ISupportInitialize)layoutControlItem10).BeginInit();
			((ISupportInitialize)layoutControlItem11).BeginInit();
			((ISupportInitialize)layoutControlItem12).BeginInit();
			((ISupportInitialize)layoutControlItem13).BeginInit();
			((ISupportInitialize)layoutControlItem14).BeginInit();
			((ISupportInitialize)layoutControlItem15).BeginInit();
			((ISupportInitialize)barManager1).BeginInit();
			((ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			((ISupportInitialize)progressBarControl1.Properties).BeginInit();
			((ISupportInitialize)applicationMenu1).BeginInit();
			((ISupportInitialize)xtraTabControl1).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			xtraTabPage2.SuspendLayout();
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)cbTypeID).BeginInit();
			((ISupportInitialize)dtDate).BeginInit();
			((ISupportInitialize)dtDate.VistaTimeProperties).BeginInit();
			((ISupportInitialize)memoNote).BeginInit();
			((ISupportInitialize)memoContion).BeginInit();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((ISupportInitialize)txtEndNoVisit.Properties.VistaTimeProperties).BeginInit();
			((ISupportInitialize)txtEndNoVisit.Properties).BeginInit();
			((ISupportInitialize)dteEnd.Properties.VistaTimeProperties).BeginInit();
			((ISupportInitialize)dteEnd.Properties).BeginInit();
			((ISupportInitialize)cboStaff.Properties).BeginInit();
			((ISupportInitialize)printingSystem1).BeginInit();
			((ISupportInitialize)printableComponentLink1.ImageCollection).BeginInit();
			SuspendLayout();
			layoutControl1.Controls.Add(btnvi);
			layoutControl1.Controls.Add(btnbar);
			layoutControl1.Controls.Add(btnPrint);
			layoutControl1.Controls.Add(chartControl1);
			layoutControl1.Controls.Add(spinDays);
			layoutControl1.Controls.Add(cbDept);
			layoutControl1.Controls.Add(cbVisitNum);
			layoutControl1.Controls.Add(spinEditNoVisit);
			layoutControl1.Controls.Add(simpleButton1);
			layoutControl1.Controls.Add(editDept);
			layoutControl1.Dock = (DockStyle)NumericConstants.GetInt32(8492);
			layoutControl1.Location = new Point(NumericConstants.GetInt32(8496), NumericConstants.GetInt32(8500));
			layoutControl1.Name = StringConstants.GetString(1802);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(NumericConstants.GetInt32(8504), NumericConstants.GetInt32(8508));
			layoutControl1.TabIndex = NumericConstants.GetInt32(8512);
			layoutControl1.Text = StringConstants.GetString(1802);
			btnvi.ImageIndex = NumericConstants.GetInt32(8516);
			btnvi.ImageList = imageCollection1;
			btnvi.ImageLocation = (DevExpress.XtraEditors.ImageLocation)NumericConstants.GetInt32(8520);
			btnvi.Location = new Point(NumericConstants.GetInt32(8524), NumericConstants.GetInt32(8528));
			btnvi.Name = StringConstants.GetString(1831);
			btnvi.Size = new Size(NumericConstants.GetInt32(8532), NumericConstants.GetInt32(8536));
			btnvi.StyleController = layoutControl1;
			toolTipTitleItem1.Text = StringConstants.GetString(1854);
			toolTipItem1.Appearance.Options.UseImage = NumericConstants.GetInt32(8540) != 0;
			toolTipItem1.LeftIndent = NumericConstants.GetInt32(8544);
			toolTipItem1.Text = StringConstants.GetString(1867);
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			btnvi.SuperTip = superToolTip1;
			btnvi.TabIndex = NumericConstants.GetInt32(8548);
			btnvi.ToolTip = StringConstants.GetString(1854);
			btnvi.CheckedChanged += new EventHandler(btnvi_CheckedChanged);
			imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringConstants.GetString(1908));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8552), StringConstants.GetString(1965));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8556), StringConstants.GetString(2000));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8560), StringConstants.GetString(2037));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8564), StringConstants.GetString(2060));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8568), StringConstants.GetString(2099));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8572), StringConstants.GetString(2128));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8576), StringConstants.GetString(2153));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8580), StringConstants.GetString(2186));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8584), StringConstants.GetString(2211));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8588), StringConstants.GetString(2244));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8592), StringConstants.GetString(2265));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8596), StringConstants.GetString(2286));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8600), StringConstants.GetString(2299));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8604), StringConstants.GetString(2312));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8608), StringConstants.GetString(2325));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8612), StringConstants.GetString(2338));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8616), StringConstants.GetString(2387));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8620), StringConstants.GetString(2410));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8624), StringConstants.GetString(2437));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8628), StringConstants.GetString(2454));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8632), StringConstants.GetString(2475));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8636), StringConstants.GetString(2502));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8640), StringConstants.GetString(2531));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8644), StringConstants.GetString(2558));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8648), StringConstants.GetString(2591));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8652), StringConstants.GetString(2608));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8656), StringConstants.GetString(2631));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8660), StringConstants.GetString(2656));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8664), StringConstants.GetString(2673));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8668), StringConstants.GetString(2714));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8672), StringConstants.GetString(2735));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8676), StringConstants.GetString(2764));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8680), StringConstants.GetString(2801));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8684), StringConstants.GetString(2828));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8688), StringConstants.GetString(2849));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8692), StringConstants.GetString(2872));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8696), StringConstants.GetString(2893));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8700), StringConstants.GetString(2932));
			imageCollection1.Images.SetKeyName(NumericConstants.GetInt32(8704), StringConstants.GetString(2953));
			btnbar.Checked = NumericConstants.GetInt32(8708) != 0;
			btnbar.ImageIndex = NumericConstants.GetInt32(8712);
			btnbar.ImageList = imageCollection1;
			btnbar.ImageLocation = (DevExpress.XtraEditors.ImageLocation)NumericConstants.GetInt32(8716);
			btnbar.Location = new Point(NumericConstants.GetInt32(8720), NumericConstants.GetInt32(8724));
			btnbar.Name = StringConstants.GetString(2988);
			btnbar.Size = new Size(NumericConstants.GetInt32(8728), NumericConstants.GetInt32(8732));
			btnbar.StyleController = layoutControl1;
			toolTipTitleItem2.Text = StringConstants.GetString(3017);
			toolTipItem2.Appearance.Options.UseImage = NumericConstants.GetInt32(8736) != 0;
			toolTipItem2.LeftIndent = NumericConstants.GetInt32(8740);
			toolTipItem2.Text = StringConstants.GetString(3030);
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			btnbar.SuperTip = superToolTip2;
			btnbar.TabIndex = NumericConstants.GetInt32(8744);
			btnbar.CheckedChanged += new EventHandler(btnbar_CheckedChanged);
			btnPrint.ImageIndex = NumericConstants.GetInt32(8748);
			btnPrint.ImageList = imageCollection1;
			btnPrint.Location = new Point(NumericConstants.GetInt32(8752), NumericConstants.GetInt32(8756));
			btnPrint.Name = StringConstants.GetString(3095);
			btnPrint.Size = new Size(NumericConstants.GetInt32(8760), NumericConstants.GetInt32(8764));
			btnPrint.StyleController = layoutControl1;
			toolTipTitleItem3.Text = StringConstants.GetString(3124);
			toolTipItem3.Appearance.Options.UseImage = NumericConstants.GetInt32(8768) != 0;
			toolTipItem3.LeftIndent = NumericConstants.GetInt32(8772);
			toolTipItem3.Text = StringConstants.GetString(3133);
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			btnPrint.SuperTip = superToolTip3;
			btnPrint.TabIndex = NumericConstants.GetInt32(8776);
			btnPrint.Text = StringConstants.GetString(3124);
			btnPrint.Click += new EventHandler(btnPrint_Click);
			chartControl1.Location = new Point(NumericConstants.GetInt32(8780), NumericConstants.GetInt32(8784));
			chartControl1.Name = StringConstants.GetString(3205);
			chartControl1.RuntimeSelection = NumericConstants.GetInt32(8788) != 0;
			chartControl1.SeriesSerializable = new Series[] { new Series() };
			pointSeriesLabel1.LineVisible = NumericConstants.GetInt32(8796) != 0;
			chartControl1.SeriesTemplate.Label = pointSeriesLabel1;
			pointOptions1.ValueNumericOptions.Format = (NumericFormat)NumericConstants.GetInt32(8800);
			chartControl1.SeriesTemplate.PointOptions = pointOptions1;
			chartControl1.SeriesTemplate.View = splineSeriesView1;
			chartControl1.Size = new Size(NumericConstants.GetInt32(8804), NumericConstants.GetInt32(8808));
			chartControl1.TabIndex = NumericConstants.GetInt32(8812);
			chartControl1.TabStop = NumericConstants.GetInt32(8816) != 0;
			chartControl1.MouseMove += new MouseEventHandler(chartControl1_MouseMove);
			int[] spinDaysValue = new int[NumericConstants.GetInt32(8820)];
			spinDaysValue[NumericConstants.GetInt32(8824)] = NumericConstants.GetInt32(8828);
			spinDays.EditValue = new decimal(spinDaysValue);
			spinDays.Location = new Point(NumericConstants.GetInt32(8832), NumericConstants.GetInt32(8836));
			spinDays.Name = StringConstants.GetString(3272);
			spinDays.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			int[] spinDaysMax = new int[NumericConstants.GetInt32(8848)];
			spinDaysMax[NumericConstants.GetInt32(8852)] = NumericConstants.GetInt32(8856);
			spinDays.Properties.MaxValue = new decimal(spinDaysMax);
			int[] spinDaysMin = new int[NumericConstants.GetInt32(8860)];
			spinDaysMin[NumericConstants.GetInt32(8864)] = NumericConstants.GetInt32(8868);
			spinDays.Properties.MinValue = new decimal(spinDaysMin);
			spinDays.Size = new Size(NumericConstants.GetInt32(8872), NumericConstants.GetInt32(8876));
			spinDays.StyleController = layoutControl1;
			spinDays.TabIndex = NumericConstants.GetInt32(8880);
			cbDept.EditValue = StringConstants.GetString(3299);
			cbDept.Location = new Point(NumericConstants.GetInt32(8884), NumericConstants.GetInt32(8888));
			cbDept.Name = StringConstants.GetString(3304);
			cbDept.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(8900)) });
			cbDept.Properties.Items.AddRange(new object[]
			{
				StringConstants.GetString(3331),
				StringConstants.GetString(3336),
				StringConstants.GetString(3341),
				StringConstants.GetString(3346),
				StringConstants.GetString(3351),
				StringConstants.GetString(3356),
				StringConstants.GetString(3361),
				StringConstants.GetString(3366),
				StringConstants.GetString(3371),
				StringConstants.GetString(3376),
				StringConstants.GetString(3381),
				StringConstants.GetString(3299)
			});
			cbDept.Properties.TextEditStyle = (TextEditStyles)NumericConstants.GetInt32(8956);
			cbDept.Size = new Size(NumericConstants.GetInt32(8960), NumericConstants.GetInt32(8964));
			cbDept.StyleController = layoutControl1;
			cbDept.TabIndex = NumericConstants.GetInt32(8968);
			cbVisitNum.EditValue = StringConstants.GetString(3331);
			cbVisitNum.Location = new Point(NumericConstants.GetInt32(8972), NumericConstants.GetInt32(8976));
			cbVisitNum.Name = StringConstants.GetString(3386);
			cbVisitNum.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(8988)) });
			cbVisitNum.Properties.Items.AddRange(new object[]
			{
				StringConstants.GetString(3331),
				StringConstants.GetString(3336),
				StringConstants.GetString(3341),
				StringConstants.GetString(3346),
				StringConstants.GetString(3351),
				StringConstants.GetString(3356),
				StringConstants.GetString(3361),
				StringConstants.GetString(3366),
				StringConstants.GetString(3371),
				StringConstants.GetString(3376),
				StringConstants.GetString(3381),
				StringConstants.GetString(3299)
			});
			cbVisitNum.Properties.TextEditStyle = (TextEditStyles)NumericConstants.GetInt32(9044);
			cbVisitNum.Size = new Size(NumericConstants.GetInt32(9048), NumericConstants.GetInt32(9052));
			cbVisitNum.StyleController = layoutControl1;
			cbVisitNum.TabIndex = NumericConstants.GetInt32(9056);
			int[] noVisitValue = new int[NumericConstants.GetInt32(9060)];
			noVisitValue[NumericConstants.GetInt32(9064)] = NumericConstants.GetInt32(9068);
			spinEditNoVisit.EditValue = new decimal(noVisitValue);
			spinEditNoVisit.Location = new Point(NumericConstants.GetInt32(9072), NumericConstants.GetInt32(9076));
			spinEditNoVisit.Name = StringConstants.GetString(3497);
			spinEditNoVisit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			int[] noVisitMax = new int[NumericConstants.GetInt32(9088)];
			noVisitMax[NumericConstants.GetInt32(9092)] = NumericConstants.GetInt32(9096);
			spinEditNoVisit.Properties.MaxValue = new decimal(noVisitMax);
			int[] noVisitMin = new int[NumericConstants.GetInt32(9100)];
			noVisitMin[NumericConstants.GetInt32(9104)] = NumericConstants.GetInt32(9108);
			spinEditNoVisit.Properties.MinValue = new decimal(noVisitMin);
			spinEditNoVisit.Size = new Size(NumericConstants.GetInt32(9112), NumericConstants.GetInt32(9116));
			spinEditNoVisit.StyleController = layoutControl1;
			spinEditNoVisit.TabIndex = NumericConstants.GetInt32(9120);
			simpleButton1.ImageIndex = NumericConstants.GetInt32(9124);
			simpleButton1.ImageList = imageCollection1;
			simpleButton1.Location = new Point(NumericConstants.GetInt32(9128), NumericConstants.GetInt32(9132));
			simpleButton1.Name = StringConstants.GetString(3520);
			simpleButton1.Size = new Size(NumericConstants.GetInt32(9136), NumericConstants.GetInt32(9140));
			simpleButton1.StyleController = layoutControl1;
			toolTipTitleItem4.Text = StringConstants.GetString(3531);
			toolTipItem4.Appearance.Options.UseImage = NumericConstants.GetInt32(9144) != 0;
			toolTipItem4.LeftIndent = NumericConstants.GetInt32(9148);
			toolTipItem4.Text = StringConstants.GetString(3536);
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			simpleButton1.SuperTip = superToolTip4;
			simpleButton1.TabIndex = NumericConstants.GetInt32(9152);
			simpleButton1.Text = StringConstants.GetString(3531);
			simpleButton1.Click += new EventHandler(simpleButton1_Click);
			editDept.Location = new Point(NumericConstants.GetInt32(9156), NumericConstants.GetInt32(9160));
			editDept.Name = StringConstants.GetString(3575);
			editDept.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(9172)) });
			editDept.Properties.PopupControl = popupContainerControl1;
			editDept.Size = new Size(NumericConstants.GetInt32(9176), NumericConstants.GetInt32(9180));
			editDept.StyleController = layoutControl1;
			toolTipTitleItem5.Text = StringConstants.GetString(3614);
			toolTipItem5.Appearance.Options.UseImage = NumericConstants.GetInt32(9184) != 0;
			toolTipItem5.LeftIndent = NumericConstants.GetInt32(9188);
			toolTipItem5.Text = StringConstants.GetString(3623);
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			editDept.SuperTip = superToolTip5;
			editDept.TabIndex = NumericConstants.GetInt32(9192);
			editDept.QueryResultValue += new QueryResultValueEventHandler(editDept_QueryResultValue);
			editDept.QueryPopUp += new CancelEventHandler(editDept_QueryPopUp);
			popupContainerControl1.Controls.Add(panelControl2);
			popupContainerControl1.Controls.Add(treeSelect);
			popupContainerControl1.Location = new Point(NumericConstants.GetInt32(9196), NumericConstants.GetInt32(9200));
			popupContainerControl1.Name = StringConstants.GetString(3682);
			popupContainerControl1.Size = new Size(NumericConstants.GetInt32(9204), NumericConstants.GetInt32(9208));
			popupContainerControl1.TabIndex = NumericConstants.GetInt32(9212);
			panelControl2.Controls.Add(btnOk);
			panelControl2.Dock = (DockStyle)NumericConstants.GetInt32(9216);
			panelControl2.Location = new Point(NumericConstants.GetInt32(9220), NumericConstants.GetInt32(9224));
			panelControl2.Name = StringConstants.GetString(3727);
			panelControl2.Size = new Size(NumericConstants.GetInt32(9228), NumericConstants.GetInt32(9232));
			panelControl2.TabIndex = NumericConstants.GetInt32(9236);
			btnOk.Location = new Point(NumericConstants.GetInt32(9240), NumericConstants.GetInt32(9244));
			btnOk.Name = StringConstants.GetString(3754);
			btnOk.Size = new Size(NumericConstants.GetInt32(9248), NumericConstants.GetInt32(9252));
			btnOk.TabIndex = NumericConstants.GetInt32(9256);
			btnOk.Text = StringConstants.GetString(3773);
			btnOk.Click += new EventHandler(btnOk_Click);
			treeSelect.Appearance.FocusedCell.BackColor = SystemColors.Highlight;
			treeSelect.Appearance.FocusedCell.ForeColor = SystemColors.Window;
			treeSelect.Appearance.FocusedCell.Options.UseBackColor = NumericConstants.GetInt32(9260) != 0;
			treeSelect.Appearance.FocusedCell.Options.UseForeColor = NumericConstants.GetInt32(9264) != 0;
			treeSelect.Columns.AddRange(new TreeListColumn[] { treeListColumn2, treeListColumn3 });
			treeSelect.Dock = (DockStyle)NumericConstants.GetInt32(9280);
			treeSelect.Location = new Point(NumericConstants.GetInt32(9284), NumericConstants.GetInt32(9288));
			treeSelect.Name = StringConstants.GetString(3778);
			treeSelect.OptionsView.ShowColumns = NumericConstants.GetInt32(9292) != 0;
			treeSelect.OptionsView.ShowHorzLines = NumericConstants.GetInt32(9296) != 0;
			treeSelect.OptionsView.ShowIndicator = NumericConstants.GetInt32(9300) != 0;
			treeSelect.OptionsView.ShowVertLines = NumericConstants.GetInt32(9304) != 0;
			treeSelect.PreviewFieldName = StringConstants.GetString(3805);
			treeSelect.SelectImageList = imageCollection1;
			treeSelect.Size = new Size(NumericConstants.GetInt32(9308), NumericConstants.GetInt32(9312));
			treeSelect.TabIndex = NumericConstants.GetInt32(9316);
			treeSelect.DoubleClick += new EventHandler(treeSelect_DoubleClick);
			treeListColumn2.Caption = StringConstants.GetString(3820);
			treeListColumn2.FieldName = StringConstants.GetString(3825);
			treeListColumn2.Name = StringConstants.GetString(3834);
			treeListColumn2.OptionsColumn.AllowEdit = NumericConstants.GetInt32(9320) != 0;
			treeListColumn2.Visible = NumericConstants.GetInt32(9324) != 0;
			treeListColumn2.VisibleIndex = NumericConstants.GetInt32(9328);
			treeListColumn3.Caption = StringConstants.GetString(3881);
			treeListColumn3.FieldName = StringConstants.GetString(3805);
			treeListColumn3.Name = StringConstants.GetString(3912);
			layoutControlGroup1.CustomizationFormText = StringConstants.GetString(4116);
			layoutControlGroup1.EnableIndentsWithoutBorders = (DefaultBoolean)NumericConstants.GetInt32(9332);
			layoutControlGroup1.GroupBordersVisible = NumericConstants.GetInt32(9336) != 0;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				layoutControlItem3,
				layoutControlItem4,
				layoutControlItem5,
				layoutControlItem6,
				layoutControlItem10,
				layoutControlItem11,
				layoutControlItem12,
				layoutControlItem13,
				layoutControlItem14,
				layoutControlItem15
			});
			layoutControlGroup1.Location = new Point(NumericConstants.GetInt32(9384), NumericConstants.GetInt32(9388));
			layoutControlGroup1.Name = StringConstants.GetString(4116);
			layoutControlGroup1.Size = new Size(NumericConstants.GetInt32(9392), NumericConstants.GetInt32(9396));
			layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt32(9400), NumericConstants.GetInt32(9404), NumericConstants.GetInt32(9408), NumericConstants.GetInt32(9412));
			layoutControlGroup1.Text = StringConstants.GetString(4116);
			layoutControlGroup1.TextVisible = NumericConstants.GetInt32(9416) != 0;
			layoutControlItem3.Control = editDept;
			layoutControlItem3.CustomizationFormText = StringConstants.GetString(3614);
			layoutControlItem3.Location = new Point(NumericConstants.GetInt32(9420), NumericConstants.GetInt32(9424));
			layoutControlItem3.Name = StringConstants.GetString(4155);
			layoutControlItem3.Size = new Size(NumericConstants.GetInt32(9428), NumericConstants.GetInt32(9432));
			layoutControlItem3.Text = StringConstants.GetString(3614);
			layoutControlItem3.TextAlignMode = (TextAlignModeItem)NumericConstants.GetInt32(9436);
			layoutControlItem3.TextSize = new Size(NumericConstants.GetInt32(9440), NumericConstants.GetInt32(9444));
			layoutControlItem3.TextToControlDistance = NumericConstants.GetInt32(9448);
			layoutControlItem4.Control = simpleButton1;
			layoutControlItem4.CustomizationFormText = StringConstants.GetString(4192);
			layoutControlItem4.Location = new Point(NumericConstants.GetInt32(9452), NumericConstants.GetInt32(9456));
			layoutControlItem4.Name = StringConstants.GetString(4192);
			layoutControlItem4.Size = new Size(NumericConstants.GetInt32(9460), NumericConstants.GetInt32(9464));
			layoutControlItem4.Text = StringConstants.GetString(4192);
			layoutControlItem4.TextSize = new Size(NumericConstants.GetInt32(9468), NumericConstants.GetInt32(9472));
			layoutControlItem4.TextToControlDistance = NumericConstants.GetInt32(9476);
			layoutControlItem4.TextVisible = NumericConstants.GetInt32(9480) != 0;
			layoutControlItem5.Control = cbVisitNum;
			layoutControlItem5.CustomizationFormText = StringConstants.GetString(4271);
			layoutControlItem5.Location = new Point(NumericConstants.GetInt32(9484), NumericConstants.GetInt32(9488));
			layoutControlItem5.Name = StringConstants.GetString(4271);
			layoutControlItem5.Size = new Size(NumericConstants.GetInt32(9492), NumericConstants.GetInt32(9496));
			layoutControlItem5.Text = StringConstants.GetString(4271);
			layoutControlItem5.TextSize = new Size(NumericConstants.GetInt32(9500), NumericConstants.GetInt32(9504));
			layoutControlItem5.TextToControlDistance = NumericConstants.GetInt32(9508);
			layoutControlItem5.TextVisible = NumericConstants.GetInt32(9512) != 0;
			layoutControlItem6.Control = cbDept;
			layoutControlItem6.CustomizationFormText = StringConstants.GetString(4326);
			layoutControlItem6.Location = new Point(NumericConstants.GetInt32(9516), NumericConstants.GetInt32(9520));
			layoutControlItem6.Name = StringConstants.GetString(4326);
			layoutControlItem6.Size = new Size(NumericConstants.GetInt32(9524), NumericConstants.GetInt32(9528));
			layoutControlItem6.Text = StringConstants.GetString(4326);
			layoutControlItem6.TextSize = new Size(NumericConstants.GetInt32(9532), NumericConstants.GetInt32(9536));
			layoutControlItem6.TextToControlDistance = NumericConstants.GetInt32(9540);
			layoutControlItem6.TextVisible = NumericConstants.GetInt32(9544) != 0;
			layoutControlItem10.Control = spinDays;
			layoutControlItem10.CustomizationFormText = StringConstants.GetString(4377);
			layoutControlItem10.Location = new Point(NumericConstants.GetInt32(9548), NumericConstants.GetInt32(9552));
			layoutControlItem10.Name = StringConstants.GetString(4382);
			layoutControlItem10.Size = new Size(NumericConstants.GetInt32(9556), NumericConstants.GetInt32(9560));
			layoutControlItem10.Text = StringConstants.GetString(8395);
			layoutControlItem10.TextAlignMode = (TextAlignModeItem)NumericConstants.GetInt32(9564);
			layoutControlItem10.TextSize = new Size(NumericConstants.GetInt32(9568), NumericConstants.GetInt32(9572));
			layoutControlItem10.TextToControlDistance = NumericConstants.GetInt32(9576);
			layoutControlItem11.Control = spinEditNoVisit;
			layoutControlItem11.CustomizationFormText = StringConstants.GetString(4435);
			layoutControlItem11.Location = new Point(NumericConstants.GetInt32(9580), NumericConstants.GetInt32(9584));
			layoutControlItem11.Name = StringConstants.GetString(4438);
			layoutControlItem11.Size = new Size(NumericConstants.GetInt32(9588), NumericConstants.GetInt32(9592));
			layoutControlItem11.Text = StringConstants.GetString(4435);
			layoutControlItem11.TextAlignMode = (TextAlignModeItem)NumericConstants.GetInt32(9596);
			layoutControlItem11.TextSize = new Size(NumericConstants.GetInt32(9600), NumericConstants.GetInt32(9604));
			layoutControlItem11.TextToControlDistance = NumericConstants.GetInt32(9608);
			layoutControlItem12.Control = chartControl1;
			layoutControlItem12.CustomizationFormText = StringConstants.GetString(4534);
			layoutControlItem12.Location = new Point(NumericConstants.GetInt32(9612), NumericConstants.GetInt32(9616));
			layoutControlItem12.Name = StringConstants.GetString(4571);
			layoutControlItem12.Size = new Size(NumericConstants.GetInt32(9620), NumericConstants.GetInt32(9624));
			layoutControlItem12.Text = StringConstants.GetString(4571);
			layoutControlItem12.TextSize = new Size(NumericConstants.GetInt32(9628), NumericConstants.GetInt32(9632));
			layoutControlItem12.TextToControlDistance = NumericConstants.GetInt32(9636);
			layoutControlItem12.TextVisible = NumericConstants.GetInt32(9640) != 0;
			layoutControlItem13.Control = btnPrint;
			layoutControlItem13.CustomizationFormText = StringConstants.GetString(4534);
			layoutControlItem13.Location = new Point(NumericConstants.GetInt32(9644), NumericConstants.GetInt32(9648));
			layoutControlItem13.Name = StringConstants.GetString(4534);
			layoutControlItem13.Size = new Size(NumericConstants.GetInt32(9652), NumericConstants.GetInt32(9656));
			layoutControlItem13.Text = StringConstants.GetString(4534);
			layoutControlItem13.TextSize = new Size(NumericConstants.GetInt32(9660), NumericConstants.GetInt32(9664));
			layoutControlItem13.TextToControlDistance = NumericConstants.GetInt32(9668);
			layoutControlItem13.TextVisible = NumericConstants.GetInt32(9672) != 0;
			layoutControlItem14.Control = btnbar;
			layoutControlItem14.CustomizationFormText = StringConstants.GetString(4618);
			layoutControlItem14.Location = new Point(NumericConstants.GetInt32(9676), NumericConstants.GetInt32(9680));
			layoutControlItem14.Name = StringConstants.GetString(4655);
			layoutControlItem14.Size = new Size(NumericConstants.GetInt32(9684), NumericConstants.GetInt32(9688));
			layoutControlItem14.Text = StringConstants.GetString(4655);
			layoutControlItem14.TextSize = new Size(NumericConstants.GetInt32(9692), NumericConstants.GetInt32(9696));
			layoutControlItem14.TextToControlDistance = NumericConstants.GetInt32(9700);
			layoutControlItem14.TextVisible = NumericConstants.GetInt32(9704) != 0;
			layoutControlItem15.Control = btnvi;
			layoutControlItem15.CustomizationFormText = StringConstants.GetString(4618);
			layoutControlItem15.Location = new Point(NumericConstants.GetInt32(9708), NumericConstants.GetInt32(9712));
			layoutControlItem15.Name = StringConstants.GetString(4618);
			layoutControlItem15.Size = new Size(NumericConstants.GetInt32(9716), NumericConstants.GetInt32(9720));
			layoutControlItem15.Text = StringConstants.GetString(4618);
			layoutControlItem15.TextSize = new Size(NumericConstants.GetInt32(9724), NumericConstants.GetInt32(9728));
			layoutControlItem15.TextToControlDistance = NumericConstants.GetInt32(9732);
			layoutControlItem15.TextVisible = NumericConstants.GetInt32(9736) != 0;
			barManager1.Bars.AddRange(new Bar[] { bar1, bar2, bar3 });
			barManager1.DockControls.Add(barDockControl1);
			barManager1.DockControls.Add(barDockControl2);
			barManager1.DockControls.Add(barDockControl3);
			barManager1.DockControls.Add(barDockControl4);
			barManager1.Form = this;
			barManager1.Images = imageCollection1;
			barManager1.Items.AddRange(new BarItem[]
			{
				barButtonItem1,
				barSubItem1,
				barButtonItem2,
				barButtonItem3,
				barButtonItem4,
				barButtonItem5,
				barButtonItem14,
				barSubItem2,
				barButtonItem15,
				barButtonItem10,
				barButtonItem11,
				barButtonItem12,
				barButtonItem16,
				barButtonItem17,
				barButtonItem18,
				barListItem1,
				barButtonItem13
			});
			barManager1.MainMenu = bar2;
			barManager1.MaxItemId = NumericConstants.GetInt32(9828);
			barManager1.StatusBar = bar3;
			bar1.BarName = StringConstants.GetString(6163);
			bar1.DockCol = NumericConstants.GetInt32(9832);
			bar1.DockRow = NumericConstants.GetInt32(9836);
			bar1.DockStyle = (BarDockStyle)NumericConstants.GetInt32(9840);
			bar1.OptionsBar.MultiLine = NumericConstants.GetInt32(9844) != 0;
			bar1.OptionsBar.UseWholeRow = NumericConstants.GetInt32(9848) != 0;
			bar1.Text = StringConstants.GetString(6163);
			bar1.Visible = NumericConstants.GetInt32(9852) != 0;
			bar2.BarName = StringConstants.GetString(4708);
			bar2.DockCol = NumericConstants.GetInt32(9856);
			bar2.DockRow = NumericConstants.GetInt32(9860);
			bar2.DockStyle = (BarDockStyle)NumericConstants.GetInt32(9864);
			bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo((BarLinkUserDefines)NumericConstants.GetInt32(9876), barButtonItem1, (BarItemPaintStyle)NumericConstants.GetInt32(9880)),
				new LinkPersistInfo((BarLinkUserDefines)NumericConstants.GetInt32(9888), barSubItem1, (BarItemPaintStyle)NumericConstants.GetInt32(9892)),
				new LinkPersistInfo((BarLinkUserDefines)NumericConstants.GetInt32(9900), barListItem1, (BarItemPaintStyle)NumericConstants.GetInt32(9904)),
				new LinkPersistInfo((BarLinkUserDefines)NumericConstants.GetInt32(9912), barButtonItem13, (BarItemPaintStyle)NumericConstants.GetInt32(9916))
			});
			bar2.OptionsBar.MultiLine = NumericConstants.GetInt32(9920) != 0;
			bar2.OptionsBar.UseWholeRow = NumericConstants.GetInt32(9924) != 0;
			bar2.Text = StringConstants.GetString(4708);
			barButtonItem1.Caption = StringConstants.GetString(4727);
			barButtonItem1.Id = NumericConstants.GetInt32(9928);
			barButtonItem1.ImageIndex = NumericConstants.GetInt32(9932);
			barButtonItem1.Name = StringConstants.GetString(4732);
			toolTipTitleItem6.Text = StringConstants.GetString(4727);
			toolTipItem6.Appearance.Options.UseImage = NumericConstants.GetInt32(9936) != 0;
			toolTipItem6.LeftIndent = NumericConstants.GetInt32(9940);
			toolTipItem6.Text = StringConstants.GetString(4749);
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			barButtonItem1.SuperTip = superToolTip6;
			barButtonItem1.ItemClick += new ItemClickEventHandler(barButtonItem1_ItemClick);
			barSubItem1.Caption = StringConstants.GetString(4941);
			barSubItem1.Id = NumericConstants.GetInt32(9944);
			barSubItem1.ImageIndex = NumericConstants.GetInt32(9948);
			barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem2),
				new LinkPersistInfo(barButtonItem3),
				new LinkPersistInfo(barButtonItem4),
				new LinkPersistInfo(barButtonItem5),
				new LinkPersistInfo(barSubItem2)
			});
			barSubItem1.Name = StringConstants.GetString(4950);
			toolTipTitleItem7.Text = StringConstants.GetString(4941);
			toolTipItem7.Appearance.Options.UseImage = NumericConstants.GetInt32(9976) != 0;
			toolTipItem7.LeftIndent = NumericConstants.GetInt32(9980);
			toolTipItem7.Text = StringConstants.GetString(4969);
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			barSubItem1.SuperTip = superToolTip7;
			barButtonItem2.Caption = StringConstants.GetString(1195);
			barButtonItem2.Id = NumericConstants.GetInt32(9984);
			barButtonItem2.Name = StringConstants.GetString(5036);
			barButtonItem2.ItemClick += new ItemClickEventHandler(barButtonItem2_ItemClick);
			barButtonItem3.Caption = StringConstants.GetString(1318);
			barButtonItem3.Id = NumericConstants.GetInt32(9988);
			barButtonItem3.Name = StringConstants.GetString(5061);
			barButtonItem3.ItemClick += new ItemClickEventHandler(barButtonItem3_ItemClick);
			barButtonItem4.Caption = StringConstants.GetString(1407);
			barButtonItem4.Id = NumericConstants.GetInt32(9992);
			barButtonItem4.Name = StringConstants.GetString(5088);
			barButtonItem4.ItemClick += new ItemClickEventHandler(barButtonItem4_ItemClick);
			barButtonItem5.Caption = StringConstants.GetString(5113);
			barButtonItem5.Id = NumericConstants.GetInt32(9996);
			barButtonItem5.Name = StringConstants.GetString(5124);
			barButtonItem5.ItemClick += new ItemClickEventHandler(barButtonItem5_ItemClick);
			barSubItem2.Caption = StringConstants.GetString(5153);
			barSubItem2.Id = NumericConstants.GetInt32(10000);
			barSubItem2.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barButtonItem10),
				new LinkPersistInfo(barButtonItem11),
				new LinkPersistInfo(barButtonItem12)
			});
			barSubItem2.Name = StringConstants.GetString(5164);
			barButtonItem10.Caption = StringConstants.GetString(5187);
			barButtonItem10.Id = NumericConstants.GetInt32(10020);
			barButtonItem10.Name = StringConstants.GetString(5194);
			barButtonItem10.ItemClick += new ItemClickEventHandler(barButtonItem10_ItemClick);
			barButtonItem11.Caption = StringConstants.GetString(5219);
			barButtonItem11.Id = NumericConstants.GetInt32(10024);
			barButtonItem11.Name = StringConstants.GetString(5228);
			barButtonItem11.ItemClick += new ItemClickEventHandler(barButtonItem11_ItemClick);
			barButtonItem12.Caption = StringConstants.GetString(5255);
			barButtonItem12.Id = NumericConstants.GetInt32(10028);
			barButtonItem12.Name = StringConstants.GetString(5262);
			barButtonItem12.ItemClick += new ItemClickEventHandler(barButtonItem12_ItemClick);
			barListItem1.Caption = StringConstants.GetString(4941);
			barListItem1.Id = NumericConstants.GetInt32(10032);
			barListItem1.ImageIndex = NumericConstants.GetInt32(10036);
			barListItem1.Name = StringConstants.GetString(6202);
			barListItem1.Visibility = (BarItemVisibility)NumericConstants.GetInt32(10040);
			barListItem1.ListItemClick += new ListItemClickEventHandler(barListItem1_ListItemClick);
			barButtonItem13.Caption = StringConstants.GetString(8404);
			barButtonItem13.Id = NumericConstants.GetInt32(10044);
			barButtonItem13.ImageIndex = NumericConstants.GetInt32(10048);
			barButtonItem13.Name = StringConstants.GetString(8411);
			barButtonItem13.Visibility = (BarItemVisibility)NumericConstants.GetInt32(10052);
			barButtonItem13.ItemClick += new ItemClickEventHandler(barButtonItem13_ItemClick);
			bar3.BarName = StringConstants.GetString(6229);
			bar3.CanDockStyle = (BarCanDockStyle)NumericConstants.GetInt32(10056);
			bar3.DockCol = NumericConstants.GetInt32(10060);
			bar3.DockRow = NumericConstants.GetInt32(10064);
			bar3.DockStyle = (BarDockStyle)NumericConstants.GetInt32(10068);
			bar3.OptionsBar.AllowQuickCustomization = NumericConstants.GetInt32(10072) != 0;
			bar3.OptionsBar.DrawDragBorder = NumericConstants.GetInt32(10076) != 0;
			bar3.OptionsBar.MultiLine = NumericConstants.GetInt32(10080) != 0;
			bar3.OptionsBar.UseWholeRow = NumericConstants.GetInt32(10084) != 0;
			bar3.Text = StringConstants.GetString(6229);
			bar3.Visible = NumericConstants.GetInt32(10088) != 0;
			barDockControl1.Dock = (DockStyle)NumericConstants.GetInt32(10092);
			barDockControl1.Location = new Point(NumericConstants.GetInt32(10096), NumericConstants.GetInt32(10100));
			barDockControl1.Size = new Size(NumericConstants.GetInt32(10104), NumericConstants.GetInt32(10108));
			barDockControl2.Dock = (DockStyle)NumericConstants.GetInt32(10112);
			barDockControl2.Location = new Point(NumericConstants.GetInt32(10116), NumericConstants.GetInt32(10120));
			barDockControl2.Size = new Size(NumericConstants.GetInt32(10124), NumericConstants.GetInt32(10128));
			barDockControl3.Dock = (DockStyle)NumericConstants.GetInt32(10132);
			barDockControl3.Location = new Point(NumericConstants.GetInt32(10136), NumericConstants.GetInt32(10140));
			barDockControl3.Size = new Size(NumericConstants.GetInt32(10144), NumericConstants.GetInt32(10148));
			barDockControl4.Dock = (DockStyle)NumericConstants.GetInt32(10152);
			barDockControl4.Location = new Point(NumericConstants.GetInt32(10156), NumericConstants.GetInt32(10160));
			barDockControl4.Size = new Size(NumericConstants.GetInt32(10164), NumericConstants.GetInt32(10168));
			barButtonItem14.Caption = StringConstants.GetString(5153);
			barButtonItem14.Id = NumericConstants.GetInt32(10172);
			barButtonItem14.Name = StringConstants.GetString(5287);
			barButtonItem15.Caption = StringConstants.GetString(5316);
			barButtonItem15.Id = NumericConstants.GetInt32(10176);
			barButtonItem15.Name = StringConstants.GetString(5323);
			barButtonItem16.Caption = StringConstants.GetString(5348);
			barButtonItem16.Id = NumericConstants.GetInt32(10180);
			barButtonItem16.Name = StringConstants.GetString(5357);
			barButtonItem17.Caption = StringConstants.GetString(5388);
			barButtonItem17.Id = NumericConstants.GetInt32(10184);
			barButtonItem17.Name = StringConstants.GetString(5395);
			barButtonItem18.Caption = StringConstants.GetString(5426);
			barButtonItem18.Id = NumericConstants.GetInt32(10188);
			barButtonItem18.Name = StringConstants.GetString(5435);
			panelControl4.BorderStyle = (BorderStyles)NumericConstants.GetInt32(10192);
			panelControl4.Controls.Add(progressBarControl1);
			panelControl4.Dock = (DockStyle)NumericConstants.GetInt32(10196);
			panelControl4.Location = new Point(NumericConstants.GetInt32(10200), NumericConstants.GetInt32(10204));
			panelControl4.Name = StringConstants.GetString(5464);
			panelControl4.Size = new Size(NumericConstants.GetInt32(10208), NumericConstants.GetInt32(10212));
			panelControl4.TabIndex = NumericConstants.GetInt32(10216);
			progressBarControl1.Anchor = (AnchorStyles)NumericConstants.GetInt32(10220);
			progressBarControl1.Location = new Point(NumericConstants.GetInt32(10224), NumericConstants.GetInt32(10228));
			progressBarControl1.Name = StringConstants.GetString(5477);
			progressBarControl1.Size = new Size(NumericConstants.GetInt32(10232), NumericConstants.GetInt32(10236));
			progressBarControl1.TabIndex = NumericConstants.GetInt32(10240);
			applicationMenu1.BottomPaneControlContainer = PopupContainerHolder.PopupContainer;
			applicationMenu1.Manager = barManager1;
			applicationMenu1.Name = StringConstants.GetString(5516);
			applicationMenu1.RightPaneControlContainer = PopupContainerHolder.PopupContainer;
			xtraTabControl1.Dock = (DockStyle)NumericConstants.GetInt32(10244);
			xtraTabControl1.Location = new Point(NumericConstants.GetInt32(10248), NumericConstants.GetInt32(10252));
			xtraTabControl1.Name = StringConstants.GetString(8424);
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			xtraTabControl1.Size = new Size(NumericConstants.GetInt32(10256), NumericConstants.GetInt32(10260));
			xtraTabControl1.TabIndex = NumericConstants.GetInt32(10264);
			xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
			xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
			xtraTabPage1.Controls.Add(layoutControl1);
			xtraTabPage1.Name = StringConstants.GetString(8455);
			xtraTabPage1.Size = new Size(NumericConstants.GetInt32(10280), NumericConstants.GetInt32(10284));
			xtraTabPage1.Text = StringConstants.GetString(8480);
			xtraTabPage2.Controls.Add(gridControl1);
			xtraTabPage2.Controls.Add(panelControl1);
			xtraTabPage2.Name = StringConstants.GetString(8485);
			xtraTabPage2.Size = new Size(NumericConstants.GetInt32(10288), NumericConstants.GetInt32(10292));
			xtraTabPage2.Text = StringConstants.GetString(8510);
			gridControl1.Dock = (DockStyle)NumericConstants.GetInt32(10296);
			gridControl1.EmbeddedNavigator.Buttons.Append.Hint = StringConstants.GetString(8521);
			gridControl1.EmbeddedNavigator.Buttons.Append.Visible = NumericConstants.GetInt32(10300) != 0;
			gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = NumericConstants.GetInt32(10304) != 0;
			gridControl1.EmbeddedNavigator.Buttons.EnabledAutoRepeat = NumericConstants.GetInt32(10308) != 0;
			gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = NumericConstants.GetInt32(10312) != 0;
			gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = NumericConstants.GetInt32(10316) != 0;
			gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] { new NavigatorCustomButton() });
			gridControl1.EmbeddedNavigator.TextStringFormat = StringConstants.GetString(8526);
			gridControl1.Location = new Point(NumericConstants.GetInt32(10328), NumericConstants.GetInt32(10332));
			gridControl1.MainView = gridView1;
			gridControl1.Name = StringConstants.GetString(5707);
			gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { memoNote, cbTypeID, dtDate, memoContion });
			gridControl1.Size = new Size(NumericConstants.GetInt32(10356), NumericConstants.GetInt32(10360));
			gridControl1.TabIndex = NumericConstants.GetInt32(10364);
			gridControl1.ToolTipController = toolTipController1;
			gridControl1.UseEmbeddedNavigator = NumericConstants.GetInt32(10368) != 0;
			gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
			gridView1.Columns.AddRange(new GridColumn[]
			{
				colNAME,
				colSEX,
				colBIRTHDAY,
				colAGE,
				colNATIONNAME,
				colTYPEID,
				colDATE,
				colCONDITION,
				colNOTE
			});
			gridView1.GridControl = gridControl1;
			gridView1.GroupPanelText = StringConstants.GetString(8547);
			gridView1.GroupSummary.AddRange(new GridSummaryItem[]
			{
				new GridGroupSummaryItem((SummaryItemType)NumericConstants.GetInt32(10428), StringConstants.GetString(8596), null, StringConstants.GetString(8615))
			});
			gridView1.Name = StringConstants.GetString(5732);
			gridView1.NewItemRowText = StringConstants.GetString(8640);
			gridView1.OptionsBehavior.AllowAddRows = (DefaultBoolean)NumericConstants.GetInt32(10432);
			gridView1.OptionsBehavior.Editable = NumericConstants.GetInt32(10436) != 0;
			gridView1.OptionsNavigation.AutoFocusNewRow = NumericConstants.GetInt32(10440) != 0;
			gridView1.OptionsNavigation.EnterMoveNextColumn = NumericConstants.GetInt32(10444) != 0;
			gridView1.OptionsSelection.MultiSelect = NumericConstants.GetInt32(10448) != 0;
			gridView1.OptionsView.ColumnAutoWidth = NumericConstants.GetInt32(10452) != 0;
			gridView1.OptionsView.RowAutoHeight = NumericConstants.GetInt32(10456) != 0;
			gridView1.SortInfo.AddRange(new GridColumnSortInfo[]
			{
				new GridColumnSortInfo(colNOTE, (ColumnSortOrder)NumericConstants.GetInt32(10468))
			});
			gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
			colNAME.Caption = StringConstants.GetString(3820);
			colNAME.FieldName = StringConstants.GetString(5890);
			colNAME.Name = StringConstants.GetString(6140);
			colNAME.Visible = NumericConstants.GetInt32(10472) != 0;
			colNAME.VisibleIndex = NumericConstants.GetInt32(10476);
			colSEX.Caption = StringConstants.GetString(8649);
			colSEX.FieldName = StringConstants.GetString(5986);
			colSEX.Name = StringConstants.GetString(5842);
			colSEX.Visible = NumericConstants.GetInt32(10480) != 0;
			colSEX.VisibleIndex = NumericConstants.GetInt32(10484);
			colBIRTHDAY.Caption = StringConstants.GetString(6005);
			colBIRTHDAY.FieldName = StringConstants.GetString(6012);
			colBIRTHDAY.Name = StringConstants.GetString(8658);
			colBIRTHDAY.Visible = NumericConstants.GetInt32(10488) != 0;
			colBIRTHDAY.VisibleIndex = NumericConstants.GetInt32(10492);
			colAGE.Caption = StringConstants.GetString(8681);
			colAGE.FieldName = StringConstants.GetString(8688);
			colAGE.Name = StringConstants.GetString(8688);
			colAGE.Visible = NumericConstants.GetInt32(10496) != 0;
			colAGE.VisibleIndex = NumericConstants.GetInt32(10500);
			colAGE.Width = NumericConstants.GetInt32(10504);
			colNATIONNAME.Caption = StringConstants.GetString(8703);
			colNATIONNAME.ColumnEdit = cbTypeID;
			colNATIONNAME.FieldName = StringConstants.GetString(8708);
			colNATIONNAME.Name = StringConstants.GetString(8708);
			colNATIONNAME.Visible = NumericConstants.GetInt32(10508) != 0;
			colNATIONNAME.VisibleIndex = NumericConstants.GetInt32(10512);
			colNATIONNAME.Width = NumericConstants.GetInt32(10516);
			cbTypeID.AutoHeight = NumericConstants.GetInt32(10520) != 0;
			cbTypeID.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(10532)) });
			cbTypeID.Name = StringConstants.GetString(8725);
			colTYPEID.Caption = StringConstants.GetString(8772);
			colTYPEID.ColumnEdit = dtDate;
			colTYPEID.FieldName = StringConstants.GetString(8779);
			colTYPEID.Name = StringConstants.GetString(8779);
			colTYPEID.Visible = NumericConstants.GetInt32(10536) != 0;
			colTYPEID.VisibleIndex = NumericConstants.GetInt32(10540);
			colTYPEID.Width = NumericConstants.GetInt32(10544);
			dtDate.AutoHeight = NumericConstants.GetInt32(10548) != 0;
			dtDate.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(10560)) });
			dtDate.Name = StringConstants.GetString(8794);
			dtDate.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			colDATE.Caption = StringConstants.GetString(8841);
			colDATE.FieldName = StringConstants.GetString(8846);
			colDATE.Name = StringConstants.GetString(8846);
			colDATE.Visible = NumericConstants.GetInt32(10572) != 0;
			colDATE.VisibleIndex = NumericConstants.GetInt32(10576);
			colDATE.Width = NumericConstants.GetInt32(10580);
			colCONDITION.Caption = StringConstants.GetString(8861);
			colCONDITION.ColumnEdit = memoNote;
			colCONDITION.FieldName = StringConstants.GetString(3805);
			colCONDITION.Name = StringConstants.GetString(3805);
			colCONDITION.Visible = NumericConstants.GetInt32(10584) != 0;
			colCONDITION.VisibleIndex = NumericConstants.GetInt32(10588);
			colCONDITION.Width = NumericConstants.GetInt32(10592);
			memoNote.Name = StringConstants.GetString(8866);
			colNOTE.Caption = StringConstants.GetString(8913);
			colNOTE.FieldName = StringConstants.GetString(8596);
			colNOTE.Name = StringConstants.GetString(8596);
			colNOTE.Visible = NumericConstants.GetInt32(10596) != 0;
			colNOTE.VisibleIndex = NumericConstants.GetInt32(10600);
			memoContion.AutoHeight = NumericConstants.GetInt32(10604) != 0;
			memoContion.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(10616)) });
			memoContion.Name = StringConstants.GetString(8918);
			memoContion.PopupFormSize = new Size(NumericConstants.GetInt32(10620), NumericConstants.GetInt32(10624));
			panelControl1.Controls.Add(btnFind);
			panelControl1.Controls.Add(txtEndNoVisit);
			panelControl1.Controls.Add(labelControl1);
			panelControl1.Controls.Add(dteEnd);
			panelControl1.Controls.Add(lableVisit);
			panelControl1.Controls.Add(cboStaff);
			panelControl1.Controls.Add(labelControl2);
			panelControl1.Dock = (DockStyle)NumericConstants.GetInt32(10628);
			panelControl1.Location = new Point(NumericConstants.GetInt32(10632), NumericConstants.GetInt32(10636));
			panelControl1.Name = StringConstants.GetString(6926);
			panelControl1.Size = new Size(NumericConstants.GetInt32(10640), NumericConstants.GetInt32(10644));
			panelControl1.TabIndex = NumericConstants.GetInt32(10648);
			btnFind.ImageIndex = NumericConstants.GetInt32(10652);
			btnFind.ImageList = imageCollection1;
			btnFind.Location = new Point(NumericConstants.GetInt32(10656), NumericConstants.GetInt32(10660));
			btnFind.Name = StringConstants.GetString(8969);
			btnFind.Size = new Size(NumericConstants.GetInt32(10664), NumericConstants.GetInt32(10668));
			btnFind.TabIndex = NumericConstants.GetInt32(10672);
			btnFind.Text = StringConstants.GetString(3531);
			btnFind.Click += new EventHandler(btnFind_Click);
			txtEndNoVisit.EditValue = ObjectHolder.Value;
			txtEndNoVisit.Location = new Point(NumericConstants.GetInt32(10676), NumericConstants.GetInt32(10680));
			txtEndNoVisit.MenuManager = barManager1;
			txtEndNoVisit.Name = StringConstants.GetString(8988);
			txtEndNoVisit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(10692)) });
			txtEndNoVisit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			txtEndNoVisit.Size = new Size(NumericConstants.GetInt32(10704), NumericConstants.GetInt32(10708));
			txtEndNoVisit.TabIndex = NumericConstants.GetInt32(10712);
			txtEndNoVisit.EditValueChanged += new EventHandler(txtEndNoVisit_EditValueChanged);
			labelControl1.Location = new Point(NumericConstants.GetInt32(10716), NumericConstants.GetInt32(10720));
			labelControl1.Name = StringConstants.GetString(7745);
			labelControl1.Size = new Size(NumericConstants.GetInt32(10724), NumericConstants.GetInt32(10728));
			labelControl1.TabIndex = NumericConstants.GetInt32(10732);
			labelControl1.Text = StringConstants.GetString(4435);
			dteEnd.EditValue = ObjectHolder.Value;
			dteEnd.Location = new Point(NumericConstants.GetInt32(10736), NumericConstants.GetInt32(10740));
			dteEnd.MenuManager = barManager1;
			dteEnd.Name = StringConstants.GetString(9007);
			dteEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(10752)) });
			dteEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			dteEnd.Size = new Size(NumericConstants.GetInt32(10764), NumericConstants.GetInt32(10768));
			dteEnd.TabIndex = NumericConstants.GetInt32(10772);
			dteEnd.EditValueChanged += new EventHandler(dteEnd_EditValueChanged);
			lableVisit.Location = new Point(NumericConstants.GetInt32(10776), NumericConstants.GetInt32(10780));
			lableVisit.Name = StringConstants.GetString(6899);
			lableVisit.Size = new Size(NumericConstants.GetInt32(10784), NumericConstants.GetInt32(10788));
			lableVisit.TabIndex = NumericConstants.GetInt32(10792);
			lableVisit.Text = StringConstants.GetString(4377);
			cboStaff.Location = new Point(NumericConstants.GetInt32(10796), NumericConstants.GetInt32(10800));
			cboStaff.MenuManager = barManager1;
			cboStaff.Name = StringConstants.GetString(9030);
			cboStaff.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)NumericConstants.GetInt32(10812)) });
			cboStaff.Properties.TextEditStyle = (TextEditStyles)NumericConstants.GetInt32(10816);
			cboStaff.Size = new Size(NumericConstants.GetInt32(10820), NumericConstants.GetInt32(10824));
			cboStaff.TabIndex = NumericConstants.GetInt32(10828);
			labelControl2.Location = new Point(NumericConstants.GetInt32(10832), NumericConstants.GetInt32(10836));
			labelControl2.Name = StringConstants.GetString(7108);
			labelControl2.Size = new Size(NumericConstants.GetInt32(10840), NumericConstants.GetInt32(10844));
			labelControl2.TabIndex = NumericConstants.GetInt32(10848);
			labelControl2.Text = StringConstants.GetString(8681);
			printingSystem1.Links.AddRange(new object[] { printableComponentLink1 });
			printableComponentLink1.Component = gridControl1;
			printableComponentLink1.ImageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringConstants.GetString(9055));
			printableComponentLink1.Landscape = NumericConstants.GetInt32(10860) != 0;
			printableComponentLink1.PaperKind = (System.Drawing.Printing.PaperKind)NumericConstants.GetInt32(10864);
			printableComponentLink1.PrintingSystem = printingSystem1;
			printableComponentLink1.PrintingSystemBase = printingSystem1;
			AutoScaleDimensions = new SizeF(NumericConstants.GetSingle(10868), NumericConstants.GetSingle(10872));
			AutoScaleMode = (AutoScaleMode)NumericConstants.GetInt32(10876);
			ClientSize = new Size(NumericConstants.GetInt32(10880), NumericConstants.GetInt32(10884));
			Controls.Add(xtraTabControl1);
			Controls.Add(popupContainerControl1);
			Controls.Add(panelControl4);
			Controls.Add(barDockControl3);
			Controls.Add(barDockControl4);
			Controls.Add(barDockControl2);
			Controls.Add(barDockControl1);
			Name = StringConstants.GetString(9158);
			Text = StringConstants.GetString(9179);
			Load += new EventHandler(VisitChart_Load);
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(NumericConstants.GetInt32(10888) != 0);
			((ISupportInitialize)imageCollection1).EndInit();
			((ISupportInitialize)pointSeriesLabel1).EndInit();
			((ISupportInitialize)splineSeriesView1).EndInit();
			((ISupportInitialize)chartControl1).EndInit();
			((ISupportInitialize)spinDays.Properties).EndInit();
			((ISupportInitialize)cbDept.Properties).EndInit();
			((ISupportInitialize)cbVisitNum.Properties).EndInit();
			((ISupportInitialize)spinEditNoVisit.Properties).EndInit();
			((ISupportInitialize)editDept.Properties).EndInit();
			((ISupportInitialize)popupContainerControl1).EndInit();
			popupContainerControl1.ResumeLayout(NumericConstants.GetInt32(10892) != 0);
			((ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(NumericConstants.GetInt32(10896) != 0);
			((ISupportInitialize)treeSelect).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)layoutControlItem5).EndInit();
			((ISupportInitialize)layoutControlItem6).EndInit();
			((ISupportInitialize)layoutControlItem10).EndInit();
			((ISupportInitialize)layoutControlItem11).EndInit();
			((ISupportInitialize)layoutControlItem12).EndInit();
			((ISupportInitialize)layoutControlItem13).EndInit();
			((ISupportInitialize)layoutControlItem14).EndInit();
			((ISupportInitialize)layoutControlItem15).EndInit();
			((ISupportInitialize)barManager1).EndInit();
			((ISupportInitialize)panelControl4).EndInit();
			panelControl4.ResumeLayout(NumericConstants.GetInt32(10900) != 0);
			((ISupportInitialize)progressBarControl1.Properties).EndInit();
			((ISupportInitialize)applicationMenu1).EndInit();
			((ISupportInitialize)xtraTabControl1).EndInit();
			xtraTabControl1.ResumeLayout(NumericConstants.GetInt32(10904) != 0);
			xtraTabPage1.ResumeLayout(NumericConstants.GetInt32(10908) != 0);
			xtraTabPage2.ResumeLayout(NumericConstants.GetInt32(10912) != 0);
			((ISupportInitialize)gridControl1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)cbTypeID).EndInit();
			((ISupportInitialize)dtDate.VistaTimeProperties).EndInit();
			((ISupportInitialize)dtDate).EndInit();
			((ISupportInitialize)memoNote).EndInit();
			((ISupportInitialize)memoContion).EndInit();
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(NumericConstants.GetInt32(10916) != 0);
			panelControl1.PerformLayout();
			((ISupportInitialize)txtEndNoVisit.Properties.VistaTimeProperties).EndInit();
			((ISupportInitialize)txtEndNoVisit.Properties).EndInit();
			((ISupportInitialize)dteEnd.Properties.VistaTimeProperties).EndInit();
			((ISupportInitialize)dteEnd.Properties).EndInit();
			((ISupportInitialize)cboStaff.Properties).EndInit();
			((ISupportInitialize)printingSystem1).EndInit();
			((ISupportInitialize)printableComponentLink1.ImageCollection).EndInit();
			ResumeLayout(NumericConstants.GetInt32(10920) != 0);
		}
	}
}
