using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace zalvaNex.Preach
{
    partial class frmMain
    {
        private IContainer components = null;
        private PreachDoc preachDoc = new PreachDoc();
        private BarManager barManager;
        private Bar mainBar;
        private BarButtonItem saveItem;
        private BarButtonItem fontItem;
        private BarButtonItem colorItem;
        private BarButtonItem pasteItem;
        private BarSubItem styleItem;
        private BarButtonItem defaultStyleItem;
        private BarButtonItem office2000StyleItem;
        private BarButtonItem officeXPStyleItem;
        private BarButtonItem aboutItem;
        private BarDockControl bannerDockControl;
        private ColorPopup colorPopup;
        private TextEdit bibleEdit;
        private TextEdit subjectEdit;
        private DateEdit dateEdit;
        private RichTextBox bodyEditor;

        public frmMain()
        {
            InitializeComponent();
            SyncStyleItem();
        }

        /// <summary>Whether the sermon was edited since it was loaded.</summary>
        protected bool Modified { get; set; }

        protected Font SelectFont
        {
            get { return this.bodyEditor.SelectionFont; }
        }

        /// <summary>Enables the paste item when the editor can take the clipboard's text.</summary>
        protected void InitPaste()
        {
            this.pasteItem.Enabled = this.bodyEditor.CanPaste(DataFormats.GetFormat(DataFormats.Text));
        }

        private void SetModified(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager = new BarManager(this.components);
            this.mainBar = new Bar();
            this.saveItem = new BarButtonItem();
            this.fontItem = new BarButtonItem();
            this.colorItem = new BarButtonItem();
            this.pasteItem = new BarButtonItem();
            this.styleItem = new BarSubItem();
            this.defaultStyleItem = new BarButtonItem();
            this.office2000StyleItem = new BarButtonItem();
            this.officeXPStyleItem = new BarButtonItem();
            this.aboutItem = new BarButtonItem();
            this.bannerDockControl = new BarDockControl();
            this.bibleEdit = new TextEdit();
            this.subjectEdit = new TextEdit();
            this.dateEdit = new DateEdit();
            this.bodyEditor = new RichTextBox();
            this.SuspendLayout();
            //
            // bar items
            //
            this.saveItem.Caption = "Save";
            this.saveItem.ItemClick += new ItemClickEventHandler(this.SavePreach);
            this.fontItem.Caption = "Font";
            this.fontItem.ItemClick += new ItemClickEventHandler(this.ChooseFont);
            this.colorItem.Caption = "Colour";
            this.colorPopup = new ColorPopup(this.colorItem);
            this.colorItem.ItemClick += new ItemClickEventHandler(this.ApplyPopupColor);
            this.pasteItem.Caption = "Paste";
            this.pasteItem.ItemClick += (sender, e) => this.bodyEditor.Paste();
            this.defaultStyleItem.Caption = "Default";
            this.defaultStyleItem.Description = "Default";
            this.defaultStyleItem.ItemClick += new ItemClickEventHandler(this.ApplyPaintStyle);
            this.office2000StyleItem.Caption = "Office 2000";
            this.office2000StyleItem.Description = "Office2000";
            this.office2000StyleItem.ItemClick += new ItemClickEventHandler(this.ApplyPaintStyle);
            this.officeXPStyleItem.Caption = "Office XP";
            this.officeXPStyleItem.Description = "OfficeXP";
            this.officeXPStyleItem.ItemClick += new ItemClickEventHandler(this.ApplyPaintStyle);
            this.styleItem.Caption = "Style";
            this.styleItem.AddItem(this.defaultStyleItem);
            this.styleItem.AddItem(this.office2000StyleItem);
            this.styleItem.AddItem(this.officeXPStyleItem);
            this.aboutItem.Caption = "About";
            this.aboutItem.ItemClick += new ItemClickEventHandler(this.ShowAboutDialog);
            this.barManager.Items.AddRange(new BarItem[] { this.saveItem, this.fontItem, this.colorItem, this.pasteItem,
                this.styleItem, this.defaultStyleItem, this.office2000StyleItem, this.officeXPStyleItem, this.aboutItem });
            //
            // mainBar
            //
            this.mainBar.AddItem(this.saveItem);
            this.mainBar.AddItem(this.fontItem);
            this.mainBar.AddItem(this.colorItem);
            this.mainBar.AddItem(this.pasteItem);
            this.mainBar.AddItem(this.styleItem);
            this.mainBar.AddItem(this.aboutItem);
            this.barManager.Bars.Add(this.mainBar);
            //
            // bannerDockControl
            //
            this.bannerDockControl.Dock = DockStyle.Left;
            this.bannerDockControl.Width = 40;
            this.bannerDockControl.CustomDraw += new BarCustomDrawEventHandler(this.DrawRotatedBanner);
            //
            // bibleEdit, subjectEdit, dateEdit
            //
            this.bibleEdit.Name = "bibleEdit";
            this.bibleEdit.Dock = DockStyle.Top;
            this.bibleEdit.TextChanged += new EventHandler(this.SetModified);
            this.subjectEdit.Name = "subjectEdit";
            this.subjectEdit.Dock = DockStyle.Top;
            this.subjectEdit.TextChanged += new EventHandler(this.SetModified);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Dock = DockStyle.Top;
            this.dateEdit.TextChanged += new EventHandler(this.SetModified);
            //
            // bodyEditor
            //
            this.bodyEditor.Name = "bodyEditor";
            this.bodyEditor.Dock = DockStyle.Fill;
            this.bodyEditor.HideSelection = false;
            this.bodyEditor.TextChanged += new EventHandler(this.SetModified);
            //
            // frmMain
            //
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.bodyEditor);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.subjectEdit);
            this.Controls.Add(this.bibleEdit);
            this.Controls.Add(this.bannerDockControl);
            this.barManager.Form = this;
            this.Name = "frmMain";
            this.Text = "zalvaNex.Preach";
            this.Activated += new EventHandler(this.HandleInitPaste);
            this.Closing += new CancelEventHandler(this.HandleFormClosing);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
