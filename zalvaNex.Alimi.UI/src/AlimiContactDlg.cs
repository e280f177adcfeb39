/*
 * Edits one contact's name and phone number in a modal DevExpress dialog backed by an
 * AlimiContactDoc. The caller runs LoadData with a contact ID before showing the form; it fills
 * both text boxes and, for a positive ID, relabels the save button. Save checks both fields,
 * copies them back into the same document, and updates or creates the record depending on its ID,
 * then closes with OK.
 */
using DevExpress.XtraEditors;
using zalvaNex.Alimi.Biz;
using zalvaNex.Member.Biz;
using Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex.Alimi.UI
{
	public class AlimiContactDlg : XtraForm
	{
		public AlimiContactDlg()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Public so the caller can read the record after the dialog returns OK; LoadData and the
		/// save handler both work on this one instance.
		/// </summary>
		public AlimiContactDoc alimiContactDoc = new AlimiContactDoc();
		private GroupDoc groupDoc = new GroupDoc();

		public void LoadData(int alimiContactId)
		{
			try
			{
				this.alimiContactDoc.FindByID(alimiContactId);
				this.nameTextEdit.Text = this.alimiContactDoc.ContactName;
				this.phoneTextEdit.Text = this.alimiContactDoc.Phone;
				if (alimiContactId > 0)
				{
					this.saveButton.Text = StringPool.GetString(9422);
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Name is checked before phone, so with both empty only the name message shows and
				// focus goes to the name box; the dialog stays open.
				if (string.IsNullOrEmpty(this.nameTextEdit.Text))
				{
					XtraMessageBox.Show(StringPool.GetString(13136), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.nameTextEdit.Focus();
				}
				else
				{
					if (string.IsNullOrEmpty(this.phoneTextEdit.Text))
					{
						XtraMessageBox.Show(StringPool.GetString(13161), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.phoneTextEdit.Focus();
					}
					else
					{
						this.alimiContactDoc.ContactName = this.nameTextEdit.Text;
						this.alimiContactDoc.Phone = this.phoneTextEdit.Text;
						if (this.alimiContactDoc.AlimiContactId > 0)
						{
							this.alimiContactDoc.Update();
						}
						else
						{
							this.alimiContactDoc.Create();
						}
						// Setting DialogResult closes the modal form, and this line is reached
						// only when Update or Create returned without throwing.
						base.DialogResult = DialogResult.OK;
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.nameLabel = new LabelControl();
			this.nameTextEdit = new TextEdit();
			this.phoneTextEdit = new TextEdit();
			this.phoneLabel = new LabelControl();
			this.cancelButton = new SimpleButton();
			this.saveButton = new SimpleButton();
			this.nameTextEdit.Properties.BeginInit();
			this.phoneTextEdit.Properties.BeginInit();
			base.SuspendLayout();
			this.nameLabel.Location = new Point(25, 24);
			this.nameLabel.Name = StringPool.GetString(155);
			this.nameLabel.Size = new Size(48, 14);
			this.nameLabel.TabIndex = 0;
			this.nameLabel.Text = StringPool.GetString(13056);
			this.nameTextEdit.Location = new Point(88, 21);
			this.nameTextEdit.Name = StringPool.GetString(13186);
			this.nameTextEdit.Size = new Size(317, 21);
			this.nameTextEdit.TabIndex = 0;
			this.phoneTextEdit.EditValue = "";
			this.phoneTextEdit.Location = new Point(88, 51);
			this.phoneTextEdit.Name = StringPool.GetString(13217);
			this.phoneTextEdit.Properties.Appearance.BackColor = Color.White;
			this.phoneTextEdit.Properties.Appearance.Options.UseBackColor = true;
			this.phoneTextEdit.Size = new Size(317, 21);
			this.phoneTextEdit.TabIndex = 1;
			this.phoneLabel.Location = new Point(25, 54);
			this.phoneLabel.Name = StringPool.GetString(691);
			this.phoneLabel.Size = new Size(48, 14);
			this.phoneLabel.TabIndex = 1;
			this.phoneLabel.Text = StringPool.GetString(13236);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(330, 94);
			this.cancelButton.Name = StringPool.GetString(199);
			this.cancelButton.Size = new Size(75, 23);
			this.cancelButton.TabIndex = 21;
			this.cancelButton.Text = StringPool.GetString(226);
			this.saveButton.Location = new Point(249, 94);
			this.saveButton.Name = StringPool.GetString(231);
			this.saveButton.Size = new Size(75, 23);
			this.saveButton.TabIndex = 20;
			this.saveButton.Text = StringPool.GetString(248);
			this.saveButton.Click += this.saveButton_Click;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(444, 146);
			base.Controls.Add(this.nameTextEdit);
			base.Controls.Add(this.phoneTextEdit);
			base.Controls.Add(this.saveButton);
			base.Controls.Add(this.phoneLabel);
			base.Controls.Add(this.cancelButton);
			base.Controls.Add(this.nameLabel);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.ImeMode = ImeMode.Hangul;
			base.Name = StringPool.GetString(13245);
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = StringPool.GetString(13276);
			this.nameTextEdit.Properties.EndInit();
			this.phoneTextEdit.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private LabelControl nameLabel;

		private TextEdit nameTextEdit;

		private TextEdit phoneTextEdit;

		private LabelControl phoneLabel;

		private SimpleButton cancelButton;

		private SimpleButton saveButton;

		private IContainer components = null;
	}
}
