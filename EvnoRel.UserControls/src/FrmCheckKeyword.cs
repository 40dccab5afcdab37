/*
 * Lists the keywords of one record and offers two deletions: Remove drops only this record's link
 * to the selected keyword, and Delete removes the keyword itself after confirmation. Both act on
 * lbKeyword.SelectedValue, taken from the KeywordId column of what GetKeywords returns. Both
 * re-query the list with DataBind afterwards, so it shows what the database now holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoRel.Utility;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 查看资料的关键词：可将关键词从资料移除，或删除关键词本身
    /// </summary>
    public class FrmCheckKeyword : OfficeForm
    {
        private readonly string _infoId;
        private ListBox lbKeyword;

        public FrmCheckKeyword(string infoId, string title)
        {
            _infoId = infoId;
            Text = "关键词 - " + title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 240);

            lbKeyword = new ListBox();
            lbKeyword.Name = "lbKeyword";
            // DisplayMember and ValueMember are set before any binding, so the list shows Keyword
            // text and SelectedValue yields KeywordId as soon as DataBind runs.
            lbKeyword.DisplayMember = "Keyword";
            lbKeyword.ValueMember = "KeywordId";
            lbKeyword.Location = new Point(15, 15);
            lbKeyword.Size = new Size(200, 210);
            Controls.Add(lbKeyword);

            ButtonX btnRemove = new ButtonX();
            btnRemove.Name = "btnRemove";
            btnRemove.Text = "移除(&R)";
            btnRemove.Location = new Point(230, 15);
            btnRemove.Size = new Size(75, 25);
            btnRemove.Click += new EventHandler(btnRemove_Click);
            Controls.Add(btnRemove);

            ButtonX btnDelete = new ButtonX();
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "删除(&D)";
            btnDelete.Location = new Point(230, 50);
            btnDelete.Size = new Size(75, 25);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            Controls.Add(btnDelete);

            ButtonX btnClose = new ButtonX();
            btnClose.Text = "关闭(&C)";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(230, 200);
            btnClose.Size = new Size(75, 25);
            Controls.Add(btnClose);
            CancelButton = btnClose;

            // Loading in the constructor fills the list before the form is first shown.
            DataBind();
        }

        private void DataBind()
        {
            // The whole DataSource is replaced with a fresh query instead of removing the row
            // locally.
            lbKeyword.DataSource = ApplicationDataModule.Instance.DataAccessModule.GetKeywords(_infoId);
        }

        /// <summary>
        /// 只解除此资料与关键词的关联
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty or nothing is selected; the click then
            // does nothing.
            if (lbKeyword.SelectedValue == null)
                return;
            ApplicationDataModule.Instance.DataAccessModule.DelRelation(lbKeyword.SelectedValue.ToString(), _infoId);
            DataBind();
        }

        /// <summary>
        /// 删除关键词，所有资料的关联一并删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lbKeyword.SelectedValue == null)
                return;
            FrmMessageBoxWithResult frm = new FrmMessageBoxWithResult("删除关键词", "删除该关键词将解除它与所有资料的关联，确定删除吗？");
            // Anything but OK, including closing the confirmation box, cancels the delete.
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            ApplicationDataModule.Instance.DataAccessModule.DelKeyword(lbKeyword.SelectedValue.ToString());
            DataBind();
        }
    }
}
