namespace zalvaNex.Member.Chart
{
    partial class EduChart
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1.SuspendLayout();
            this.popupContainerControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // popupContainerControl1
            //
            this.popupContainerControl1.Controls.Add(this.treeList1);
            this.popupContainerControl1.Controls.Add(this.panelControl1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(260, 300);
            //
            // treeList1
            //
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            this.treeList1.FocusedNodeChanged += new System.EventHandler(this.treeList1_FocusedNodeChanged);
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(260, 32);
            //
            // simpleButton1
            //
            this.simpleButton1.Location = new System.Drawing.Point(180, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 24);
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.popup_Close);
            //
            // popupContainerEdit1
            //
            this.popupContainerEdit1.Location = new System.Drawing.Point(8, 8);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Size = new System.Drawing.Size(220, 22);
            this.popupContainerEdit1.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.popup_QueryCloseUp);
            //
            // spinEdit1
            //
            this.spinEdit1.Location = new System.Drawing.Point(236, 8);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Size = new System.Drawing.Size(70, 22);
            //
            // spinEdit2
            //
            this.spinEdit2.Location = new System.Drawing.Point(312, 8);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Size = new System.Drawing.Size(70, 22);
            //
            // simpleButton3
            //
            this.simpleButton3.Location = new System.Drawing.Point(390, 7);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 24);
            this.simpleButton3.Text = "Refresh";
            this.simpleButton3.Click += new System.EventHandler(this.btn_Get_Click);
            //
            // simpleButton2
            //
            this.simpleButton2.Location = new System.Drawing.Point(470, 7);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 24);
            this.simpleButton2.Text = "Clear";
            this.simpleButton2.Click += new System.EventHandler(this.btn_Reset_Click);
            //
            // checkButton1
            //
            this.checkButton1.Location = new System.Drawing.Point(550, 7);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(75, 24);
            this.checkButton1.Text = "Swap";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.cb_IsSeriesTemplate_Changed);
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.popupContainerEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit2);
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.checkButton1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Size = new System.Drawing.Size(800, 38);
            //
            // chartControl1
            //
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            //
            // progressBarControl1
            //
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(800, 18);
            //
            // bar items
            //
            this.barButtonItem1.Caption = "Print Preview";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_PrintPreview_ItemClick);
            this.barButtonItem2.Caption = "PDF";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Char_ItemClick);
            this.barButtonItem3.Caption = "HTML";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Char_HTML_ItemClick);
            this.barButtonItem4.Caption = "MHT";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Char_MultiHTML_ItemClick);
            this.barButtonItem5.Caption = "Excel";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Char_Xls_ItemClick);
            this.barSubItem1.Caption = "Export";
            this.barSubItem1.AddItem(this.barButtonItem2);
            this.barSubItem1.AddItem(this.barButtonItem3);
            this.barSubItem1.AddItem(this.barButtonItem4);
            this.barSubItem1.AddItem(this.barButtonItem5);
            this.barButtonItem6.Caption = "GIF";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Gif_ItemClick);
            this.barButtonItem7.Caption = "Icon";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Icon_ItemClick);
            this.barButtonItem8.Caption = "JPEG";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Jpg_ItemClick);
            this.barButtonItem9.Caption = "PNG";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Png_ItemClick);
            this.barSubItem2.Caption = "Image";
            this.barSubItem2.AddItem(this.barButtonItem6);
            this.barSubItem2.AddItem(this.barButtonItem7);
            this.barSubItem2.AddItem(this.barButtonItem8);
            this.barSubItem2.AddItem(this.barButtonItem9);
            this.barButtonItem10.Caption = "Info";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Info_ItemClick);
            //
            // bar1
            //
            this.bar1.AddItem(this.barButtonItem1);
            this.bar1.AddItem(this.barSubItem1);
            this.bar1.AddItem(this.barSubItem2);
            this.bar1.AddItem(this.barButtonItem10);
            //
            // EduChart
            //
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.progressBarControl1);
            this.Name = "EduChart";
            this.Text = "EduChart";
            //
            // barManager1
            //
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barSubItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barSubItem2,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10});
            this.barManager1.Form = this;
            this.layoutControl1.ResumeLayout(false);
            this.popupContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
