/*
 * Checks the sermon editor form end to end against the database. PutSermon inserts a row for the
 * current client directly, Open shows the form and loads that row, and the tests edit controls
 * found by name and read the row back through PreachDoc. Message boxes raised by saving and
 * closing are answered by Answering, whose timer clicks a chosen button in each modal form. The
 * count it returns tells how many boxes appeared, so an unedited or just-saved form must close
 * with none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;
using zalvaNex.Common.Biz;
using zalvaNex.Preach;

namespace zalvaNex.Tests
{
    public class PreachTests
    {
        /// <summary>
        /// The date is written and compared as a string in the current culture's short format, so
        /// the insert and the assertion share this one value.
        /// </summary>
        private static readonly string SermonDate = new DateTime(2026, 12, 6).ToShortDateString();

        /// <summary>Puts a sermon of the test client into the database (the program has no create path).</summary>
        private static int PutSermon()
        {
            using (var connection = new MySqlConnection(ClientDBDoc.ConnectionString.ConnectionString))
            {
                connection.Open();
                // The insert and LAST_INSERT_ID run in one command on one connection, so the id
                // returned is this row's.
                var command = new MySqlCommand("INSERT INTO Preach (ClientName, Bible, Subject, PreachDate, PreachRtf, PreachTxt) " +
                    "VALUES (@ClientName, 'John 3:16', 'Old subject', @PreachDate, '{\\rtf1\\ansi Old body.\\par}', 'Old body.\n'); SELECT LAST_INSERT_ID();", connection);
                command.Parameters.AddWithValue("@ClientName", ClientDBDoc.ClientName);
                command.Parameters.AddWithValue("@PreachDate", SermonDate);
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        private static frmMain Open(int id)
        {
            var form = new frmMain();
            form.Show();
            form.LoadData(id);
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // This searches all nested controls, and Single fails if the name is absent or
            // repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs action, answering the message boxes it shows, in order, by clicking their buttons from
        /// a timer that ticks inside their modal loop; returns the number of boxes shown.
        /// </summary>
        private static int Answering(Action action, params DialogResult[] answers)
        {
            var queue = new Queue<DialogResult>(answers);
            int shown = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Every modal form open at the tick gets the next queued answer, or Cancel
                    // once the queue is empty. Single throws if the box has no button with that
                    // result.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown++;
                        DialogResult answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
                        box.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>())
                            .Single(b => b.DialogResult == answer).PerformClick();
                    }
                };
                timer.Start();
                // The action runs on this thread, and ticks arrive while a box's modal loop pumps
                // messages. Disposal stops the timer once the action returns.
                action();
            }
            return shown;
        }

        [Fact]
        public void SermonIsEditedSavedAndReadBack()
        {
            int id = PutSermon();
            using (frmMain form = Open(id))
            {
                Assert.Equal("Old subject", Find<TextBox>(form, "subjectEdit").Text);
                Find<TextBox>(form, "subjectEdit").Text = "New subject";
                Find<RichTextBox>(form, "bodyEditor").Text = "line a\nline b";
                ToolStripItem save = form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Save");
                // Saving shows exactly one message, which is answered OK.
                Assert.Equal(1, Answering(save.PerformClick, DialogResult.OK));

                var doc = new PreachDoc { PreachID = id };
                Assert.NotNull(doc.FindByID());
                Assert.Equal("John 3:16", doc.Bible);
                Assert.Equal("New subject", doc.Subject);
                Assert.Equal(SermonDate, doc.PreachDate);
                // The stored plain text gains a newline after its last line, and the RTF holds the
                // body as well.
                Assert.Equal("line a\nline b\n", doc.PreachTxt);
                Assert.Contains("line b", doc.PreachRtf);

                // saved, so closing asks nothing
                Assert.Equal(0, Answering(form.Close));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void ClosingAsksToSaveOnlyWhenEdited()
        {
            int id = PutSermon();
            using (frmMain form = Open(id))
            {
                Assert.Equal(0, Answering(form.Close));
                Assert.True(form.IsDisposed);
            }
            using (frmMain form = Open(id))
            {
                Find<TextBox>(form, "subjectEdit").Text = "Kept open";
                // Cancel keeps the form open and saves nothing
                Assert.Equal(1, Answering(form.Close, DialogResult.Cancel));
                Assert.False(form.IsDisposed);
                // No closes it without saving
                Assert.Equal(1, Answering(form.Close, DialogResult.No));
                Assert.True(form.IsDisposed);
            }
            var doc = new PreachDoc { PreachID = id };
            doc.FindByID();
            // Neither Cancel nor No stored the edited subject.
            Assert.Equal("Old subject", doc.Subject);
            using (frmMain form = Open(id))
            {
                Find<TextBox>(form, "subjectEdit").Text = "Saved on closing";
                // Yes saves (the save's own message box follows) and closes
                Assert.Equal(2, Answering(form.Close, DialogResult.Yes, DialogResult.OK));
                Assert.True(form.IsDisposed);
            }
            doc.FindByID();
            // The Yes path stored the edit before the form closed.
            Assert.Equal("Saved on closing", doc.Subject);
        }
    }
}
