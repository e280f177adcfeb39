/*
 * Hands a file to the Windows shell for opening after showing a notice, and supplies the form's
 * active chart.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace zalvaNex.Member.Chart
{
    public partial class EduChart : XtraForm
    {
        void OpenExternalFile(string openedFile)
        {
            if (XtraMessageBox.Show("您没有安装EXCEL办公软件，无法打开数据！请点击确定按钮打开文件，然后用微软的Office办公软件（WORD、PPT、EXCEL等）打开下载的文件。", "您没有安装能打开该文件的软件。", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                try
                {
                    // The shell's file association for the path picks the program that opens it.
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = openedFile;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch
                {
                    // Any failure to start the process lands here, and the text always names .csv
                    // whatever the file's extension.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "任何应用程序都无法执行默认的" + ".csv" + "操作" + " 请将所需工具添加到 ‘文件夹选项’ 中的 windows 程序列表中", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // The progress bar is reset on every path.
            progressBar.Position = 0;
        }

        ChartControl GetChartControl(bool IsPie)
        {
            // Returns the active chart for either value of IsPie.
            return ActiveChart;
        }
    }
}
