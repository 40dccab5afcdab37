/*
 * Reports record statistics for a date range. DataBind runs on load and on each Search click: it
 * sends the two date inputs' text to GetTotal for the per-day grid and to GetTotalCount for the
 * record total, while GetKWCount is asked for the keyword total without a range. The grid has
 * fixed columns bound by name to the TotalDate and InfoCount fields of the result. The helper
 * methods build one label row or date row each and return the control that DataBind later reads or
 * writes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using EvnoRel.Utility;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 数据日志：日期范围内每天添加的资料数、资料总数和关键词总数
    /// </summary>
    public class FrmDataLog : Office2007Form
    {
        private DateTimeInput dtiStartDate;
        private DateTimeInput dtiEndDate;
        private DataGridViewX dgvResult;
        private Label lblInfoTotal;
        private Label lblKeywordTotal;

        public FrmDataLog()
        {
            Text = "数据日志";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(460, 400);

            dtiStartDate = AddDateInput("起始日期：", 15);
            dtiEndDate = AddDateInput("终止日期：", 45);

            ButtonX btnSearch = new ButtonX();
            btnSearch.Name = "btnSearch";
            btnSearch.Text = "搜索(&S)";
            btnSearch.Location = new Point(270, 41);
            btnSearch.Size = new Size(75, 25);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            Controls.Add(btnSearch);

            dgvResult = new DataGridViewX();
            dgvResult.Name = "dgvResult";
            // Columns are declared by hand; with AutoGenerateColumns off, other fields in the
            // result table are not shown.
            dgvResult.AutoGenerateColumns = false;
            dgvResult.AllowUserToAddRows = false;
            dgvResult.ReadOnly = true;
            dgvResult.BackgroundColor = Color.Snow;
            dgvResult.Location = new Point(15, 80);
            dgvResult.Size = new Size(430, 240);
            DataGridViewDateTimeInputColumn colTotalDate = new DataGridViewDateTimeInputColumn();
            colTotalDate.DataPropertyName = "TotalDate";
            colTotalDate.HeaderText = "日期";
            colTotalDate.CustomFormat = "yyyy-MM-dd";
            colTotalDate.Width = 200;
            DataGridViewLabelXColumn colInfoCount = new DataGridViewLabelXColumn();
            colInfoCount.DataPropertyName = "InfoCount";
            colInfoCount.HeaderText = "添加资料数";
            colInfoCount.Width = 150;
            dgvResult.Columns.AddRange(new DataGridViewColumn[] { colTotalDate, colInfoCount });
            Controls.Add(dgvResult);

            lblInfoTotal = AddTotalLabel("资料总数：", 335, "lblInfoTotal");
            lblKeywordTotal = AddTotalLabel("关键词总数：", 365, "lblKeywordTotal");

            ButtonX btnClose = new ButtonX();
            btnClose.Text = "关闭(&C)";
            btnClose.Location = new Point(370, 360);
            btnClose.Size = new Size(75, 25);
            btnClose.Click += delegate { Close(); };
            Controls.Add(btnClose);

            Load += new EventHandler(FrmDataLog_Load);
        }

        /// <summary>
        /// Places a caption and a date input on one row at the given top; the caption sits 4 pixels
        /// lower to line up with the input's text.
        /// </summary>
        private DateTimeInput AddDateInput(string caption, int top)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.Location = new Point(15, top + 4);
            lbl.AutoSize = true;
            Controls.Add(lbl);
            DateTimeInput dti = new DateTimeInput();
            dti.CustomFormat = "yyyy-MM-dd";
            // CustomFormat only applies when Format is Custom, and the yyyy-MM-dd text it gives is
            // what DataBind sends to the queries.
            dti.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dti.Location = new Point(90, top);
            dti.Size = new Size(160, 21);
            Controls.Add(dti);
            return dti;
        }

        /// <summary>
        /// Adds a caption and a value label with the given name, starting at "0", and returns the
        /// value label for DataBind to fill.
        /// </summary>
        private Label AddTotalLabel(string caption, int top, string name)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.Location = new Point(15, top);
            lbl.AutoSize = true;
            Controls.Add(lbl);
            Label total = new Label();
            total.Name = name;
            total.Text = "0";
            total.Location = new Point(100, top);
            total.AutoSize = true;
            Controls.Add(total);
            return total;
        }

        private void DataBind()
        {
            // The range is passed as the inputs' display text, not as DateTime values, so their
            // format decides what the queries receive.
            string begin = dtiStartDate.Text;
            string end = dtiEndDate.Text;
            DataTable dt = ApplicationDataModule.Instance.DataAccessModule.GetTotal(begin, end);
            // Binding a new DefaultView replaces any earlier result in the grid.
            dgvResult.DataSource = dt.DefaultView;
            lblInfoTotal.Text = ApplicationDataModule.Instance.DataAccessModule.GetTotalCount(begin, end).ToString();
            // The keyword total is requested without the date range.
            lblKeywordTotal.Text = ApplicationDataModule.Instance.DataAccessModule.GetKWCount().ToString();
        }

        private void FrmDataLog_Load(object sender, EventArgs e)
        {
            // 与系统日志相同：从当年1月1日到明天
            dtiStartDate.Text = DateTime.Now.Year.ToString() + "-01-01";
            // The start is set through Text and the end through Value; both are in place before
            // DataBind reads their Text.
            dtiEndDate.Value = DateTime.Now.AddDays(1);
            DataBind();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search only re-reads the current inputs through the same DataBind that runs on load.
            DataBind();
        }
    }
}
