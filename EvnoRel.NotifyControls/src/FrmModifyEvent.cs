/*
 * Backs a dialog that adds, edits or just shows one user event and its notification settings, then
 * saves them through NotifyDataAccess. The constructor fixes the mode ("Add", "Modify" or
 * "OnlyDisplay") and the event id, and FrmModifyEvent_Load fills the controls from defaults or
 * from the stored row. The event-type radio handlers switch the form between a general event,
 * whose time and repeat cycle the user picks, and a course event, whose time and weekly repeat are
 * computed from the course timetable. btnOK_Click runs CheckInput, turns the control values into
 * the comma- and pipe-delimited strings the data layer takes, and closes the dialog with OK. The
 * pause and resume buttons only change lblStatus, whose text btnOK_Click maps back to a status
 * code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

using EvnoRel.NotifyDataProvider;
using EvnoRel.UserControls;


namespace EvnoRel.NotifyControls
{
    /// <summary>
    /// 修改或添加 事件和通知
    /// </summary>
    public partial class FrmModifyEvent : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Mode string; the code compares it against "Add", "Modify" and "OnlyDisplay", and any
        /// other value is loaded like an edit.
        /// </summary>
        private string _operationType;
        private string _eventStatus;     //修改时用
        private string _eventId;         //修改时用

        /// <summary>
        /// DateTime.MinValue means the term's first day is unknown; CheckInput refuses to save a
        /// course event in that state.
        /// </summary>
        private DateTime _firstDay;     //修改时用
        /// <summary>
        /// Comma-separated week numbers from the course timetable; btnOK_Click takes the first
        /// entry as the starting week and the entry count minus one as the repeat count.
        /// </summary>
        private string _innerTWeek;     //修改时用

        /// <summary>
        /// Set only by datetimeEventTime_ValueChanged in Modify mode; it both gates the future-time
        /// check and is passed to ModifyUserEvent.
        /// </summary>
        private bool _eventTimeChangeFlag;//修改时用，显示事件原始发生时间和设定的新的事件发生时间不一致时显示

        public FrmModifyEvent(string operationType, string eventId, string eventStatus)
        {
            _operationType = operationType;

            _eventId = eventId;
            _eventStatus = eventStatus;

            _firstDay = DateTime.MinValue;
            _innerTWeek = null;

            _eventTimeChangeFlag = false;

            // A new event gets its id here, before the form opens, because btnSetCourse_Click
            // passes _eventId to FrmSetCourseTimetable; the "N" format gives 32 hex digits with no
            // dashes.
            if (_operationType == "Add")
            {
                Guid g = Guid.NewGuid();
                _eventId = g.ToString("N");
            }

            InitializeComponent();
        }

        #region 关闭窗口 FrmModifyEvent Method
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 检查用户输入信息，最后点"确定"按钮时 FrmModifyEvent Method

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing an error box and
        /// moving focus to the control to correct; returns true only when every check passes.
        /// </summary>
        private bool CheckInput()
        {
            String title = tbEventTitle.Text.Trim();
            if (title.Length == 0)
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "事件标题不能为空！");
                frm.ShowDialog();
                tbEventTitle.Focus();
                return false;
            }

            //事件是否是未来发生的时间
            if (datetimeEventTime.Enabled)
            {
                 bool flag = false;

                 if (rbIsLunarCalendar1.Checked)//公历
                 {
                     if (datetimeEventTime.Value <= DateTime.Now)
                         flag = true;
                 }

                 // In lunar mode the picker value is compared with today's date converted to the
                 // lunar calendar, so the picker is read as a lunar date.
                 if (rbIsLunarCalendar2.Checked)//农历
                 {
                     Utility.CommonUtility util = new Utility.CommonUtility();

                     if (datetimeEventTime.Value <= util.GregorianToLunarCalendar(DateTime.Now))
                         flag = true;
                 }

                 // In Modify mode an unchanged event time may already lie in the past and is still
                 // accepted; the check only applies once the user has moved the time.
                 if ((_operationType == "Add" && flag == true)
                     || (_operationType == "Modify" && _eventTimeChangeFlag && flag == true))
                 {
                     FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "事件发生时间必须是未来的时间！");
                     frm.ShowDialog();
                     datetimeEventTime.Focus();
                     return false;
                 }
            }

            // A repeat cycle of all zeros is rejected only when the event actually repeats, that
            // is, when the loop count is above zero or infinite looping is ticked.
            if (panelLoopInterval.Enabled)//普通通知
            {
                if (numericLoopTimes.Value > 0 || cbInfinite.Checked)
                {
                    if (numericYear.Value == 0
                        && numericMonth.Value == 0
                        && numericDay.Value == 0
                        && numericHour.Value == 0
                        && numericMinute.Value == 0)
                    {
                        FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "必须设置循环周期！");
                        frm.ShowDialog();
                        numericMinute.Focus();
                        return false;
                    }         
                }
            }

            // At least one notify gap is required; btnOK_Click relies on this when it trims the
            // trailing comma from the joined list.
            if (lbNotifyGap.Items.Count == 0)
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "事件发生前多久通知？");
                frm.ShowDialog();
                numericNotifyGapMinute.Focus();
                return false;
            }

            // InitAddValue clears lblCourseName to empty, so this fails until btnSetCourse_Click
            // fills in a course.
            if (rbEventType2.Checked && String.IsNullOrEmpty(lblCourseName.Text))
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "必须设置教学课程安排信息！");
                frm.ShowDialog();
                btnSetCourse.Focus();
                return false;
            }

            // In Modify mode with no stored course row, the labels keep their designer text and so
            // pass the previous check, but _firstDay stays MinValue and saving is blocked here.
            if (rbEventType2.Checked && _firstDay == DateTime.MinValue)
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "课程安排信息中的学期第一周无法定位！");
                frm.ShowDialog();
                btnSetCourse.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region 确定 FrmModifyEvent Method
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is written unless validation passes; the dialog stays open so the user can
            // correct the input.
            if (CheckInput() == false)
                return;

            string eventTitle = tbEventTitle.Text.Trim();
            string eventContent = tbEventContent.Text.Trim();
            string importance = "1";
            string eventType = "1";

            if (rbEventType2.Checked) eventType = "2";

            if (rbImportance2.Checked)//重要不紧急
            {
                importance = "2";//遵照数据库设计
            }
            else if (rbImportance3.Checked)//紧急不重要
            {
                importance = "3";//遵照数据库设计
            }
            else if (rbImportance4.Checked)//不重要不紧急
            {
                importance = "4";//遵照数据库设计
            }

            string eventTime;
            string loopTimes;
            string loopInterval;
            string isLunarCalendar;

            // Seconds are always written as 00, so the saved time matches the picker's
            // minute-precision format.
            eventTime = datetimeEventTime.Value.ToString("yyyy-MM-dd HH:mm:00");

            //格式是 年月日小时分(0,0,0,1,0)代表隔一小时，0,0,2,0,0代表2天
            loopTimes = numericLoopTimes.Value.ToString();
            // Infinite looping is saved as -1 whatever the count box holds; InitModifyValue reads
            // -1 back as the ticked checkbox.
            if (cbInfinite.Checked)
            {
                loopTimes = "-1";
            }

            loopInterval = numericYear.Value + "," + numericMonth.Value + "," + numericDay.Value
                + "," + numericHour.Value + "," + numericMinute.Value;

            isLunarCalendar = "0";
            if (rbIsLunarCalendar2.Checked)
                isLunarCalendar = "1";

            //如果是课程（按每周重复），则不需要考虑如下参数
            if (eventType == "2")
            {
                //注意：属性 EventTime 的时间是某学期**课程第一周的某星期、在上课开始时刻**
                loopTimes = (_innerTWeek.Split(',').Length-1).ToString();
                // The start label must be in "HH:mm" form and lblTWeekDay.Text must hold a number
                // for the parses below to succeed.
                String[] arr = lblCourseStartTime.Text.Split(':');
                // Worked example: with _innerTWeek "3,4,5", weekday "3" and start "14:30", the
                // time is _firstDay plus (3-1)*7 = 14 days plus 2 days at 14:30, and loopTimes is
                // 3-1 = 2.
                eventTime = _firstDay.AddDays((int.Parse(_innerTWeek.Split(',')[0]) - 1) * 7)
                    .AddDays(int.Parse(lblTWeekDay.Text) - 1)
                    .AddHours(int.Parse(arr[0])).AddMinutes(int.Parse(arr[1])).ToString("yyyy-MM-dd HH:mm:00");

                // Writes the computed time back into the picker so the displayed value matches
                // what is saved.
                if (datetimeEventTime.Value.ToString("yyyy-MM-dd HH:mm:00") != eventTime)
                {
                    datetimeEventTime.Text = eventTime;
                }

                // Course events always repeat every 7 days on the Gregorian calendar, whatever the
                // disabled controls show.
                loopInterval = "0,0,7,0,0";
                isLunarCalendar = "0";
            }
            

            //**notifygap
            StringBuilder sb = new StringBuilder();
            // Each gap is written as month|day|hour|minute and gaps are separated by commas, for
            // example "0|0|0|30,0|1|0|0"; InitModifyValue parses this same layout.
            foreach (NotifyGapInfo info in lbNotifyGap.Items)
            {
                sb.Append(info.Month);
                sb.Append("|");
                sb.Append(info.Day);
                sb.Append("|");
                sb.Append(info.Hour);
                sb.Append("|");
                sb.Append(info.Minute);
                sb.Append(",");
            }
            // Drops the trailing comma; CheckInput guarantees at least one gap, so the length is
            // never zero here.
            string notifyGap = sb.ToString(0, sb.Length - 1);

            //**ifregularnotify
            string ifRegularNotify = "1";
            // The "No" choice counts only while its panel is enabled, and course events are always
            // forced to "1".
            if (panelIfRegularNotify.Enabled && rbIfRegularNotify2.Checked)
                ifRegularNotify = "0";
            if (eventType == "2")
                ifRegularNotify = "1";

            //**EventStatus
            string eventStatus = "2";
            if (lblStatus.Text == "运行中...")
                eventStatus = "1";
            else if (lblStatus.Text == "已暂停")
                eventStatus = "3";

            NotifyDataAccess dal = new NotifyDataAccess();

            if (_operationType == "Add")
            {
                // The array is positional, so its order and length must stay in step with
                // AddUserEvent; the fixed date fills the eleventh slot.
                dal.AddUserEvent(new object[]{_eventId, eventTitle, eventContent, 
                    importance, loopTimes, loopInterval, eventType,
                     notifyGap, ifRegularNotify,
                     eventTime, "2000-01-01", isLunarCalendar});

            }
            else if (_operationType == "Modify")
            {
                // Unlike the Add array, this one carries isLunarCalendar and eventStatus in its
                // last two slots instead of the fixed date.
                dal.ModifyUserEvent(_eventTimeChangeFlag, new object[]{_eventId, eventTitle, eventContent, 
                    importance, loopTimes, loopInterval, eventType,
                     notifyGap, ifRegularNotify,
                     eventTime, isLunarCalendar,eventStatus});
            }


            // Setting DialogResult closes the modal dialog and tells the caller a save took place.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 设置课程安排 FrmModifyEvent Method
        private void btnSetCourse_Click(object sender, EventArgs e)
        {
            FrmSetCourseTimetable frm = new FrmSetCourseTimetable(_eventId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Slots 0 to 6 fill the display labels, slot 7 becomes _innerTWeek and slot 8 is
                // shown in brackets as lblTOrder.
                string[] arr = frm.CourseTimetableArr;
                lblCourseName.Text = arr[0];

                lblTermName.Text = arr[1];
                lblTWeek.Text = arr[2];
                lblTWeekDay.Text = arr[3];
                lblCourseStartTime.Text = arr[4];
                lblCourseEntTime.Text = arr[5];
                lblLocation.Text = arr[6];

                _innerTWeek = arr[7];
                lblTOrder.Text = "(" + arr[8] + ")";
               
                NotifyDataAccess dataAccess = new NotifyDataAccess();
                // The term name in slot 1 is used to look up the term's first day, which
                // btnOK_Click needs to place the course in time.
                _firstDay = dataAccess.GetFirstDay(arr[1]);
            }
        }

        #endregion

        #region 事件类型是教学课程安排 FrmModifyEvent Method
        /// <summary>
        /// Acts only when the button becomes checked; it locks every control whose value
        /// btnOK_Click computes for courses and widens the panel to show the course details.
        /// </summary>
        private void rbEventType2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEventType2.Checked)
            {
                numericDay.Value = 7;

                tbEventContent.Enabled = false;

                panelLoopInterval.Enabled = false;
                panelIfRegularNotify.Enabled = false;

                numericLoopTimes.Enabled = false;
                cbInfinite.Enabled = false;

                datetimeEventTime.Enabled = false;

                // Forces the Gregorian option before disabling the panel, so the lunar check in
                // CheckInput cannot apply to a course.
                rbIsLunarCalendar1.Checked = true;
                panelIsLunarCalendar.Enabled = false;

                panelCourseTimetable.Visible = true;
                btnSetCourse.Enabled = true;

                panelEventType.Width = 695;
            }
        }
        #endregion

        #region 事件类型是普通事件 FrmModifyEvent Method
        /// <summary>
        /// Has no test of Checked, so it also runs when rbEventType1 is unchecked because
        /// rbEventType2 was chosen, resetting numericDay to 0 and re-enabling the general-event
        /// controls.
        /// </summary>
        private void rbEventType1_CheckedChanged(object sender, EventArgs e)
        {
            numericDay.Value = 0;

            tbEventContent.Enabled = true;

            panelLoopInterval.Enabled = true;
            panelIfRegularNotify.Enabled = true;

            numericLoopTimes.Enabled = true;
            cbInfinite.Enabled = true;

            datetimeEventTime.Enabled = true;
            panelIsLunarCalendar.Enabled = true;

            panelCourseTimetable.Visible = false;
            btnSetCourse.Enabled = false;

            panelEventType.Width = 288; 
        }
        #endregion

        #region 初始化添加事件和通知时的控件的值 FrmModifyEvent Method
        private void InitAddValue()
        {
            // Designer defaults check rbEventType2, so this switch runs both type handlers and
            // leaves the form in general-event layout.
            rbEventType1.Checked = true;

            //清除课程相关的显示信息
            lblCourseName.Text = String.Empty;
            lblTermName.Text = String.Empty;
            lblTWeek.Text = String.Empty;
            lblTWeekDay.Text = String.Empty;
            lblCourseStartTime.Text = String.Empty;
            lblCourseEntTime.Text = String.Empty;
            lblTOrder.Text = String.Empty;
            lblLocation.Text = String.Empty;

            // Defaults to one day ahead so an untouched form passes the future-time check in
            // CheckInput.
            datetimeEventTime.Value = DateTime.Now.AddDays(1);

            //添加事件和通知时，事件的状态一定是未开始
            btnPause.Enabled = false;
            btnResume.Enabled = false;
        }
        #endregion

        #region 初始化修改事件和通知时的控件的值 FrmModifyEvent Method
        /// <summary>
        /// Any early return leaves the designer defaults in place; the format of each stored column
        /// must match what btnOK_Click writes.
        /// </summary>
        private void InitModifyValue()
        {
            if (String.IsNullOrEmpty(_eventId))
                return;

            NotifyDataAccess dataAccess = new NotifyDataAccess();
            DataTable dt = dataAccess.GetSingleUserEvent(_eventId);
            if (dt == null || dt.Rows.Count == 0)
                return;

            tbEventTitle.Text = dt.Rows[0]["EventTitle"].ToString();
            tbEventContent.Text = dt.Rows[0]["EventContent"].ToString();

            String importance = dt.Rows[0]["Importance"].ToString();
            // An importance of "1" or any other value leaves the designer default rbImportance1
            // checked.
            if (importance == "2")//重要不紧急
            {
                rbImportance2.Checked = true;
            }
            else if (importance == "3")//紧急不重要
            {
                rbImportance3.Checked = true;
            }

            if (importance == "4")//不重要不紧急
            {
                rbImportance4.Checked = true;
            }

            // Setting this value does not raise _eventTimeChangeFlag, because FrmModifyEvent_Load
            // attaches the ValueChanged handler only after loading.
            datetimeEventTime.Value = Convert.ToDateTime(dt.Rows[0]["EventTime"]);
            datetimeLastEventTime.Value = Convert.ToDateTime(dt.Rows[0]["LastEventTime"]);

            string[] arr;

            // Expects exactly five comma-separated integers, year to minute, as btnOK_Click writes
            // them.
            String loopInterval = dt.Rows[0]["LoopInterval"].ToString();
            arr = loopInterval.Split(',');

            numericYear.Value = Int32.Parse(arr[0]);
            numericMonth.Value = Int32.Parse(arr[1]);
            numericDay.Value = Int32.Parse(arr[2]);
            numericHour.Value = Int32.Parse(arr[3]);
            numericMinute.Value = Int32.Parse(arr[4]);

            int loopTimes = Convert.ToInt32(dt.Rows[0]["LoopTimes"]);
            if (loopTimes == -1)
                cbInfinite.Checked = true;
            else
                numericLoopTimes.Value = loopTimes;

            if (Convert.ToBoolean(dt.Rows[0]["IsLunarCalendar"]))
                rbIsLunarCalendar2.Checked = true;

            // Splits the stored list back into NotifyGapInfo items in the month|day|hour|minute
            // order that btnOK_Click uses.
            String notifyGap = dt.Rows[0]["NotifyGap"].ToString();
            arr = notifyGap.Split(',');
            for (int i = 0; i < arr.Length; i++)
            {
                String[] gapParts = arr[i].Split('|');
                NotifyGapInfo info = new NotifyGapInfo(int.Parse(gapParts[0]), int.Parse(gapParts[1]),
                    int.Parse(gapParts[2]), int.Parse(gapParts[3]));
                lbNotifyGap.Items.Add(info);
            }

            if (dt.Rows[0]["IfRegularNotify"].ToString() == "0")
                rbIfRegularNotify2.Checked = true;

            // Status "2" leaves lblStatus at its designer text, and any status not listed here
            // leaves both buttons in their designer state.
            String eventStatus = dt.Rows[0]["EventStatus"].ToString();
            if (eventStatus == "2")//未开始
            {
                btnPause.Enabled = false;
                btnResume.Enabled = false;
            }
            else if (eventStatus == "1")//运行中
            {
                btnPause.Enabled = true;
                btnResume.Enabled = false;
                lblStatus.Text = "运行中...";
            }
            else if (eventStatus == "3")//已暂停
            {
                btnPause.Enabled = false;
                btnResume.Enabled = true;
                lblStatus.Text = "已暂停";
            }
            else if (eventStatus == "7")//已停止
            {
                btnPause.Enabled = false;
                btnResume.Enabled = false;
                lblStatus.Text = "已停止";
            }

            // Any type other than "1" is treated as a course event, and its timetable details are
            // loaded from a separate query.
            String eventType = dt.Rows[0]["EventType"].ToString();
            if (eventType == "1")//普通事件
            {
                rbEventType1.Checked = true;
            }
            else //2//课程安排
            {
                rbEventType2.Checked = true;

                DataTable table = dataAccess.GetSingleCourseTimetable(_eventId);
                if (table == null || table.Rows.Count == 0)
                    return;

                lblCourseName.Text = table.Rows[0]["CourseCode"].ToString();
                lblTermName.Text = table.Rows[0]["TermName"].ToString();
                lblTWeek.Text = table.Rows[0]["TWeek"].ToString();
                lblTWeekDay.Text = table.Rows[0]["TWeekDay"].ToString();

                _innerTWeek = table.Rows[0]["InnerTWeek"].ToString();

                lblCourseStartTime.Text = Convert.ToDateTime(table.Rows[0]["CourseStartTime"]).ToString("HH:mm");
                lblCourseEntTime.Text = Convert.ToDateTime(table.Rows[0]["CourseEntTime"]).ToString("HH:mm");
                lblTOrder.Text = "(" + table.Rows[0]["TOrder"].ToString() + ")";
                lblLocation.Text = table.Rows[0]["Location"].ToString();

                object firstDay = table.Rows[0]["FirstDay"];
                // A missing first day keeps the MinValue marker, so CheckInput blocks saving until
                // a course is set again.
                if (firstDay == null || firstDay == DBNull.Value)
                {
                    _firstDay = DateTime.MinValue;
                }
                else
                {
                    _firstDay = Convert.ToDateTime(firstDay);
                }
                
            }
        }
        #endregion

        #region FrmModifyEvent_Load FrmModifyEvent Method
        private void FrmModifyEvent_Load(object sender, EventArgs e)
        {
            // Forces the general-event layout first, because the designer starts with rbEventType2
            // checked; InitModifyValue may switch back to course mode.
            rbEventType1.Checked = true;//默认是普通事件

            if (_operationType == "Add")
            {
                InitAddValue();
            }
            else
            {
                InitModifyValue();

                this.Text = "修改事件和通知";

                // OnlyDisplay loads the data like Modify, then disables the whole main panel and
                // the OK button so nothing can be saved.
                if (_operationType == "OnlyDisplay")
                {
                    this.panelMain.Enabled = false;
                    this.btnOK.Enabled = false;
                    this.Text = "事件和通知详细信息显示(无法修改)";
                }
            }

            // Attached after the controls are filled, so only user edits and later code changes
            // mark the event time as changed.
            this.datetimeEventTime.ValueChanged += new EventHandler(datetimeEventTime_ValueChanged);

           

            tbEventTitle.Focus();
        }

        #endregion

        #region 修改事件和通知时，修改了发生时间 FrmModifyEvent Method

        private void datetimeEventTime_ValueChanged(object sender, EventArgs e)
        {
            if (_operationType == "Modify")
                _eventTimeChangeFlag = true;
        }
        #endregion

        #region 右键菜单事件 删除中断时间段 FrmModifyEvent Method

        /// <summary>
        /// The delete item is only offered when a list item is selected.
        /// </summary>
        private void menuNotifyGap_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lbNotifyGap.SelectedIndex < 0)
            {
                tsmiDelNotifyGap.Enabled = false;
                return;
            }

            tsmiDelNotifyGap.Enabled = true;
            return;
        }

        private void tsmiDelNotifyGap_Click(object sender, EventArgs e)
        {
            lbNotifyGap.Items.Remove(lbNotifyGap.SelectedItem);
        }
        #endregion

        #region 添加中断时间段 FrmModifyEvent Method

        private void btnAddNotifyGap_Click(object sender, EventArgs e)
        {
            // Checks run in order: a zero-length gap, then the 10-item limit, then an exact
            // duplicate of all four parts; the designer caps the inputs at 12 months, 31 days, 24
            // hours and 60 minutes.
            if (numericNotifyGapMonth.Value == 0
                && numericNotifyGapDay.Value == 0
                && numericNotifyGapHour.Value == 0
                && numericNotifyGapMinute.Value == 0)
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "时间段必须大于0！");
                frm.ShowDialog();
                numericNotifyGapMinute.Focus();
                return;
            }

            if (lbNotifyGap.Items.Count == 10)
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "时间段的数量不能大于10！");
                frm.ShowDialog();
                numericNotifyGapMinute.Focus();
                return;
            }

            NotifyGapInfo info = new NotifyGapInfo((int)numericNotifyGapMonth.Value, (int)numericNotifyGapDay.Value,
                (int)numericNotifyGapHour.Value, (int)numericNotifyGapMinute.Value);
            foreach (NotifyGapInfo i in lbNotifyGap.Items)
            {
                if (i.Month == info.Month
                    && i.Day == info.Day
                    && i.Hour == info.Hour
                    && i.Minute == info.Minute)
                {
                    FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "不能输入相同的时间段！");
                    frm.ShowDialog();
                    numericNotifyGapMinute.Focus();
                    return;
                }
            }

            lbNotifyGap.Items.Add(info);
        }
        #endregion

        #region 无限循环时的处理 FrmModifyEvent Method

        private void cbInfinite_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInfinite.Checked)
            {
                numericLoopTimes.Enabled = false;
            }
            else
            {
                numericLoopTimes.Enabled = true;
            }
        }
        #endregion

        #region 暂停 FrmModifyEvent Method
        /// <summary>
        /// Only updates the buttons and lblStatus; the new status reaches storage only when
        /// btnOK_Click maps the label text to a code.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            //为了防止误操作
            FrmMessageBoxWithResult frm = new FrmMessageBoxWithResult("对通知的操作", "确认要暂停该通知吗？");
            DialogResult result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                btnPause.Enabled = false;
                btnResume.Enabled = true;
                lblStatus.Text = "已暂停";
            }
        }
        #endregion

        #region 继续 FrmModifyEvent Method
        /// <summary>
        /// Like btnPause_Click, this sets the label text that btnOK_Click saves as status 1, and
        /// nothing is stored until OK is pressed.
        /// </summary>
        private void btnResume_Click(object sender, EventArgs e)
        {
            //为了防止误操作
            FrmMessageBoxWithResult frm = new FrmMessageBoxWithResult("对通知的操作", "继续运行该通知？");
            DialogResult result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                btnPause.Enabled = true;
                btnResume.Enabled = false;
                lblStatus.Text = "运行中...";
            }
        }

        #endregion
    }
}
