/*
 * Loads every user event from NotifyDataAccess into the grid, turns the coded column values into
 * readable text and colours, and opens dialogs to add, view or change, and delete events. DataBind
 * is the one reload path, and each change confirmed with OK calls it again. CellFormatting finds
 * each column by its index, RowPrePaint colours whole rows by event status, and CellContentClick
 * picks the action by the clicked column's DisplayIndex. All three therefore rely on the column
 * order set in the designer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoRel.NotifyDataProvider;
using EvnoRel.UserControls;

namespace EvnoRel.NotifyControls
{
    public partial class FrmEventManagement : Office2007Form
    {
        public FrmEventManagement()
        {
            InitializeComponent();

        }

        private void btnCourseManagement_Click(object sender, EventArgs e)
        {
            // The timetable dialog is modal and is disposed after it closes; the event grid is not
            // reloaded afterwards.
            FrmSetCourseTimetable frmSetCourse = new FrmSetCourseTimetable(null);
            frmSetCourse.ShowDialog();
            frmSetCourse.Dispose();
        }

        private void btnAddNotice_Click(object sender, EventArgs e)
        {
            // Adding passes no event id and "1" in the same status slot that the detail path fills
            // from the row. The grid reloads only when the dialog returns OK, so a cancelled add
            // leaves it unchanged.
            FrmModifyEvent frmModifyEvent = new FrmModifyEvent("Add", null,"1");
            if (frmModifyEvent.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
            frmModifyEvent.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 绑定数据
        /// </summary>
        private void DataBind()
        {
            // Each call queries again and replaces the grid's whole data source; the add, modify
            // and delete paths all end here.
            NotifyDataAccess access = new NotifyDataAccess();
            DataTable users = access.GetAllUserEvent();
            dgvxUserEvent.DataSource = users;
        }

        private void FrmEventManagement_Load(object sender, EventArgs e)
        {
            //不自动生成列
            dgvxUserEvent.AutoGenerateColumns = false;
            // Binding runs only after automatic columns are switched off, so the grid shows just
            // the ten designer columns, matched to table fields by DataPropertyName.
            DataBind();
        }

        /// <summary>
        /// Indexes 1 to 7 are StartTime through EventStatus in designer order, so moving a column
        /// changes which branch formats it.
        /// </summary>
        private void dgvxUserEvent_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //忽略空值
            if (e.Value == null)
            {
                return;
            }
            if (e.ColumnIndex == 1)//格式化时间列
            {
                // The stored time is shown to the minute; seconds are dropped.
                e.Value = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
            }
            else if (e.ColumnIndex == 2)
            {
                bool isLunar = Convert.ToBoolean(e.Value);
                if (isLunar == false)//如果是公历
                {
                    e.Value = "公历";
                }
                else
                {
                    e.Value = "农历";
                    e.CellStyle.BackColor = Color.FromArgb(138, 43, 226);
                    e.CellStyle.ForeColor = Color.White;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                // Only '1' shows as ordinary; any other character shows as teaching.
                char eventType = Convert.ToChar(e.Value);
                if (eventType == '1')
                {
                    e.Value = "普通";
                }
                else
                {
                    e.Value = "教学";
                }
            }
            else if (e.ColumnIndex == 4)
            {
                // Codes '1' to '3' get a label and a coloured cell; any other code is labelled
                // without colour.
                char importance = Convert.ToChar(e.Value);
                if (importance == '1')
                {
                    e.Value = "重要紧急";
                    e.CellStyle.BackColor = Color.Red;
                    e.CellStyle.ForeColor = Color.White;
                }
                else if (importance == '2')
                {
                    e.Value = "重要不紧急";
                    e.CellStyle.BackColor = Color.Orange;
                    e.CellStyle.ForeColor = Color.White;
                }
                else if (importance == '3')
                {
                    e.Value = "紧急不重要";
                    e.CellStyle.BackColor = Color.FromArgb(107,142,35);
                    e.CellStyle.ForeColor = Color.White;
                } 
                else
                {
                    e.Value = "不重要不紧急";
                }
            }
            else if (e.ColumnIndex == 5)
            {
                // Only "-1" is replaced, with "unlimited"; any other count is shown as stored.
                string loopTimes = e.Value.ToString();
                if (loopTimes == "-1")
                {
                    e.Value = "无限";
                }
            }
            else if (e.ColumnIndex == 6)
            {
                // The interval is stored as five comma-separated parts: year, month, day, hour,
                // minute. For example "0,1,0,0,0" becomes 0年1月0日0时0分. A value with fewer than five
                // parts would fail on indexing.
                string loopInterval = e.Value.ToString();
                string[] interval = loopInterval.Split(',');
                e.Value = interval[0] + "年" + interval[1] + "月" + interval[2] + "日" + interval[3] + "时" + interval[4] + "分";
            }
            else if (e.ColumnIndex == 7)
            {
                // Statuses other than 1, 2, 3 and 7 keep their raw text.
                string eventStatus = e.Value.ToString();
                if (eventStatus == "1")
                {
                    e.Value = "运行中";
                }
                else if (eventStatus == "2")
                {
                    e.Value = "未开始";
                }
                else if (eventStatus == "3")
                {
                    e.Value = "暂停";
                }
                else if (eventStatus == "7")
                {
                    e.Value = "已停止";
                }
            }
        }

        private void dgvxUserEvent_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = dgvxUserEvent.Rows[e.RowIndex];
            // The status is read from the row's own data, which a sorted grid shows in another
            // order than the table's.
            string eventStatus = ((DataRowView)row.DataBoundItem)["EventStatus"].ToString();
            // Only stopped (7) and running (1) rows get a row colour. Cells coloured in
            // CellFormatting, such as importance, keep their own colours over it.
            if (eventStatus == "7")//已停止
            {
                row.DefaultCellStyle.BackColor = Color.FromArgb(228, 120, 51);
                row.DefaultCellStyle.ForeColor = Color.White;

            }
            else if (eventStatus == "1")//运行中
            {
                row.DefaultCellStyle.BackColor = Color.Green;
                row.DefaultCellStyle.ForeColor = Color.White;
            }
        }

        private void dgvxUserEvent_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header arrives with row index -1.
            if (e.RowIndex == -1)
            {
                return;
            }
            
            if (dgvxUserEvent.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            // The event behind the clicked row, whatever order the grid is sorted in.
            DataRow theEvent = ((DataRowView)dgvxUserEvent.Rows[e.RowIndex].DataBoundItem).Row;
            // Display index 9 is the Delete link column and 8 is Detail, as ordered in the
            // designer.
            if (dgvxUserEvent.Columns[e.ColumnIndex].DisplayIndex == 9) //如果点击删除
            {
                FrmMessageBoxWithResult msgbox = new FrmMessageBoxWithResult("确认删除信息", "确实要删除该条信息吗？");
                DialogResult result = msgbox.ShowDialog();
                msgbox.Dispose();
                if (result == DialogResult.OK)
                {
                    
                    NotifyDataAccess access = new NotifyDataAccess();
                    // The row is deleted by its EventId only after the user confirms, and the grid
                    // then reloads.
                    access.DelUserEvent(theEvent["EventId"].ToString());
                    DataBind();
                }
            }
            else if (dgvxUserEvent.Columns[e.ColumnIndex].DisplayIndex == 8)//如果点击查看详细
            {
                string eventStatus = theEvent["EventStatus"].ToString();
                string msgType = "Modify";
                // A stopped event opens for display only, not for editing.
                if (eventStatus == "7") 
                {
                    msgType = "OnlyDisplay";
                }
                FrmModifyEvent frmModifyEvent = new FrmModifyEvent(msgType,theEvent["EventId"].ToString(),eventStatus);
                if (frmModifyEvent.ShowDialog() == DialogResult.OK)
                {
                    DataBind();
                }
                frmModifyEvent.Dispose();
            }
        }

    }
}
