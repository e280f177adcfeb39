/*
 * Edits one sermon record held in preachDoc and lets the user format its rich-text body. LoadData
 * fills the editors from the record found by ID, and SavePreach copies them back and writes the
 * record with Update. Both clear Modified on success. SaveQuestion reads Modified when the form
 * closes, and can save through SavePreach before allowing the close. The remaining handlers set
 * the selection's font and colour, switch the toolbar paint style, and custom-draw a gradient
 * banner with rotated text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Import.Doc;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Rtf;

namespace zalvaNex.Preach
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the form's own preachDoc field, which is the same object LoadData fills and
        /// SavePreach writes.
        /// </summary>
        public PreachDoc PreachDoc
        {
            get { return preachDoc; }
        }
        #region 첳
        private void ShowAboutDialog(object sender, ItemClickEventArgs e)
        {
            DevExpress.Utils.About.frmAbout aboutForm = new DevExpress.Utils.About.frmAbout("첳");
            aboutForm.ShowDialog();
        }
        #endregion
        #region 
        private void ChooseFont(object sender, ItemClickEventArgs e)
        {
            var dialog = new FontDialog();
            // Clone gives the dialog its own Font object instead of sharing the one SelectFont
            // returns.
            dialog.Font = SelectFont.Clone() as Font;
            dialog.ShowColor = true;
            dialog.Color = this.bodyEditor.SelectionColor;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's font is cloned again so the editor does not keep a reference to the
                // dialog's Font instance.
                this.bodyEditor.SelectionFont = dialog.Font.Clone() as Font;
                this.bodyEditor.SelectionColor = dialog.Color;
            }
        }
        /// <summary>
        ///  ؾϴ°?  
        /// </summary>
        protected bool SaveQuestion()
        {
            // With no unsaved changes it returns true without asking.
            if (Modified)
            {
                // Cancel keeps the form open. Yes saves first and lets the caller go on only when
                // the save succeeds (a failed save leaves Modified set), and No discards and lets
                // the caller go on.
                var dlgRet = XtraMessageBox.Show(":弳ǳ.\n ֽϱ?", ":", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlgRet == System.Windows.Forms.DialogResult.Cancel)
                    return false;
                if (dlgRet == System.Windows.Forms.DialogResult.Yes)
                {
                    // SavePreach catches its own exceptions and shows them, so the Modified flag
                    // is the only way this method learns whether the save worked.
                    SavePreach(null, null);
                    if (Modified)
                        return false;
                }
            }
            return true;
        }
        #endregion
        #region ؾ
        private void ApplyPopupColor(object sender, ItemClickEventArgs e)
        {
            this.bodyEditor.SelectionColor = this.colorPopup.ResultColor;
        }
        #endregion
        private void HandleFormClosing(object sender, CancelEventArgs e)
        {
            // Cancels the close when the user picks Cancel in the save question, or when the save fails.
            e.Cancel = !SaveQuestion();
        }

        private void HandleInitPaste(object sender, EventArgs e)
        {
            InitPaste();
        }
        #region ÷
        private void ApplyPaintStyle(object sender, ItemClickEventArgs e)
        {
            // The clicked item's Description is used as the paint style name, and SyncStyleItem
            // matches on the same field, so the style items' Descriptions must equal style names.
            this.barManager.GetController().PaintStyleName = e.Item.Description;
            UpdateStyleItem(e.Item);
            this.barManager.GetController().ResetStyleDefaults();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetDefaultStyle();
        }
        private void UpdateStyleItem(BarItem item)
        {
            // SyncStyleItem passes null when no bar item matches the current style, and styleItem
            // is then left unchanged.
            if (item == null)
                return;
            this.styleItem.ImageIndex = item.ImageIndex;
            this.styleItem.Caption = item.Caption;
            this.styleItem.Hint = item.Description;
        }
        private void SyncStyleItem()
        {
            BarItem item = null;
            // Every item is checked, so if several items share the style's Description, the last
            // one wins.
            for (int i = 0; i < this.barManager.Items.Count; i = i + 1)
                if (this.barManager.Items[i].Description == this.barManager.GetController().PaintStyleName)
                    item = this.barManager.Items[i];
            UpdateStyleItem(item);
        }
        private Rectangle RotateTextBounds(Graphics g, Rectangle rect)
        {
            // The rotation stays on the Graphics object after this returns, so the caller must
            // reset the transform. The rect is a copy: with X=10 and Height=100 it comes back with
            // X=-89 and Width=100.
            g.RotateTransform(-90f);
            rect.X = rect.X - rect.Height + 1;
            rect.Width = rect.Height;
            return rect;
        }
        private void DrawRotatedBanner(object sender, BarCustomDrawEventArgs e)
        {
            Rectangle rect = e.Bounds;
            // The inset rect only defines the gradient. The fill covers the full e.Bounds, and
            // rect is replaced from e.Bounds before the text is drawn.
            rect.Inflate(-2, -3);

            LinearGradientBrush br = new LinearGradientBrush(rect, Color.DarkBlue, Color.White, 45f);
            e.Graphics.FillRectangle(br, e.Bounds);
            br.Dispose();

            rect = RotateTextBounds(e.Graphics, e.Bounds);

            Font font = new Font(":ü", 20f, FontStyle.Bold);
            string sText = ".";
            // The text is drawn black, then white one pixel up and left, which leaves a dark
            // shadow edge.
            e.Graphics.DrawString(sText, font, Brushes.Black, rect);
            rect.X = rect.X - 1;
            rect.Y = rect.Y - 1;
            e.Graphics.DrawString(sText, font, Brushes.White, rect);
            font.Dispose();
            // This undoes the rotation set in RotateTextBounds. Setting Handled stops the default
            // drawing of the bar.
            e.Graphics.ResetTransform();
            e.Handled = true;
        }
        #endregion
        #region ҷ
        public void LoadData(int preachID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // FindByID loads the record for the ID set just before it into preachDoc.
                preachDoc.PreachID = preachID;
                preachDoc.FindByID();

                this.bibleEdit.Text = preachDoc.Bible;
                this.subjectEdit.Text = preachDoc.Subject;
                this.dateEdit.Text = preachDoc.PreachDate;
                this.bodyEditor.Rtf = preachDoc.PreachRtf;
                // Modified is cleared last, after all the editors are filled, so the freshly
                // loaded record counts as unchanged.
                this.Modified = false;
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Save
        private void SavePreach(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                preachDoc.Bible = this.bibleEdit.Text;
                // The date is stored as a culture-dependent short date string, and LoadData puts
                // it back through dateEdit.Text.
                preachDoc.PreachDate = this.dateEdit.DateTime.ToShortDateString();
                preachDoc.Subject = this.subjectEdit.Text;
                preachDoc.PreachRtf = this.bodyEditor.Rtf;
                // The plain text is rebuilt from scratch with "\n" after each line, so the lines
                // "a" and "b" become "a\nb\n".
                preachDoc.PreachTxt = "";
                for (int i = 0; i < this.bodyEditor.Lines.Count(); i+=1)
                    preachDoc.PreachTxt += this.bodyEditor.Lines[i] + "\n";
                preachDoc.Update();
                // Modified is cleared only after Update returns without throwing, so a failed save
                // leaves it set.
                this.Modified = false;
                XtraMessageBox.Show("ϴ.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
