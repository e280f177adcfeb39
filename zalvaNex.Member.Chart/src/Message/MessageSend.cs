using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using zalvaNex.Alimi.Biz;
using zalvaNex.Common.Biz;

namespace zalvaNex.Message
{
    /// <summary>
    /// The message form: shows the rows (members) a message goes to, and sends it to them as an
    /// Alimi message.
    /// </summary>
    public class MessageSend : XtraForm
    {
        GridControl grid = new GridControl { Dock = DockStyle.Fill };
        TextEdit textSubject = new TextEdit { Dock = DockStyle.Top };
        TextEdit textMsg = new TextEdit { Dock = DockStyle.Top, Multiline = true, Height = 80 };
        SimpleButton buttonSend = new SimpleButton { Dock = DockStyle.Bottom, Text = "发送" };

        public MessageSend()
        {
            Controls.Add(grid);
            Controls.Add(textMsg);
            Controls.Add(textSubject);
            Controls.Add(buttonSend);
            buttonSend.Click += (sender, e) => { Send(textSubject.Text, textMsg.Text); Close(); };
        }

        public DataTable DataSource
        {
            get { return (DataTable)grid.DataSource; }
            set { grid.DataSource = value; }
        }

        /// <summary>Saves the message with each row's member (MemberID) as a recipient; returns its id.</summary>
        public int Send(string subject, string msg)
        {
            AlimiMsgDoc alimiMsgDoc = new AlimiMsgDoc { Subject = subject, Msg = msg, Sender = ClientUserDoc.UserName };
            alimiMsgDoc.Create();
            foreach (DataRow row in DataSource.Rows)
                new Alimi2MemberDoc { AlimiMsgId = alimiMsgDoc.AlimiMsgId, MemberId = Convert.ToInt32(row["MemberID"]) }.Create();
            return alimiMsgDoc.AlimiMsgId;
        }
    }
}
