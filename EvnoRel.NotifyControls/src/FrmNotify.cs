/*
 * Pops up a reminder for one PopWindowInfo near the bottom-right of the primary screen's working
 * area, kept above other windows. Describe turns the event into multi-line text, and the confirm
 * button records the feedback time through NotifyDataAccess before closing the form. EventId
 * exposes the id of the event shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoRel.NotifyDataProvider;

namespace EvnoRel.NotifyControls
{
    /// <summary>
    /// 事件提醒弹出窗口：显示一条待提醒事件，用户确认后记录反馈时间
    /// </summary>
    public class FrmNotify : Office2007Form
    {
        /// <summary>
        /// Indexed by Importance minus one, so Importance "1" to "4" pick these labels in order.
        /// </summary>
        private static readonly string[] ImportanceText = { "重要紧急", "重要不紧急", "紧急不重要", "不重要不紧急" };

        private readonly PopWindowInfo _info;

        public FrmNotify(PopWindowInfo info)
        {
            _info = info;
            Name = "FrmNotify";
            Text = "事件提醒 - " + info.EventTitle;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(320, 210);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Width and Height are the outer window size after ClientSize was set, so the frame
            // sits 10 pixels from the working area's right and bottom edges.
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);

            Label lblInfo = new Label();
            lblInfo.Name = "lblInfo";
            lblInfo.Location = new Point(10, 10);
            lblInfo.Size = new Size(300, 155);
            lblInfo.Text = Describe(info);
            Controls.Add(lblInfo);

            ButtonX btnOK = new ButtonX();
            btnOK.Name = "btnOK";
            btnOK.Text = "知道了(&O)";
            btnOK.Location = new Point(225, 175);
            btnOK.Size = new Size(85, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        /// <summary>
        /// 事件编号
        /// </summary>
        public string EventId
        {
            get { return _info.EventId; }
        }

        private static string Describe(PopWindowInfo info)
        {
            int importance;
            string text = "标题：" + info.EventTitle + "\r\n";
            // Importance is text: "3" picks the third label, while "0", "7" or non-numeric text
            // leaves out the importance line.
            if (int.TryParse(info.Importance, out importance) && importance >= 1 && importance <= 4)
                text += "重要性：" + ImportanceText[importance - 1] + "\r\n";
            text += "时间：" + info.LastEventTime.ToString("yyyy-MM-dd HH:mm") + (info.IsLunarCalendar ? "（农历）" : "") + "\r\n";
            // The first four entries are shown as months, days, hours and minutes of lead time, so
            // the array needs at least four elements.
            int[] gap = info.ArrCurrentNotifyGap;
            text += "提前：" + gap[0] + "月" + gap[1] + "天" + gap[2] + "时" + gap[3] + "分\r\n";
            string[] course = info.CourseTimetableArr;
            // A null course array leaves out the course line; otherwise indexes 0 to 7 must all
            // exist.
            if (course != null)
            {
                // 课程名、学期、周次、星期、开始、结束、地点、节次
                text += "课程：" + course[0] + "（" + course[1] + "）第" + course[2] + "周 星期" + course[3] + " "
                    + course[4] + "-" + course[5] + " " + course[6] + " " + course[7] + "\r\n";
            }
            return text + "内容：" + info.EventContent;
        }

        /// <summary>
        /// 用户确认提醒：记录反馈时间并关闭
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Feedback is saved before Close, so if this call throws the form stays open.
            new NotifyDataAccess().UserFeedbackTime(_info.EventId, _info.IfRegularNotify, _info.LastEventTime, DateTime.Now);
            Close();
        }
    }
}
