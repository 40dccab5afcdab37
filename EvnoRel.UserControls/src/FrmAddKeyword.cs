/*
 * Lets the user attach one or more keywords to the record whose id is _infoId. The text is
 * trimmed, lower-cased and split on spaces, each keyword goes to the data access module's
 * AddKeyword, and a summary of each keyword's outcome is shown before the box is cleared for more
 * input. The form stays open after each add.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvnoRel.Utility;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 为资料添加关键词（多个关键词以空格隔开）
    /// </summary>
    public class FrmAddKeyword : OfficeForm
    {
        private readonly int _infoId;
        private TextBoxX tbKeyword;

        public FrmAddKeyword(string title, int infoId)
        {
            _infoId = infoId;
            Text = "添加关键词 - " + title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 100);

            Label lblKeyword = new Label();
            lblKeyword.Text = "关键词：";
            lblKeyword.Location = new Point(15, 20);
            lblKeyword.AutoSize = true;
            Controls.Add(lblKeyword);

            tbKeyword = new TextBoxX();
            tbKeyword.Name = "tbKeyword";
            tbKeyword.Location = new Point(80, 16);
            tbKeyword.Size = new Size(265, 21);
            Controls.Add(tbKeyword);

            ButtonX btnAdd = new ButtonX();
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "添加(&A)";
            btnAdd.Location = new Point(185, 60);
            btnAdd.Size = new Size(75, 25);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            Controls.Add(btnAdd);
            AcceptButton = btnAdd;

            ButtonX btnClose = new ButtonX();
            btnClose.Text = "关闭(&C)";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(270, 60);
            btnClose.Size = new Size(75, 25);
            Controls.Add(btnClose);
            CancelButton = btnClose;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the space character separates keywords, and empty entries from repeated spaces
            // are dropped: "  Foo  bar " becomes "foo" and "bar". A tab stays inside a keyword,
            // and a keyword typed twice is sent twice.
            string[] keywords = tbKeyword.Text.Trim().ToLower().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Input of nothing but spaces lands here too, since trimming and splitting leave no
            // entries.
            if (keywords.Length == 0)
            {
                FrmMessageBoxError frmError = new FrmMessageBoxError("输入错误", "请输入关键词！");
                frmError.ShowDialog();
                return;
            }
            StringBuilder result = new StringBuilder();
            foreach (string keyword in keywords)
            {
                // 2：新关键词；1：已有关键词，建立关联；3：该资料已有此关键词
                short r = ApplicationDataModule.Instance.DataAccessModule.AddKeyword(keyword, _infoId);
                // Any code other than 2 or 1 falls to the last message.
                result.Append("“" + keyword + "”" + (r == 2 ? "：新关键词已添加" : r == 1 ? "：已关联到已有关键词" : "：该资料已有此关键词") + "\r\n");
            }
            FrmMessageBoxInfo frm = new FrmMessageBoxInfo("添加关键词", result.ToString());
            frm.ShowDialog();
            // The box is cleared only after the summary dialog closes, ready for the next entry.
            tbKeyword.Text = string.Empty;
        }
    }
}
