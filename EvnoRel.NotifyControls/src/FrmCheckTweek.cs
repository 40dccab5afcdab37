/*
 * Shows the teaching weeks of a term picked from a drop-down. Picking a term rebuilds the grid
 * with WeekCount rows, each spanning seven days from the term's FirstDay, and moves the grid's
 * current cell to the week that contains today. Terms come from NotifyDataAccess.GetAllTerm as
 * DataRowView items, and the same handler runs on selection change and once more when the form is
 * shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvnoRel.NotifyDataProvider;

namespace EvnoRel.NotifyControls
{
    /// <summary>
    /// 查看学期的教学周：从学期第一天起每7天为一周
    /// </summary>
    public class FrmCheckTweek : Office2007Form
    {
        /// <summary>
        /// 列出的周数
        /// </summary>
        private const int WeekCount = 25;

        private ComboBoxEx cbbTerm;
        private DataGridViewX dgvxTWeek;

        public FrmCheckTweek()
        {
            Text = "查看教学周";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 420);

            Label lblTerm = new Label();
            lblTerm.Text = "学期：";
            lblTerm.Location = new Point(12, 16);
            lblTerm.AutoSize = true;
            Controls.Add(lblTerm);

            cbbTerm = new ComboBoxEx();
            cbbTerm.Name = "cbbTerm";
            cbbTerm.DropDownStyle = ComboBoxStyle.DropDownList;
            cbbTerm.Location = new Point(60, 12);
            cbbTerm.Size = new Size(285, 20);
            Controls.Add(cbbTerm);

            dgvxTWeek = new DataGridViewX();
            dgvxTWeek.Name = "dgvxTWeek";
            dgvxTWeek.AllowUserToAddRows = false;
            dgvxTWeek.ReadOnly = true;
            dgvxTWeek.RowHeadersVisible = false;
            dgvxTWeek.Location = new Point(12, 45);
            dgvxTWeek.Size = new Size(335, 330);
            dgvxTWeek.Columns.Add("colTWeek", "教学周");
            dgvxTWeek.Columns.Add("colBegin", "第一天");
            dgvxTWeek.Columns.Add("colEnd", "最后一天");
            Controls.Add(dgvxTWeek);

            ButtonX btnClose = new ButtonX();
            btnClose.Text = "关闭(&C)";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(272, 385);
            btnClose.Size = new Size(75, 25);
            Controls.Add(btnClose);
            CancelButton = btnClose;

            // 学期按第一天降序排列，默认显示最新的学期
            cbbTerm.SelectedIndexChanged += new EventHandler(cbbTerm_SelectedIndexChanged);
            // DisplayMember is set before binding, so the items show TermName as soon as they
            // appear.
            cbbTerm.DisplayMember = "TermName";
            cbbTerm.DataSource = new NotifyDataAccess().GetAllTerm();
            // 显示时网格会选中第一行，再选一次当前周
            Shown += new EventHandler(cbbTerm_SelectedIndexChanged);
        }

        private void cbbTerm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first stops rows piling up across selections and leaves the grid empty when
            // no term is selected.
            dgvxTWeek.Rows.Clear();
            DataRowView term = cbbTerm.SelectedItem as DataRowView;
            if (term == null)
                return;
            // Date drops any time part, so every week boundary falls at midnight.
            DateTime firstDay = Convert.ToDateTime(term["FirstDay"]).Date;
            for (int week = 0; week < WeekCount; week++)
            {
                // Week n, counted from 0, starts at FirstDay plus 7n days and ends six days later:
                // row 1 covers days 0 to 6, row 2 days 7 to 13.
                DateTime weekBegin = firstDay.AddDays(week * 7);
                int row = dgvxTWeek.Rows.Add((week + 1).ToString(), weekBegin.ToString("yyyy-MM-dd"), weekBegin.AddDays(6).ToString("yyyy-MM-dd"));
                // The test is half-open over seven days, so any moment today falls in at most one
                // row; before FirstDay or past the last listed week no row is made current.
                if (DateTime.Now >= weekBegin && DateTime.Now < weekBegin.AddDays(7))
                    dgvxTWeek.CurrentCell = dgvxTWeek.Rows[row].Cells[0];
            }
        }
    }
}
