namespace zalvaNex.Member.Chart
{
    partial class MemberChart
    {
        private DevExpress.XtraEditors.SimpleButton simpleButton4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.chartControl_render = new DevExpress.XtraCharts.ChartControl();
            this.chartControlPie = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.年选择 = new DevExpress.XtraLayout.LayoutControlItem();
            this.月选择 = new DevExpress.XtraLayout.LayoutControlItem();
            this.年至 = new DevExpress.XtraLayout.LayoutControlItem();
            this.月至 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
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
            // layoutControl1
            // 
            this.layoutControl1.Size = new System.Drawing.Size(880, 517);
            this.layoutControl1.Controls.Add(this.popupContainerEdit1);
            this.layoutControl1.Controls.Add(this.lookUpEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.spinEdit2);
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.checkButton1);
            this.layoutControl1.Controls.Add(this.chartControl_render);
            this.layoutControl1.Controls.Add(this.chartControlPie);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Location = new System.Drawing.Point(8, 8);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Size = new System.Drawing.Size(200, 21);
            this.popupContainerEdit1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.treeList1_BeforeFocusNode);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.treeList1);
            this.popupContainerControl1.Controls.Add(this.panelControl1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(240, 300);
            // 
            // treeList1
            // 
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(240, 32);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(76, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.Text = "OK";
            this.simpleButton2.Click += new System.EventHandler(this.popupBrickButton1_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(158, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.Text = "Cancel";
            this.simpleButton4.Click += new System.EventHandler(this.popupButtonCancel_Click);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(216, 8);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Size = new System.Drawing.Size(110, 21);
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.ExtendToChart_EditValueChanged);
            // 
            // spinEdit1
            // 
            this.spinEdit1.Location = new System.Drawing.Point(334, 8);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Size = new System.Drawing.Size(70, 21);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(410, 8);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
            this.comboBoxEdit1.Size = new System.Drawing.Size(50, 21);
            // 
            // spinEdit2
            // 
            this.spinEdit2.Location = new System.Drawing.Point(476, 8);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Size = new System.Drawing.Size(70, 21);
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(552, 8);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
            this.comboBoxEdit2.Size = new System.Drawing.Size(50, 21);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(616, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 23);
            this.simpleButton1.Text = "Refresh";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(702, 7);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(80, 23);
            this.simpleButton3.Text = "Clear";
            this.simpleButton3.Click += new System.EventHandler(this.popupContainerControl1_Hide);
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(788, 7);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(80, 23);
            this.checkButton1.Text = "Swap";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.chartControl_render_Click);
            // 
            // chartControl_render
            // 
            this.chartControl_render.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl_render.Location = new System.Drawing.Point(8, 38);
            this.chartControl_render.Name = "chartControl_render";
            this.chartControl_render.SeriesDataMember = "Gender";
            this.chartControl_render.SeriesTemplate.ArgumentDataMember = "Month";
            this.chartControl_render.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Count" });
            this.chartControl_render.Size = new System.Drawing.Size(864, 470);
            this.chartControl_render.Click += new System.EventHandler(this.chartControl_render_Click);
            // 
            // chartControlPie
            // 
            this.chartControlPie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControlPie.Location = new System.Drawing.Point(8, 38);
            this.chartControlPie.Name = "chartControlPie";
            this.chartControlPie.SeriesTemplate.ArgumentDataMember = "Gender";
            this.chartControlPie.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Count" });
            this.chartControlPie.Size = new System.Drawing.Size(864, 470);
            this.chartControlPie.Click += new System.EventHandler(this.chartControl_render_Click);
            // 
            // layout items
            // 
            this.layoutControlItem1.Control = this.popupContainerEdit1;
            this.layoutControlItem1.Text = "Group";
            this.layoutControlItem2.Control = this.simpleButton1;
            this.layoutControlItem3.Control = this.lookUpEdit1;
            this.layoutControlItem3.Text = "Chart";
            this.年选择.Control = this.spinEdit1;
            this.年选择.Text = "Year";
            this.月选择.Control = this.comboBoxEdit1;
            this.月选择.Text = "Month";
            this.年至.Control = this.spinEdit2;
            this.年至.Text = "~ Year";
            this.月至.Control = this.comboBoxEdit2;
            this.月至.Text = "Month";
            this.layoutControlItem4.Control = this.chartControl_render;
            this.layoutControlItem5.Control = this.chartControlPie;
            this.layoutControlItem6.Control = this.simpleButton3;
            this.layoutControlItem7.Control = this.checkButton1;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(880, 18);
            // 
            // bar items
            // 
            this.barButtonItem1.Caption = "Print Preview";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubItemPreRender_ItemClick);
            this.barButtonItem2.Caption = "PNG";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPreview_ItemClick);
            this.barButtonItem3.Caption = "PDF";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            this.barButtonItem4.Caption = "MHT";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveEmail_ItemClick);
            this.barButtonItem5.Caption = "Excel";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            this.barSubItem1.Caption = "Export";
            this.barSubItem1.AddItem(this.barButtonItem2);
            this.barSubItem1.AddItem(this.barButtonItem3);
            this.barSubItem1.AddItem(this.barButtonItem4);
            this.barSubItem1.AddItem(this.barButtonItem5);
            this.barButtonItem6.Caption = "GIF";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportGif_ItemClick);
            this.barButtonItem7.Caption = "Icon";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportIcon_ItemClick);
            this.barButtonItem8.Caption = "Text";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportTxt_ItemClick);
            this.barButtonItem9.Caption = "JPEG";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportJpg_ItemClick);
            this.barButtonItem10.Caption = "PNG";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportPng_ItemClick);
            this.barSubItem2.Caption = "Image";
            this.barSubItem2.AddItem(this.barButtonItem6);
            this.barSubItem2.AddItem(this.barButtonItem7);
            this.barSubItem2.AddItem(this.barButtonItem8);
            this.barSubItem2.AddItem(this.barButtonItem9);
            this.barSubItem2.AddItem(this.barButtonItem10);
            // 
            // bar1
            // 
            this.bar1.AddItem(this.barButtonItem1);
            this.bar1.AddItem(this.barSubItem1);
            this.bar1.AddItem(this.barSubItem2);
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
            // 
            // MemberChart
            // 
            this.ClientSize = new System.Drawing.Size(880, 560);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.progressBarControl1);
            this.barManager1.Form = this;
            this.Name = "MemberChart";
            this.Text = "MemberChart";
            this.layoutControl1.ResumeLayout(false);
            this.popupContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
