/*
 * Runs an update or install window whose work happens on a worker thread started the first time
 * the form is activated. The worker gets an XML list of files, either from TocUrl in setup mode or
 * from the first server in aUpdateUrl that answers properly. It walks that list twice: first to
 * decide which files need replacing and to add up their sizes over HTTP, then to download,
 * register and create shortcuts for them. Download progress arrives through
 * AutoUpdateNet.OnStateChanged and is marshalled to the UI thread to drive the current-file and
 * total progress bars. Afterwards the worker launches the chosen file or MainPathFile, and
 * showMessage decides whether closing the window asks for confirmation.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using Microsoft.Win32;

namespace AutoUpdate
{
	/// <summary>
	/// 로딩화면 폼
	/// </summary>
	public class frmUpdate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Timer tmrClose;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label Label;
		private System.Windows.Forms.Label lblMsg1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelTotalData;
		private System.Windows.Forms.Label labelRemainCnt;
		private System.Windows.Forms.Label labelTotalCnt;
		private System.Windows.Forms.Label labelRemainData;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ProgressBar progressBar2;
        private Panel panel1;
        private Label labelIntro;
        private PictureBox pictureBox1;

		//로딩화면을 출력할 gif 파일
		private string	fileToDisplay	=	"AutoUpdate.gif";

		/// <summary>
		/// Base URLs tried in order by GetTocFromUrl, each with "/UpdateXml.asp" appended; it must
		/// be non-null before activation when IsSetup is false.
		/// </summary>
		public string[] aUpdateUrl;

        /// <summary>
        /// Started with "/auto" after a normal update when no other file was chosen to run; its
        /// file name without ".exe" is also the process name that blocks updating while running.
        /// </summary>
        public string MainPathFile = "";
        /// <summary>
        /// Passed to Util.GetVariableReplacedPath for every path and shortcut attribute read from
        /// the file list.
        /// </summary>
        public string MainPath = "";
        /// <summary>
        /// Read only in setup mode, where its folder part also becomes UpdateUrl.
        /// </summary>
        public string TocUrl = "";
        /// <summary>
        /// When true, every listed file is downloaded without version or date checks, no write time
        /// is stamped, and a completion message replaces launching a program.
        /// </summary>
        public bool IsSetup = false;
        /// <summary>
        /// Base for each download; the entry's filename is appended after "/".
        /// </summary>
        private string UpdateUrl;
        /// <summary>
        /// Set only in update mode; used to place IAU2.exe next to this executable.
        /// </summary>
        private string AppPath    = "";
        private string AppExeName = "";
        /// <summary>
        /// True when a list entry targets this updater's own executable path (case-insensitive).
        /// </summary>
        private bool IsSelfUpdate = false;
        /// <summary>
        /// Full size of the file being downloaded, kept from the Started event as the denominator
        /// for the percentage.
        /// </summary>
        private long FileSizeCur;
		private AutoUpdateNet Net = new AutoUpdateNet();
        /// <summary>
        /// Totals come from the first pass over the list; remainCnt is the number of the file in
        /// progress, starting at 1 and never raised past totalCnt.
        /// </summary>
        private int totalCnt = 0;
        private long totalData = 0;
        private int  remainCnt = 1;
        private long remainData = 0;
        /// <summary>
        /// Set by the worker as soon as it starts so later Activated events do not start another
        /// thread.
        /// </summary>
        private bool IsLoaded=false;
        /// <summary>
        /// While true, closing the window asks whether to quit with files still pending.
        /// </summary>
        private bool showMessage = true;
        /// <summary>
        /// Set when the main program is found running, so no program is launched afterwards.
        /// </summary>
        private bool IsAborted = false;

        private System.Threading.Thread thread;

		public frmUpdate()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.progressBar1.Style = ProgressBarStyle.Continuous;
			this.progressBar2.Style = ProgressBarStyle.Continuous;
			
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.Label = new System.Windows.Forms.Label();
            this.lblMsg1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalData = new System.Windows.Forms.Label();
            this.labelRemainCnt = new System.Windows.Forms.Label();
            this.labelTotalCnt = new System.Windows.Forms.Label();
            this.labelRemainData = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelIntro = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 190);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(346, 17);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 1;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // Label
            // 
            this.Label.BackColor = System.Drawing.Color.Transparent;
            this.Label.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label.ForeColor = System.Drawing.Color.Black;
            this.Label.Location = new System.Drawing.Point(14, 69);
            this.Label.Name = "Label";
            this.Label.Size = new System.Drawing.Size(312, 23);
            this.Label.TabIndex = 3;
            this.Label.Text = "최신파일로 프로그램을 업데이트하고 있습니다.";
            this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMsg1
            // 
            this.lblMsg1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg1.Location = new System.Drawing.Point(12, 169);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Size = new System.Drawing.Size(346, 16);
            this.lblMsg1.TabIndex = 10;
            this.lblMsg1.Text = "현재파일";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelTotalData);
            this.groupBox1.Controls.Add(this.labelRemainCnt);
            this.groupBox1.Controls.Add(this.labelRemainData);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelTotalCnt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(11, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 62);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // labelTotalData
            // 
            this.labelTotalData.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalData.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotalData.Location = new System.Drawing.Point(215, 40);
            this.labelTotalData.Name = "labelTotalData";
            this.labelTotalData.Size = new System.Drawing.Size(114, 16);
            this.labelTotalData.TabIndex = 18;
            this.labelTotalData.Text = "1";
            this.labelTotalData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemainCnt
            // 
            this.labelRemainCnt.BackColor = System.Drawing.Color.Transparent;
            this.labelRemainCnt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemainCnt.Location = new System.Drawing.Point(79, 17);
            this.labelRemainCnt.Name = "labelRemainCnt";
            this.labelRemainCnt.Size = new System.Drawing.Size(112, 16);
            this.labelRemainCnt.TabIndex = 17;
            this.labelRemainCnt.Text = "1";
            this.labelRemainCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTotalCnt
            // 
            this.labelTotalCnt.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalCnt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotalCnt.Location = new System.Drawing.Point(217, 17);
            this.labelTotalCnt.Name = "labelTotalCnt";
            this.labelTotalCnt.Size = new System.Drawing.Size(112, 16);
            this.labelTotalCnt.TabIndex = 16;
            this.labelTotalCnt.Text = "1";
            this.labelTotalCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemainData
            // 
            this.labelRemainData.BackColor = System.Drawing.Color.Transparent;
            this.labelRemainData.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemainData.Location = new System.Drawing.Point(77, 40);
            this.labelRemainData.Name = "labelRemainData";
            this.labelRemainData.Size = new System.Drawing.Size(114, 16);
            this.labelRemainData.TabIndex = 15;
            this.labelRemainData.Text = "1";
            this.labelRemainData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(206, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 16);
            this.label5.TabIndex = 14;
            this.label5.Text = "/";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(206, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "/";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "수신데이터";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "수신파일";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(13, 212);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(346, 17);
            this.progressBar2.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelIntro);
            this.panel1.Controls.Add(this.lblMsg1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.Label);
            this.panel1.Controls.Add(this.progressBar2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 271);
            this.panel1.TabIndex = 17;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // labelIntro
            // 
            this.labelIntro.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntro.ForeColor = System.Drawing.Color.DimGray;
            this.labelIntro.Location = new System.Drawing.Point(-2, 249);
            this.labelIntro.Name = "labelIntro";
            this.labelIntro.Size = new System.Drawing.Size(373, 23);
            this.labelIntro.TabIndex = 15;
            this.labelIntro.Text = "Copyright ⓒ since 2003 zalvaNexCompany. All right reserved.";
            this.labelIntro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AutoUpdate.Properties.Resources._149;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(89, -14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(198, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // frmUpdate
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(371, 283);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "zalvaNex 자동업데이트";
            this.Activated += new System.EventHandler(this.frmUpdate_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmUpdate_Closing);
            this.Closed += new System.EventHandler(this.frmUpdate_Closed);
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void frmUpdate_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Activated fires each time the window gains focus, so the IsLoaded guard is what limits
        /// this to one worker.
        /// </summary>
        private void frmUpdate_Activated(object sender, System.EventArgs e) {
            if (!IsLoaded) {
                thread = new System.Threading.Thread(new System.Threading.ThreadStart(AutoUpdateStart));
                try {
                    thread.Start();
                } catch (System.Exception Exc) {
                    MessageBox.Show(Exc.ToString(), "알림1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    thread.Abort();
                }
                finally {
                }
            }
        }


        /// <summary>
        /// 업데이트 시작
        /// </summary>
        private void AutoUpdateStart()
        {
            IsLoaded = true;

            // This runs on the worker thread, so the title change goes through Invoke.
            if( IsSetup ) {
                this.Invoke((MethodInvoker)delegate { this.Text = "프로그램 설치 중..."; });
            }

            string UpdateUrlIs = "";
            string Toc="";
            string PathFileToRun = "";

            try {
                if( IsSetup ) {
                    // In setup mode the files are fetched from the same folder as the list itself,
                    // taking everything before the last '/'.
                    Toc = AutoUpdateNet.GetTextFromUrl(TocUrl);
                    UpdateUrl = DoctorGu.DrFile.GetPathName(TocUrl, '/');
                } else {
                    // Throws if no server gives a usable list; the catch below reports it and the
                    // launch step still runs with an empty PathFileToRun.
                    Toc = GetTocFromUrl(out UpdateUrlIs);
                    UpdateUrl = UpdateUrlIs;
                    AppPath = DoctorGu.DrFile.GetPathName(Application.ExecutablePath);
                    AppExeName = DoctorGu.DrFile.GetFileFromFileExt(DoctorGu.DrFile.GetFileName(Application.ExecutablePath));
                }
                // Subscribed before UpdateFile so that every download in it reports progress to
                // this form.
                Net.OnStateChanged += new AutoUpdateNet.StateChanged(Net_StateChanged);
                UpdateFile(Toc, out PathFileToRun);
                showMessage = false;
            } catch( System.Exception Exc ) {
                MessageBox.Show(Exc.ToString(), "알림10", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // When aborted, UpdateFile has already told the user to close the running program and
            // requested exit.
            if (!IsAborted) ExecuteMainUnloadForm(PathFileToRun);

            showMessage = false; // 끝났으므로 종료할 때 남은 파일을 묻지 않는다
            Application.Exit();
        }

        /// <summary>
        /// Interval is 1 ms; disabling first makes Close run once, and because the timer ticks on
        /// the UI thread, Close is called from there even though the worker enables it.
        /// </summary>
        private void tmrClose_Tick(object sender, System.EventArgs e)
        {
            tmrClose.Enabled = false;

            //폼 종료
            this.Close();
        }

        /// <summary>
        /// 다운로드 진행 상태 표시
        /// </summary>
        private void Net_StateChanged(string PathFile, DownloadState State, long FileSize, int readSize)
        {
            // Download events arrive on the worker thread; the handler re-posts itself with the
            // same arguments through Invoke and returns.
            if (this.InvokeRequired) {
                this.Invoke(new AutoUpdateNet.StateChanged(Net_StateChanged), new object[] { PathFile, State, FileSize, readSize });
                return;
            }
            // On Started, FileSize is the file's full size; on Downloading it is the bytes
            // received so far, with readSize the latest chunk. For example, 50,000 of 200,000
            // shows "25% 50,000/200,000 Bytes".
            if( State == DownloadState.Started ) {
                FileSizeCur = FileSize;
                this.lblMsg1.Text = PathFile + " ... 다운로드 시작.";
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = Convert.ToInt32(FileSize);
                this.progressBar1.Value   = 0;
            } else if( State == DownloadState.Downloading ) {
                progressBar1.Value = Math.Min(progressBar1.Maximum, Convert.ToInt32(FileSize));
                // The total bar adds each chunk and is clamped to the maximum set from totalData
                // in UpdateFile.
                progressBar2.Value = Math.Min(progressBar2.Maximum, progressBar2.Value + readSize);
                this.lblMsg1.Text = PathFile + " " + Convert.ToString(Convert.ToInt32(FileSize/(double)FileSizeCur*100.0)) + "% "+FileSize.ToString("###,###")+"/"+FileSizeCur.ToString("###,###")+" Bytes";
                remainData += readSize;
                // The "###,###" format prints nothing for zero, so the label shows only "Bytes"
                // until data arrives.
                this.labelRemainData.Text = remainData.ToString("###,###")+"Bytes";
            } else if( State == DownloadState.Ended ) {
                progressBar1.Value = Convert.ToInt32(FileSize);
                this.lblMsg1.Text = PathFile + " 다운로드 완료.";
            }
            // Forces an immediate repaint so progress shows while downloads continue.
            this.Update();
        }

        /// <summary>
        /// Called on the worker thread. A PathFileToRun chosen by runafter or self-update is
        /// started and the method returns early, skipping the IAU2.exe cleanup and the close timer.
        /// </summary>
        private void ExecuteMainUnloadForm(string PathFileToRun) {
            if (IsSetup) {
                MessageBox.Show("프로그램 설치가 완료되었습니다.", "알림2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else {
                //업데이트된 실행파일 실행
                if (PathFileToRun != "") {
                    try {
                        Process.Start(PathFileToRun);
                    } catch (System.Exception Exc) {
                        MessageBox.Show(Exc.ToString(), "알림3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                } else if (File.Exists(MainPathFile)) {
                    //메인 실행파일 실행
                    try {
                        Process.Start(MainPathFile, "/auto");
                    } catch (System.ComponentModel.Win32Exception Exc) when (Exc.NativeErrorCode == 2 || Exc.NativeErrorCode == 193) {
                        //실행파일이 다른 형식의 파일일 경우 File not found.(또는 잘못된 형식)라는 오류 발생
                        File.Delete(MainPathFile);
                        string s = MainPathFile + "은 잘못된 형식이므로 삭제되었습니다." + "\n다시 프로그램을 실행하십시오.";
                        MessageBox.Show(s, "알림4", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } catch (System.Exception Exc) {
                        MessageBox.Show(Exc.ToString(), "알림3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            //IAU2.exe 는 삭제
            if (AppExeName != "IAU2") {
                    // IAU2.exe is where a self-update writes this updater's replacement; it is
                    // removed when the running executable has another name.
                    string PathFileToDel = AppPath + @"\IAU2.exe";
                    if (File.Exists(PathFileToDel)) {
                        File.Delete(PathFileToDel);
                    }
                }
            }
            // The timer belongs to the UI thread, so it is enabled through Invoke.
            this.Invoke((MethodInvoker)delegate { tmrClose.Enabled = true; });
        }

        /// <summary>
        /// 최신파일 목록 읽기
        /// </summary>
        private string GetTocFromUrl(out string UpdateUrlIs)
        {
            // Only the last failed server's message survives; with an empty aUpdateUrl the
            // exception message is empty.
            string error = "";
            for (int iIdx = 0, cntIdx = aUpdateUrl.Length; iIdx < cntIdx; iIdx++) {
                string UpdateXmlUrl = aUpdateUrl[iIdx] + "/UpdateXml.asp";
                string Toc = AutoUpdateNet.GetTextFromUrl(UpdateXmlUrl);
                // An empty response is treated as the server being unreachable.
                if (Toc == "") {
                    error = "서버의 UpdateXml.asp 파일을 읽을 수 없으므로 최신 버전이 아닙니다. 다음의 경우인 지 확인하십시오." + "\n\n1. 인터넷 연결이 끊어진 경우. -> 인터넷에 다시 연결 후 실행하십시오."
                        + "\n2. 서버가 다운된 경우. -> 관리자에게 문의하십시오.";
                } else if (Toc.IndexOf("%ERROR%") != -1) {
                    // A "%ERROR%" reply carries its message after the first space, e.g. "%ERROR%
                    // no access" gives "no access".
                    error = Toc.Substring(Toc.IndexOf(" ") + 1);
                } else if (Toc.IndexOf("컴파일 오류") != -1) {
                    error = "서버의 UpdateXml.asp 파일에서 다음 오류가 발생했으므로 최신 버전이 아닙니다."	+ "\n관리자에게 문의하십시오.";
                } else {
                    // The first server returning a usable list wins, and later downloads come from
                    // that same server.
                    UpdateUrlIs = aUpdateUrl[iIdx];
                    return Toc;
                }
            }
            throw new Exception(error);
        }

        /// <summary>
        /// 최신파일 리스트를 하나씩 읽으면서 각 파일의 버전 비교
        /// </summary>
        /// <remarks>
        /// overwriteby = "version" : 버전이 높으면 덮어쓰기
        ///             = "date"    : 날짜가 더 신규이면 덮어쓰기
        /// </remarks>
		private void UpdateFile(string Toc, out string PathFileToRun) {
            // Two passes over the root's children: the first only counts files needing update and
            // their sizes, the second repeats the same decisions and downloads. Nothing is written
            // during the first pass, so both passes decide alike.
            PathFileToRun="";

			XmlDocument xml = new XmlDocument();
			// No resolver means external DTDs or entities are not fetched while loading the list.
			xml.XmlResolver = null;
			xml.LoadXml(Toc);
			XmlNode root = xml.DocumentElement;

			string error="";

			int iIdx=0;
			int cntIdx = root.ChildNodes.Count;
			while (iIdx < cntIdx) {
				// Every child of the root is cast to XmlElement, so a comment or text node there
				// raises InvalidCastException.
				XmlElement element = (XmlElement)root.ChildNodes[iIdx];
				string filename = element.GetAttribute("filename");
				string path = Util.GetVariableReplacedPath(element.GetAttribute("path"), MainPath);
				string overwriteby = element.GetAttribute("overwriteby");
				// These flags must be integer strings such as "0" or "1"; a missing attribute
				// gives "", which Convert.ToInt32 rejects with a FormatException.
				bool register = Convert.ToBoolean(Convert.ToInt32(element.GetAttribute("register")));
				bool runafter = Convert.ToBoolean(Convert.ToInt32(element.GetAttribute("runafter")));
				bool askbeforerun = Convert.ToBoolean(Convert.ToInt32(element.GetAttribute("askbeforerun")));
				string msgbeforerun = element.GetAttribute("msgbeforerun");

					string UrlFrom = UpdateUrl + "/" + filename;
					string PathTo = path + @"\" + filename;

					CreateDir(PathTo);
					if (!Directory.Exists(path)) Directory.CreateDirectory(path);
					string ext = DoctorGu.DrFile.GetExtFromFileExt(filename);

					XmlNodeList shortcuts = element.GetElementsByTagName("shortcut");

				bool update = false;
				string date="";
				string curDate="";
				if (IsSetup) {
					update = true;
				} else {
					string tocVersion = null, curVersion;
					switch (overwriteby.ToLower()) {
						case "version":
							tocVersion = element.GetAttribute("version");

							if(File.Exists(PathTo)) {
								curVersion = FileVersionInfo.GetVersionInfo(PathTo).FileVersion;
							} else {
								// A missing file compares as the lowest version, so it is always
								// downloaded.
								curVersion="0.0.0.0";
							}
							string s1 = tocVersion.Replace(",", ".").Replace(" ", ""); // "1, 0, 0, 5" 형식의 버전은 1.0.0.5
							string s2 = curVersion.Replace(",", ".").Replace(" ", "");
							string[] s1a=s1.Split('.');
							string[] s2a=s2.Split('.');
							string nNum1="";
							string nNum2="";

							for( int i=0; i < s1a.Length; i++ ) {
								if( i==0 || i==1 ) {
									nNum1 = nNum1 + "1" + String.Format("{0:D2}", Convert.ToInt64(s1a[i]));
								} else {
									nNum1 = nNum1 + String.Format("{0:D5}", Convert.ToInt64(s1a[i]));
								}
							}

							for( int i=0; i < s2a.Length; i++ ) {
								if( i==0 || i==1 ) {
									nNum2 = nNum2 + "1" + String.Format("{0:D2}", Convert.ToInt64(s2a[i]));
								} else {
									nNum2 = nNum2 + String.Format("{0:D5}", Convert.ToInt64(s2a[i]));
								}
							}

							update = nNum1.CompareTo(nNum2) > 0;

							break;
						case "date":
							date = element.GetAttribute("yyyymmddhhnnss");
							if(File.Exists(PathTo)) {
								curDate = DoctorGu.DrDateTime.GetDateTimeFormat(File.GetLastWriteTime(PathTo), "yyyymmddhhnnss");
							} else {
								curDate ="19000101010101";
							}
							// Only the first 12 characters (to the minute) are compared;
							// fixed-width digits let ordinal string order match time order.
							update = date.Substring(0,12).CompareTo(curDate.Substring(0,12)) > 0;

							break;
					}
				}

				if (!update) {
					iIdx++;
					continue;
				}

				//다운로드할 파일 크기 합산
				HttpWebRequest webRequest = null;
				HttpWebResponse webResponse = null;
				// Requests each file once to read its ContentLength; an unreachable file is left
				// out of the totals and skipped here, but the second pass still tries it.
				try {
					webRequest  = (HttpWebRequest)WebRequest.Create(UrlFrom);
					webResponse = (HttpWebResponse)webRequest.GetResponse();
					totalData += webResponse.ContentLength;
					totalCnt++;				
				} catch {
					iIdx++;
					continue;
				} finally {
					if (webResponse != null)
						webResponse.Close();
				}

				IsSelfUpdate=string.Compare(PathTo, Application.ExecutablePath, true) == 0;
				// Entries after a self-update entry are not counted, matching the second pass,
				// which returns there.
				if(IsSelfUpdate) break;

				iIdx++;
			}

			this.Invoke((MethodInvoker)delegate {
			labelTotalCnt.Text	  = totalCnt.ToString()+"개";
			labelTotalData.Text	  = totalData.ToString("###,###")+"Bytes";
			labelRemainCnt.Text	  = remainCnt.ToString()+"개";
			labelRemainData.Text  = remainData.ToString("###,###")+"Bytes";
			this.progressBar2.Minimum = 0;
			// The total bar's maximum is converted to int, so totalData must fit in an Int32.
			this.progressBar2.Maximum = Convert.ToInt32(this.totalData);
			this.progressBar2.Value   = 0;
			});

			iIdx=0;
			cntIdx = root.ChildNodes.Count;
			while(iIdx < cntIdx) {
				XmlElement element = (XmlElement) root.ChildNodes[iIdx];
				string filename = element.GetAttribute("filename");
				string path = Util.GetVariableReplacedPath(element.GetAttribute("path"), MainPath);
				string overwriteby = element.GetAttribute("overwriteby");
				bool register = Convert.ToBoolean(Convert.ToInt32(element.GetAttribute("register")));

				bool runafter = Convert.ToBoolean(Convert.ToInt32(element.GetAttribute("runafter")));

				bool askbeforerun = Convert.ToBoolean(Convert.ToInt32(element.GetAttribute("askbeforerun")));
				string msgbeforerun = element.GetAttribute("msgbeforerun");
					string UrlFrom = UpdateUrl + "/" + filename;
					string PathTo = path + @"\" + filename;

					CreateDir(PathTo);
					if (!Directory.Exists(path)) Directory.CreateDirectory(path);
					string ext = DoctorGu.DrFile.GetExtFromFileExt(filename);

					XmlNodeList shortcuts = element.GetElementsByTagName("shortcut");

				bool update = false;
				string date="";
				string curDate="";
				if (IsSetup) {
					update = true;
				} else {
					string tocVersion = null, curVersion;
					switch (overwriteby.ToLower()) {
						case "version":
							tocVersion = element.GetAttribute("version");

							if(File.Exists(PathTo)) {
								curVersion = FileVersionInfo.GetVersionInfo(PathTo).FileVersion;
							} else {
								curVersion ="0.0.0.0";
							}
							string s1 = tocVersion.Replace(",", ".").Replace(" ", ""); // "1, 0, 0, 5" 형식의 버전은 1.0.0.5
							string s2 = curVersion.Replace(",", ".").Replace(" ", "");
							string[] s1a=s1.Split('.');
							string[] s2a=s2.Split('.');
							string nNum1="";
							string nNum2="";

							for( int i=0; i < s1a.Length; i++ ) {
								if( i==0 || i==1 ) {
									nNum1 = nNum1 + "1" + String.Format("{0:D2}", Convert.ToInt64(s1a[i]));
								} else {
									nNum1 = nNum1 + String.Format("{0:D5}", Convert.ToInt64(s1a[i]));
								}
							}

							for( int i=0; i < s2a.Length; i++ ) {
								if( i==0 || i==1 ) {
									nNum2 = nNum2 + "1" + String.Format("{0:D2}", Convert.ToInt64(s2a[i]));
								} else {
									nNum2 = nNum2 + String.Format("{0:D5}", Convert.ToInt64(s2a[i]));
								}
							}

							update = nNum1.CompareTo(nNum2) > 0;

							break;
						case "date":
							date = element.GetAttribute("yyyymmddhhnnss");
							if(File.Exists(PathTo)) {
								curDate = DoctorGu.DrDateTime.GetDateTimeFormat(File.GetLastWriteTime(PathTo), "yyyymmddhhnnss");
							} else {
								curDate ="19000101010101";
							}
							update = date.Substring(0,12).CompareTo(curDate.Substring(0,12)) > 0;

							break;
					}
				}

				if (!update) {
					iIdx++;
					continue;
				}

				try {
					// The check runs only once some entry needs updating; if it fails the error is
					// shown and updating continues.
					Process[] ps = Process.GetProcessesByName(DoctorGu.DrFile.GetFileName(MainPathFile).Replace(".exe", ""));
					if (ps.Length > 0) {
						MessageBox.Show("업데이트해야할 파일이 있습니다. 실행중인 프로그램을 종료한 후 다시 실행하세요", "알림5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						IsAborted = true;
						Application.Exit();
						return;
					}

				} catch (System.Exception Exc) {
					MessageBox.Show(Exc.ToString(), "알림6", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

			// The updater cannot overwrite its own running file, so the new copy goes to IAU2.exe
			// in the same folder and is run afterwards.
			IsSelfUpdate=string.Compare(PathTo, Application.ExecutablePath, true) == 0;
			if(IsSelfUpdate) 
				PathTo = AppPath + @"\IAU2.exe";

			try {
				// An existing component is unregistered before it is overwritten and registered
				// again further down.
				if (register) {
					if (File.Exists(PathTo))
						DoctorGu.DrRegComponent.Unregister(PathTo);
				}
			} catch(System.Exception Exc) {
				error = PathTo + "가(이) 다음 이유로 레지스트리에서 삭제되지 못했습니다." + "\n\n" + Exc.Message;
				MessageBox.Show(error, "알림7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

				try {
					this.Invoke((MethodInvoker)delegate { this.Opacity = 100; });
					// Version-checked files download to a ".Tmp" name first, e.g. "a.dll" becomes
					// "a.dll.Tmp".
					if( !IsSelfUpdate ) {
						switch( overwriteby.ToLower() ) {
							case "version":
								PathTo = PathTo + ".Tmp";
								break;
						}
					}

					Net.DownloadFile(UrlFrom, PathTo, filename, true);
					if (totalCnt > remainCnt) {
						remainCnt++;
						this.Invoke((MethodInvoker)delegate { this.labelRemainCnt.Text = remainCnt.ToString()+"개"; });
					}

					if( !IsSelfUpdate ) {

						switch( overwriteby.ToLower() ) {
							case "version":
								//정상적인 파일 생성 확인
								if (FileVersionInfo.GetVersionInfo(PathTo).FileVersion != null &&
									!FileVersionInfo.GetVersionInfo(PathTo).FileVersion.Equals("")) {
									File.Copy(PathTo, PathTo.Replace(".Tmp", ""), true);
									File.Delete(PathTo);
									PathTo = PathTo.Replace(".Tmp", "");
								}
								break;
						}
					}

					// GetElementsByTagName finds shortcut elements at any depth under the entry;
					// path, target_path and icon_location get variable replacement, while
					// arguments and description are used as written.
					IWshRuntimeLibrary.WshShell wsh = new IWshRuntimeLibrary.WshShellClass();
					for (int iIdx2=0, cntIdx2=shortcuts.Count; iIdx2 < cntIdx2; iIdx2++) {
						XmlElement shortcut = (XmlElement)shortcuts[iIdx2];
						string target = Util.GetVariableReplacedPath(shortcut.GetAttribute("path"), MainPath);
						string targetFolder = DoctorGu.DrFile.GetPathName(target);
						if (!Directory.Exists(targetFolder)) Directory.CreateDirectory(targetFolder);

						IWshRuntimeLibrary.WshShortcut shLink = (IWshRuntimeLibrary.WshShortcut)wsh.CreateShortcut(target);

						shLink.TargetPath = Util.GetVariableReplacedPath(shortcut.GetAttribute("target_path"), MainPath);
						shLink.IconLocation = Util.GetVariableReplacedPath(shortcut.GetAttribute("icon_location"), MainPath);
						shLink.Arguments = shortcut.GetAttribute("arguments");
						shLink.Description = shortcut.GetAttribute("description");
						shLink.Save();
					}
				} catch(System.Exception Exc) {
					MessageBox.Show(Exc.ToString(), "알림11", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					iIdx++;
					continue;
				}

				if( !IsSetup ) {
					switch( overwriteby.ToLower() ) {
						case "date":
							// Stamping the list's timestamp makes the next date comparison equal,
							// so the file is not fetched again.
							File.SetLastWriteTime(PathTo, DoctorGu.DrDateTime.GetDateFromYYYYMMDDHHNNSS(date));
							break;
					}
				}

				try {
					if (register) {
						DoctorGu.DrRegComponent.Register(PathTo);
					}
				} catch(System.Exception Exc) {
					error = PathTo + "가(이) 다음 이유로 레지스트리에 등록되지 못했습니다." + "\n\n" + Exc.Message;
					MessageBox.Show(error, "알림8", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

				// Choosing to run a file ends the pass, leaving any remaining entries unprocessed
				// in this run.
				if (runafter) {
					DialogResult result = DialogResult.Yes;
					if (askbeforerun) {
						result = MessageBox.Show(msgbeforerun, "물음9", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					}
					if (result == DialogResult.Yes) {
						PathFileToRun = PathTo;
						return;
					}
				}

				if( IsSelfUpdate ) {
					// After waiting for IAU2.exe to appear, its path is returned so
					// ExecuteMainUnloadForm starts it.
					Util.WaitForFileCreation(PathTo);
					this.Invoke((MethodInvoker)delegate { this.lblMsg1.Text = this.lblMsg1.Text  + "..."; });
					PathFileToRun = PathTo;
					return;
				}
				iIdx++;
			}
			// Reached only when the loop finishes without returning early.
			this.Invoke((MethodInvoker)delegate { this.progressBar2.Value = Convert.ToInt32(totalData); });


		}

        /// <summary>
        /// Creates the parent folder of a file path, accepting either separator, e.g.
        /// "C:\App\bin\a.dll" gives "C:\App\bin"; a path with no separator makes Substring throw.
        /// </summary>
        private void CreateDir(string path) {
            string subpath = path.Substring(0, path.Replace("/", "\\").LastIndexOf("\\"));
            if (!Directory.Exists(subpath)) Directory.CreateDirectory(subpath);
        }

		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Both answers clear showMessage, so a later close does not ask a second time.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show(this, "종료하시겠습니까?", "zalvaNex", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			if (result == DialogResult.No) {
				this.showMessage = false;
			} else {
				this.showMessage = false;
				if(thread.IsAlive) thread.Abort();
				this.Close();
				Application.Exit();
			}
		}

		private void frmUpdate_Closed(object sender, System.EventArgs e)
		{
			// Stops the worker if the window closes while it is still running.
			if(thread.IsAlive) thread.Abort();
		}

		private void frmUpdate_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The default button is No, so pressing Enter keeps the window open.
			if (this.showMessage) {
				DialogResult result = MessageBox.Show(this, "업데이트해야할 파일이 아직 남아있습니다. 종료하시겠습니까?", "zalvaNex", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
				if (result == DialogResult.No) {
					e.Cancel = true;
				}
			}
		}

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
	}
}
