/*
 * Edits three SQLite tables (courses, terms and course timetable entries) in three grids on one
 * form, writes each grid's changes back through its own data adapter, and lets the caller pick one
 * timetable row to link to an event. Load opens the connection, fills the tables and then attaches
 * the handlers. From then on, CellValueChanged marks a grid dirty, RowValidating checks the row
 * and marks it validated, and RowLeave saves only when both flags are set. The timetable grid
 * edits course, term and weekday through three floating combo boxes laid over the clicked cell
 * rather than through its own columns. OK copies the checked row into CourseTimetableArr and saves
 * the EventId link before closing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Text.RegularExpressions;

using EvnoRel.UserControls;
using NS = EvnoRel.NotifyDataProvider;

namespace EvnoRel.NotifyControls
{
    public class FrmSetCourseTimetable : Office2007Form
    {
        /// <summary>
        /// Event id passed in by the caller; null puts the form in browse mode, where the select
        /// column is read-only, and a non-null value is written into the EventId of the row the
        /// user checks.
        /// </summary>
        string _eventId;

        /// <summary>
        /// One connection shared by all three adapters; opened in Load and closed in FormClosing,
        /// so every Update call must happen between the two.
        /// </summary>
        SQLiteConnection _connection;
        DataTable _dtCourse;
        DataTable _dtTerm;
        DataTable _dtCourseTimetable;
        /// <summary>
        /// Each adapter keeps the SELECT it was built with, which SQLiteCommandBuilder later turns
        /// into the INSERT, UPDATE and DELETE commands used when saving its table.
        /// </summary>
        SQLiteDataAdapter _adapterCourse;
        SQLiteDataAdapter _adapterTerm;
        SQLiteDataAdapter _adapterCourseTimetable;

        /// <summary>
        /// Each grid has a pair of flags: Changed is set by CellValueChanged and cleared by a
        /// successful save; Validated is cleared by any edit and set only when RowValidating
        /// passes. RowLeave saves a grid only when both are true.
        /// </summary>
        bool _ifCourseChanged;
        bool _ifCourseValidated;
        bool _ifTermChanged;
        bool _ifTermValidated;
        bool _ifCourseTimetableChanged;
        bool _ifCourseTimetableValidated;

        /// <summary>
        /// Stays null until OK finds a checked row; then it holds nine strings in this order:
        /// course code, term name, weeks text, weekday key, start time, end time, location,
        /// expanded week list and lesson order.
        /// </summary>
        public string[] CourseTimetableArr;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.GroupPanel panelCourse;
        private DevComponents.DotNetBar.Controls.GroupPanel panelTerm;
        private System.Windows.Forms.Label lblSplition;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.GroupPanel panelCourseTimetable;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvxCourse;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvxTerm;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvxCourseTimetable;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbxCourseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseName;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn TermName;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn FirstDay;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbxTermName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbxTWeekDay;
        private DevComponents.DotNetBar.ButtonX btnCheckTWeek;
        private System.Windows.Forms.Label lblCheckCurrentTweek;
        private System.Windows.Forms.Label lblCheckCurrentTweekDisp;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colEventId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colCourseCode;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colTermName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTWeek;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colInnerTWeek;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colTWeekDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTOrder;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colCourseStartTime;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colCourseEntTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colIsFinished;
        private System.Windows.Forms.DataGridViewLinkColumn colDelete;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colScheduleId;
        private System.Windows.Forms.SplitContainer scLayout;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scTop;

        /// <summary>
        /// Flags start false so that nothing is saved until the user has both edited and passed
        /// validation; eventId may be null.
        /// </summary>
        public FrmSetCourseTimetable(string eventId)
        {
            _ifCourseChanged = false;
            _ifCourseValidated = false;
            _ifTermChanged = false;
            _ifTermValidated = false;
            _ifCourseTimetableChanged = false;
            _ifCourseTimetableValidated = false;

            _eventId = eventId;
            this.CourseTimetableArr = null;
            InitializeComponent();
        }

        private void FrmSetCourseTimetable_Load(object sender, EventArgs e)
        {
            //connection
            _connection = NS.SqliteHelper.GetConnection();

            // With automatic columns off, only the designer's columns appear, and each one takes
            // its data from the table column named by its DataPropertyName.
            dgvxCourse.AutoGenerateColumns = false;
            dgvxTerm.AutoGenerateColumns = false;
            dgvxCourseTimetable.AutoGenerateColumns = false;

            // Binding runs before the handlers below are attached, so filling the tables and the
            // pre-check done by SetDefaultCourseTimetable do not mark any grid as changed and do
            // not rewrite EventId.
            BindCourse(_connection);
            BindTerm(_connection);
            BindCourseTimetable(_connection);

            // All three grids share one RowLeave handler, which picks the table to save by the
            // grid's Name.
            dgvxCourse.RowLeave += new DataGridViewCellEventHandler(dgvx_RowLeave);
            dgvxTerm.RowLeave += new DataGridViewCellEventHandler(dgvx_RowLeave);
            dgvxCourseTimetable.RowLeave += new DataGridViewCellEventHandler(dgvx_RowLeave);
            dgvxCourse.CellValueChanged += new DataGridViewCellEventHandler(dgvxCourse_CellValueChanged);
            dgvxTerm.CellValueChanged += new DataGridViewCellEventHandler(dgvxTerm_CellValueChanged);
            dgvxCourseTimetable.CellValueChanged += new DataGridViewCellEventHandler(dgvxCourseTimetable_CellValueChanged);
            dgvxCourse.RowValidating += new DataGridViewCellCancelEventHandler(dgvxCourse_RowValidating);
            dgvxTerm.RowValidating += new DataGridViewCellCancelEventHandler(dgvxTerm_RowValidating);
            dgvxCourseTimetable.RowValidating += new DataGridViewCellCancelEventHandler(dgvxCourseTimetable_RowValidating);

            // Hiding a combo when it loses focus stops a stale editor from staying over a cell
            // after the user moves elsewhere.
            cbbxCourseCode.Leave += new EventHandler(ComboboxLostFocus);
            cbbxTermName.Leave += new EventHandler(ComboboxLostFocus);
            cbbxTWeekDay.Leave += new EventHandler(ComboboxLostFocus);

            // Runs after BindTerm because it reads the first row of the term grid.
            SetWeek();
        }

        /// <summary>
        /// Shows the 1-based teaching week of today in the label, counted in 7-day blocks from the
        /// first day of the term shown first; the label is left empty when there is no term or when
        /// today is before that day.
        /// </summary>
        private void SetWeek()
        {
            lblCheckCurrentTweek.Text = "";
            // An empty table leaves only the new-row placeholder, which has no FirstDay to read.
            if (dgvxTerm.Rows.Count > 0 && !dgvxTerm.Rows[0].IsNewRow)
            {
                // Terms are sorted by FirstDay descending, so row 0 is the term that starts
                // latest.
                DateTime nextTermFirstDay = Convert.ToDateTime(dgvxTerm.Rows[0].Cells["FirstDay"].Value);
                DateTime currentDate = DateTime.Now;
                if (currentDate >= nextTermFirstDay)
                {
                    int weekBlock = 0;
                    // The loop always ends, because today is at or after the first day and each
                    // pass moves the window 7 days forward until it contains today.
                    while (true)
                    {
                        DateTime weekBegin = nextTermFirstDay.AddDays(weekBlock * 7);
                        DateTime weekEnd = nextTermFirstDay.AddDays((weekBlock + 1) * 7);
                        if ((currentDate >= weekBegin) && (currentDate < weekEnd))
                        {
                            // Example: if today is 10 days after the first day, block 0 covers
                            // days 0 to 6 and block 1 covers days 7 to 13, so the label shows 2.
                            lblCheckCurrentTweek.Text = (weekBlock + 1).ToString();
                            break;
                        }
                        weekBlock++;
                    }
                }
            }
        }

        /// <summary>
        /// Shared Leave handler of the three combos; the sender is always one of them.
        /// </summary>
        private void ComboboxLostFocus(object sender, EventArgs e)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)sender).Visible = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Takes the first checked row in the timetable grid, copies it into CourseTimetableArr,
        /// saves the timetable table and closes with OK; with no checked row the form just closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //判断选择项
            int i;
            for (i = 0; i < dgvxCourseTimetable.Rows.Count; i++)
            {
                // The select column has no DataPropertyName, so its value lives only in the grid
                // and is null until it is set once; the null test must come before the cast.
                if (dgvxCourseTimetable.Rows[i].Cells["colSelect"].Value != null
                    && ((bool)dgvxCourseTimetable.Rows[i].Cells["colSelect"].Value))
                {
                    this.CourseTimetableArr = new string[9];
                    this.CourseTimetableArr[0] = dgvxCourseTimetable.Rows[i].Cells["colCourseCode"].Value.ToString();
                    this.CourseTimetableArr[1] = dgvxCourseTimetable.Rows[i].Cells["colTermName"].Value.ToString();
                    this.CourseTimetableArr[2] = dgvxCourseTimetable.Rows[i].Cells["colTWeek"].Value.ToString();
                    this.CourseTimetableArr[3] = dgvxCourseTimetable.Rows[i].Cells["colTWeekDay"].Value.ToString();
                    // Start and end times are reduced to hours and minutes, so a stored time of
                    // 8:05 in the morning becomes 08:05.
                    this.CourseTimetableArr[4] = Convert.ToDateTime(dgvxCourseTimetable.Rows[i].Cells["colCourseStartTime"].Value).ToString("HH:mm");
                    this.CourseTimetableArr[5] = Convert.ToDateTime(dgvxCourseTimetable.Rows[i].Cells["colCourseEntTime"].Value).ToString("HH:mm");
                    this.CourseTimetableArr[6] = dgvxCourseTimetable.Rows[i].Cells["colLocation"].Value.ToString();
                    // The expanded week list that CellValueChanged computed from the weeks text,
                    // not the text the user typed.
                    this.CourseTimetableArr[7] = dgvxCourseTimetable.Rows[i].Cells["colInnerTWeek"].Value.ToString();
                    this.CourseTimetableArr[8] = dgvxCourseTimetable.Rows[i].Cells["colTOrder"].Value.ToString();
                    break;
                }
            }
            // The loop leaves i equal to the row count when no row was checked, so this test tells
            // whether the array was filled.
            if (i < dgvxCourseTimetable.Rows.Count)
            {
                // 勾选把这一行关联到事件（EventId），随事件保存
                this.BindingContext[_dtCourseTimetable].EndCurrentEdit();
                // Commits any edit still open in the bound table first, so the EventId change made
                // by the check box is written with the rest.
                UpdateCourseTimetable();
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Closing without a selection leaves CourseTimetableArr null, which the caller can
                // test.
                this.Close();
            }
        }

        /// <summary>
        /// Expands a weeks text into a plain comma list: "1-3,5" splits into "1-3" and "5", the
        /// range adds 1,2,3 and the single adds 5, giving "1,2,3,5". Null or empty input returns
        /// null.
        /// </summary>
        private string GetInnerTWeek(string tweek)
        {
            if (string.IsNullOrEmpty(tweek))
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            string[] marks = tweek.Split(',');
            foreach (string mark in marks)
            {
                // Pieces are trimmed and empty ones dropped, so "1, ,3" gives "1,3".
                string piece = mark.Trim();
                if (piece.Length == 0)
                {
                    continue;
                }

                //范围情况
                if (piece.IndexOf('-') > -1)
                {
                    string[] range = piece.Split('-');
                    // Only a piece with exactly one dash is expanded; "1-3-5" splits into three
                    // parts and is dropped.
                    if (range.Length == 2)
                    {
                        int from;
                        int to;
                        // A side that is not a number, as in "3-", drops the whole piece; a
                        // reversed range such as "5-3" adds nothing, because the loop runs only
                        // while from is at most to.
                        if (Int32.TryParse(range[0], out from) && Int32.TryParse(range[1], out to))
                        {
                            for (int i = from; i <= to; i++)
                            {
                                sb.Append(i);
                                sb.Append(",");
                            }
                        }
                    }
                }
                //单个情况
                else
                {
                    // A single week is appended as typed, without being parsed as a number.
                    sb.Append(piece);
                    sb.Append(",");
                }
            }

            string weeks = sb.ToString();
            if (weeks.Length > 0)
            {
                // Removes the trailing comma that every appended week leaves; sb and weeks have
                // the same length here.
                return weeks.Substring(0, sb.Length - 1);
            }
            // Returns an empty string, not null, when input was given but no piece produced a
            // week.
            return weeks;
        }

        /// <summary>
        /// Prepares the select column once the timetable is bound: with no event id it cannot be
        /// checked; otherwise the first row whose EventId equals the event id is checked and
        /// highlighted.
        /// </summary>
        private void SetDefaultCourseTimetable()
        {
            if (_eventId == null)
            {
                dgvxCourseTimetable.Columns["colSelect"].ReadOnly = true;
            }
            else
            {
                int i;
                for (i = 0; i < dgvxCourseTimetable.Rows.Count; i++)
                {
                    // Only the first matching row is checked, in keeping with the single-selection
                    // rule of CellValueChanged.
                    if ((dgvxCourseTimetable.Rows[i].Cells["colEventId"].Value != null)
                        && (_eventId == dgvxCourseTimetable.Rows[i].Cells["colEventId"].Value.ToString()))
                    {
                        dgvxCourseTimetable.Rows[i].Cells["colSelect"].Value = true;
                        dgvxCourseTimetable.Rows[i].Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads every course, ordered by code, into a new table and binds it; the adapter is kept
        /// for UpdateCourse.
        /// </summary>
        private void BindCourse(SQLiteConnection connection)
        {
            _adapterCourse = new SQLiteDataAdapter("Select * From Course Order By CourseCode Asc ", connection);
            _dtCourse = new DataTable();
            _adapterCourse.Fill(_dtCourse);
            dgvxCourse.DataSource = _dtCourse;
        }

        /// <summary>
        /// Loads every term with the latest first day first, which is the order SetWeek relies on.
        /// </summary>
        private void BindTerm(SQLiteConnection connection)
        {
            _adapterTerm = new SQLiteDataAdapter("Select * From Term Order By FirstDay Desc ", connection);
            _dtTerm = new DataTable();
            _adapterTerm.Fill(_dtTerm);
            dgvxTerm.DataSource = _dtTerm;
        }

        private void BindCourseTimetable(SQLiteConnection connection)
        {
            // Rows with IsFinished false sort ahead of finished ones, then by course code.
            _adapterCourseTimetable = new SQLiteDataAdapter("Select * From CourseTimetable Order By IsFinished Asc, CourseCode Asc ", connection);
            _dtCourseTimetable = new DataTable();
            _adapterCourseTimetable.Fill(_dtCourseTimetable);
            // New rows added in the grid get a ScheduleId generated by the table in steps of 1
            // instead of an empty key.
            _dtCourseTimetable.Columns["ScheduleId"].AutoIncrement = true;
            _dtCourseTimetable.Columns["ScheduleId"].AutoIncrementStep = 1;

            dgvxCourseTimetable.DataSource = _dtCourseTimetable;
            // Placing the combos inside the grid makes their coordinates relative to the grid,
            // matching the rectangles from GetCellDisplayRectangle in CellClick.
            dgvxCourseTimetable.Controls.Add(this.cbbxCourseCode);
            dgvxCourseTimetable.Controls.Add(this.cbbxTermName);
            dgvxCourseTimetable.Controls.Add(this.cbbxTWeekDay);

            this.SetDefaultCourseTimetable();
        }

        //特殊一点的ComboBoxEx的初始化，只是课程代码和课程名称做下拉框，但又只用课程名称做下拉框
        private void BindComboboxCourse2()
        {
            // A fresh course list is fetched on every cell click, so courses added in the course
            // grid show up in the combo at once.
            NS.NotifyDataAccess notifyDataAccess = new NS.NotifyDataAccess();
            this.cbbxCourseCode.DisplayMember = "CourseName";
            this.cbbxCourseCode.ValueMember = "CourseCode";
            this.cbbxCourseCode.DataSource = notifyDataAccess.GetAllCourse();
        }

        private void BindComboboxTerm()
        {
            // Display and value are both TermName, so the cell receives the name the user sees.
            NS.NotifyDataAccess notifyDataAccess = new NS.NotifyDataAccess();
            this.cbbxTermName.DisplayMember = "TermName";
            this.cbbxTermName.ValueMember = "TermName";
            this.cbbxTermName.DataSource = notifyDataAccess.GetAllTerm();
        }

        /// <summary>
        /// Weekday keys "1" to "7" go into the cell, while the combo shows the matching Chinese
        /// numerals.
        /// </summary>
        private void BindComboboxTWeekDay()
        {
            List<KeyValuePair<string, string>> weekDays = new List<KeyValuePair<string, string>>();
            weekDays.Add(new KeyValuePair<string, string>("1", "一"));
            weekDays.Add(new KeyValuePair<string, string>("2", "二"));
            weekDays.Add(new KeyValuePair<string, string>("3", "三"));
            weekDays.Add(new KeyValuePair<string, string>("4", "四"));
            weekDays.Add(new KeyValuePair<string, string>("5", "五"));
            weekDays.Add(new KeyValuePair<string, string>("6", "六"));
            weekDays.Add(new KeyValuePair<string, string>("7", "七"));
            this.cbbxTWeekDay.DisplayMember = "value";
            this.cbbxTWeekDay.ValueMember = "key";
            this.cbbxTWeekDay.DataSource = weekDays;
        }

        private void BindComboboxCourse()
        {
            DataGridViewComboBoxExColumn dgvcbbxCourses = (DataGridViewComboBoxExColumn)dgvxCourseTimetable.Columns["colCourseCode"];
            dgvxCourseTimetable.Columns.RemoveAt(1);
            dgvcbbxCourses = new DataGridViewComboBoxExColumn();

            dgvcbbxCourses.DataPropertyName = "CourseCode";
            dgvcbbxCourses.HeaderText = "课程名称";
            dgvcbbxCourses.DropDownStyle = ComboBoxStyle.DropDownList;

            NS.NotifyDataAccess notifyDataAccess = new NS.NotifyDataAccess();
            dgvcbbxCourses.DataSource = notifyDataAccess.GetAllCourse();
            dgvcbbxCourses.DisplayMember = "CourseName";
            dgvcbbxCourses.ValueMember = "CourseCode";
            dgvxCourseTimetable.Columns.Insert(1, dgvcbbxCourses);
        }

        private bool ValidValue(int currentRowIndex)
        {
            dgvxCourse.ClearSelection();
            object tempValue = dgvxCourse.Rows[currentRowIndex].Cells["CourseCode"].Value;
            if (tempValue == null)
            {
                dgvxCourse.Rows[currentRowIndex].ErrorText = "课程代码不能为空！";
                dgvxCourse.CurrentCell = dgvxCourse.Rows[currentRowIndex].Cells["CourseCode"];
                dgvxCourse.BeginEdit(true);
                return false;
            }

            string code = tempValue.ToString();
            if (code.Length == 0)
            {
                dgvxCourse.Rows[currentRowIndex].ErrorText = "课程代码不能为空！";
                dgvxCourse.CurrentCell = dgvxCourse.Rows[currentRowIndex].Cells["CourseCode"];
                dgvxCourse.EditMode = DataGridViewEditMode.EditProgrammatically;
                dgvxCourse.BeginEdit(false);
                return false;
            }
            if (code.Length > 10)
            {
                dgvxCourse.Rows[currentRowIndex].ErrorText = "课程代码不能超过10个字符！";
                dgvxCourse.CurrentCell = dgvxCourse.Rows[currentRowIndex].Cells["CourseCode"];
                dgvxCourse.BeginEdit(true);
                return false;
            }

            //到此已经验证了输入内容不能为空，长度限定，下面验证是否和已存信息重复
            bool result = false;
            for (int i = 0; i < _dtCourse.Rows.Count; i++)
            {
                if (i == currentRowIndex)
                    continue;
                if (_dtCourse.Rows[i]["CourseCode"].ToString() == code)
                {
                    result = true;
                    break;
                }
            }
            if (result)
            {
                dgvxCourse.Rows[currentRowIndex].ErrorText = "课程代码不能重复！";
                dgvxCourse.CurrentCell = dgvxCourse.Rows[currentRowIndex].Cells["CourseCode"];
                dgvxCourse.BeginEdit(true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes every added, changed and deleted course row to the database and clears the
        /// changed flag; the validated flag is left as it is.
        /// </summary>
        private void UpdateCourse()
        {
            if (_dtCourse != null)
            {
                // The builder attaches itself to the adapter and generates the write commands from
                // its SELECT; it must exist before Update is called.
                SQLiteCommandBuilder scb = new SQLiteCommandBuilder(_adapterCourse);
                _adapterCourse.Update(_dtCourse);
                _ifCourseChanged = false;
            }
        }

        private void UpdateTerm()
        {
            if (_dtTerm != null)
            {
                SQLiteCommandBuilder scb = new SQLiteCommandBuilder(_adapterTerm);
                _adapterTerm.Update(_dtTerm);
                _ifTermChanged = false;
            }
        }

        /// <summary>
        /// Same save path as UpdateCourse for the timetable; when a concurrency exception is
        /// caught, the changed flag stays set, so a later RowLeave tries to save again.
        /// </summary>
        private void UpdateCourseTimetable()
        {
            if (_dtCourseTimetable != null)
            {
                try
                {
                    SQLiteCommandBuilder scb = new SQLiteCommandBuilder(_adapterCourseTimetable);
                    _adapterCourseTimetable.Update(_dtCourseTimetable);
                    _ifCourseTimetableChanged = false;
                }
                catch (DBConcurrencyException)
                {
                    ; //防止第一个RowLeave出现错误
                }
            }
        }

        /// <summary>
        /// An edit waits for its row's own RowValidating, which comes after that row's RowLeave,
        /// so a validation of an earlier row cannot let it be saved.
        /// </summary>
        private void dgvxCourse_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _ifCourseChanged = true;
            _ifCourseValidated = false;
        }

        /// <summary>
        /// Any edit in the term grid marks it dirty and unvalidated until its next RowValidating
        /// passes.
        /// </summary>
        private void dgvxTerm_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _ifTermChanged = true;
            _ifTermValidated = false;
        }

        /// <summary>
        /// Marks the timetable dirty, then keeps the select column and EventId in step, or
        /// refreshes the expanded week list when the weeks text changes.
        /// </summary>
        private void dgvxCourseTimetable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _ifCourseTimetableChanged = true;
            _ifCourseTimetableValidated = false;
            // Display position 1 is colSelect, because the hidden colEventId still holds position
            // 0.
            if (dgvxCourseTimetable.Columns[e.ColumnIndex].DisplayIndex == 1)
            {
                //管理选择列表
                if ((dgvxCourseTimetable.Rows[e.RowIndex].Cells["colSelect"].Value != null)
                    && ((bool)dgvxCourseTimetable.Rows[e.RowIndex].Cells["colSelect"].Value))
                {
                    // Checking a row unchecks the first other checked row found, so at most one
                    // row holds the event id at a time.
                    int i;
                    for (i = 0; i < dgvxCourseTimetable.Rows.Count; i++)
                    {
                        if ((i != e.RowIndex)
                            && (dgvxCourseTimetable.Rows[i].Cells["colSelect"].Value != null)
                            && ((bool)dgvxCourseTimetable.Rows[i].Cells["colSelect"].Value))
                        {
                            dgvxCourseTimetable.Rows[i].Cells["colSelect"].Value = false;
                            dgvxCourseTimetable.Rows[e.RowIndex].Cells["colEventId"].Value = null;
                            break;
                        }
                    }
                    // The newly checked row takes the event id, which is saved with the table on
                    // the next save.
                    dgvxCourseTimetable.Rows[e.RowIndex].Cells["colEventId"].Value = this._eventId;
                }
                else
                {
                    // Unchecking removes the link to the event from that row.
                    dgvxCourseTimetable.Rows[e.RowIndex].Cells["colEventId"].Value = null;
                }
            }
            else if (dgvxCourseTimetable.Columns[e.ColumnIndex].DisplayIndex == 4)
            {
                //周数计算
                if (dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"].Value == null
                    || string.IsNullOrEmpty(dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"].Value.ToString()))
                {
                    return;
                }

                // Display position 4 is colTWeek; the hidden colInnerTWeek is recomputed from the
                // new text, and an empty text leaves it unchanged.
                string tweek = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"].Value.ToString();
                dgvxCourseTimetable.Rows[e.RowIndex].Cells["colInnerTWeek"].Value = GetInnerTWeek(tweek);
            }
        }

        /// <summary>
        /// Writes a grid's table to the database when the user leaves a row, but only if something
        /// changed and RowValidating of that grid passed after the last edit. The grid is
        /// identified by its designer Name.
        /// </summary>
        private void dgvx_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Any grid that is not named dgvxCourse or dgvxTerm is treated as the timetable grid.
            string dgvxName = ((DataGridViewX)sender).Name;
            if (dgvxName == "dgvxCourse")
            {
                if ((_ifCourseChanged) && (_ifCourseValidated))
                {
                    UpdateCourse();
                }
            }
            else if (dgvxName == "dgvxTerm")
            {
                if ((_ifTermChanged) && (_ifTermValidated))
                {
                    UpdateTerm();
                }
            }
            else
            {
                if ((_ifCourseTimetableChanged) && (_ifCourseTimetableValidated))
                {
                    UpdateCourseTimetable();
                }
            }
        }

        /// <summary>
        /// Closes the shared connection; none of the adapters can save after this.
        /// </summary>
        private void FrmSetCourseTimetable_FormClosing(object sender, FormClosingEventArgs e)
        {
            _connection.Close();
        }


        /// <summary>
        /// Handles the delete link of the course grid: after confirmation the row is removed and
        /// the table saved at once. The header row (index -1) and the new-row placeholder are
        /// ignored.
        /// </summary>
        private void dgvxCourse_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex != -1) && (!dgvxCourse.Rows[e.RowIndex].IsNewRow))
            {
                //实现删除一行
                if (dgvxCourse.Columns[e.ColumnIndex].DisplayIndex == 2)
                {
                    // Display position 2 is the Delete link column; the save runs only if the user
                    // answers OK.
                    FrmMessageBoxWithResult dlgMsgBox = new FrmMessageBoxWithResult("确认删除信息", "确实要删除该课程吗？");
                    DialogResult dlgRet = dlgMsgBox.ShowDialog();
                    if (dlgRet == DialogResult.OK)
                    {
                        // Removing a bound row marks its DataRow deleted, and the Update that
                        // follows issues the DELETE.
                        dgvxCourse.Rows.RemoveAt(e.RowIndex);
                        //更新修改到数据库 更新后会让一些变量初始化，否则需要定义所有的rowleave，否则会出现重复提示问题。
                        UpdateCourse();
                    }
                }
            }
        }

        /// <summary>
        /// Same delete flow for terms, on the term grid's link column at display position 2.
        /// </summary>
        private void dgvxTerm_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex != -1) && (!dgvxTerm.Rows[e.RowIndex].IsNewRow))
            {
                //实现删除一行
                if (dgvxTerm.Columns[e.ColumnIndex].DisplayIndex == 2)
                {
                    FrmMessageBoxWithResult dlgMsgBox = new FrmMessageBoxWithResult("确认删除信息", "确实要删除该学期吗？");
                    DialogResult dlgRet = dlgMsgBox.ShowDialog();
                    if (dlgRet == DialogResult.OK)
                    {
                        dgvxTerm.Rows.RemoveAt(e.RowIndex);
                        //更新修改到数据库 更新后会让一些变量初始化，否则需要定义所有的rowleave，否则会出现重复提示问题。
                        UpdateTerm();
                    }
                }
            }
        }

        /// <summary>
        /// Same delete flow for timetable rows; display position 12 is colDelete.
        /// </summary>
        private void dgvxCourseTimetable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex != -1) && (!dgvxCourseTimetable.Rows[e.RowIndex].IsNewRow))
            {
                //实现删除一行
                if (dgvxCourseTimetable.Columns[e.ColumnIndex].DisplayIndex == 12)
                {
                    FrmMessageBoxWithResult dlgMsgBox = new FrmMessageBoxWithResult("确认删除信息", "确实要删除该课程安排吗？");
                    DialogResult dlgRet = dlgMsgBox.ShowDialog();
                    if (dlgRet == DialogResult.OK)
                    {
                        dgvxCourseTimetable.Rows.RemoveAt(e.RowIndex);
                        // Any visible combo is hidden, because the row it was placed over has just
                        // been removed.
                        if (cbbxCourseCode.Visible)
                            cbbxCourseCode.Visible = false;
                        if (cbbxTermName.Visible)
                            cbbxTermName.Visible = false;
                        if (cbbxTWeekDay.Visible)
                            cbbxTWeekDay.Visible = false;

                        //更新修改到数据库 更新后会让一些变量初始化，否则需要定义所有的rowleave，否则会出现重复提示问题。
                        UpdateCourseTimetable();
                    }
                }
            }
        }

        //comboboxex 添加数据差。
        private void dgvxCourseTimetable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the matching combo over a clicked course, term or weekday cell, fills it,
            // sizes it to the cell and selects the cell's current value; clicks on other columns
            // do nothing here.
            if (dgvxCourseTimetable.CurrentCell == null)
                return;

            DataGridViewColumn dgvc = dgvxCourseTimetable.CurrentCell.OwningColumn;
            if ((dgvc.Name == "colCourseCode") || (dgvc.Name == "colTermName") || (dgvc.Name == "colTWeekDay"))
            {
                int iCol = dgvxCourseTimetable.CurrentCell.ColumnIndex;
                int iRow = dgvxCourseTimetable.CurrentCell.RowIndex;

                string iniValue = "";
                // The new-row placeholder has no value yet, so its combo starts with an empty
                // initial value.
                if (!dgvxCourseTimetable.Rows[iRow].IsNewRow)
                {
                    iniValue = dgvxCourseTimetable.Rows[iRow].Cells[iCol].Value.ToString();
                }

                ComboBoxEx cbbx = null;
                if (dgvc.Name.Equals("colCourseCode"))
                {
                    // Only one combo is visible at a time; the other two are hidden so that no
                    // older editor remains over another cell.
                    BindComboboxCourse2();
                    this.cbbxCourseCode.Visible = true;
                    this.cbbxTermName.Visible = false;
                    this.cbbxTWeekDay.Visible = false;
                    cbbx = this.cbbxCourseCode;
                }
                else if (dgvc.Name.Equals("colTermName"))
                {
                    BindComboboxTerm();
                    this.cbbxCourseCode.Visible = false;
                    this.cbbxTermName.Visible = true;
                    this.cbbxTWeekDay.Visible = false;
                    cbbx = this.cbbxTermName;
                }
                else if (dgvc.Name.Equals("colTWeekDay"))
                {
                    BindComboboxTWeekDay();
                    this.cbbxCourseCode.Visible = false;
                    this.cbbxTermName.Visible = false;
                    this.cbbxTWeekDay.Visible = true;
                    cbbx = this.cbbxTWeekDay;
                }

                // The rectangle is relative to the grid, the same parent the combos were added to
                // in BindCourseTimetable.
                Rectangle r = dgvxCourseTimetable.GetCellDisplayRectangle(iCol, iRow, false);
                cbbx.Left = r.Left;
                cbbx.Top = r.Top;
                cbbx.Width = r.Width;
                cbbx.Height = r.Height;
                // Item height is 8 pixels less than the cell, so with the 35-pixel row template
                // each item is 27 pixels high.
                cbbx.ItemHeight = r.Height - 8;
                // Showing the cell's value here happens while the grid has focus, so
                // cbbx_SelectedIndexChanged does not write it back into the cell.
                cbbx.SelectedValue = iniValue;
            }
        }

        /// <summary>
        /// Clears the row error after any cell edit ends, so a message set by RowValidating
        /// disappears once the user has changed the cell.
        /// </summary>
        private void dgvx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewX grid = (DataGridViewX)sender;
            grid.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        /// <summary>
        /// Checks a course row only when the grid has unsaved edits: code required, at most 20
        /// characters after trimming, unique in the table; name required, at most 50 characters. A
        /// failure cancels leaving the row, marks it, moves the caret to the field and clears the
        /// validated flag.
        /// </summary>
        void dgvxCourse_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (_ifCourseChanged)
            {
                //空验证
                object tempValue;

                tempValue = dgvxCourse.Rows[e.RowIndex].Cells["CourseCode"].Value;
                if (tempValue == null)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程代码不能为空！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseCode"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }
                // Lengths are measured after trimming, so "  AB " counts as 2 characters, while
                // the duplicate test compares this trimmed code with the stored values as they
                // are.
                string code = tempValue.ToString().Trim();

                if (code.Length == 0)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程代码不能为空！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseCode"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }
                if (code.Length > 20)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程代码不能超过20个字符！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseCode"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }

                //重复验证
                bool result = false;
                // The scan skips the row's own data, which a sorted grid shows at another index
                // than the table's.
                for (int i = 0; i < _dtCourse.Rows.Count; i++)
                {
                    if (_dtCourse.Rows[i] == ((DataRowView)dgvxCourse.Rows[e.RowIndex].DataBoundItem).Row)
                        continue;
                    if (_dtCourse.Rows[i]["CourseCode"].ToString() == code)
                    {
                        result = true;
                        break;
                    }
                }
                if (result)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程代码不能重复！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseCode"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }

                //空验证
                tempValue = dgvxCourse.Rows[e.RowIndex].Cells["CourseName"].Value;
                if (tempValue == null)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程名称不能为空！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseName"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }
                // A DBNull name prints as an empty string, so it fails the empty check below
                // instead of the null check above.
                int courseNameLength = tempValue.ToString().Trim().Length;

                if (courseNameLength == 0)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程名称不能为空！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseName"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }
                if (courseNameLength > 50)
                {
                    dgvxCourse.Rows[e.RowIndex].ErrorText = "课程名称不能超过50个字符！";
                    dgvxCourse.CurrentCell = dgvxCourse.Rows[e.RowIndex].Cells["CourseName"];
                    dgvxCourse.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseValidated = false;
                    return;
                }

                // All checks passed; the next RowLeave of this grid may now save.
                _ifCourseValidated = true;
            }
        }

        //学期验证
        void dgvxTerm_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Checks a term row the same way: name required, at most 15 characters after trimming,
            // unique in the table, and FirstDay filled in.
            if (_ifTermChanged)
            {
                //空验证
                object tempValue = dgvxTerm.Rows[e.RowIndex].Cells["TermName"].Value;
                if (tempValue == null)
                {
                    dgvxTerm.Rows[e.RowIndex].ErrorText = "学期代码不能为空！";
                    dgvxTerm.CurrentCell = dgvxTerm.Rows[e.RowIndex].Cells["TermName"];
                    dgvxTerm.BeginEdit(true);
                    e.Cancel = true;
                    _ifTermValidated = false;
                    return;
                }
                string code = tempValue.ToString().Trim();

                if (code.Length == 0)
                {
                    dgvxTerm.Rows[e.RowIndex].ErrorText = "学期代码不能为空！";
                    dgvxTerm.CurrentCell = dgvxTerm.Rows[e.RowIndex].Cells["TermName"];
                    dgvxTerm.BeginEdit(true);
                    e.Cancel = true;
                    _ifTermValidated = false;
                    return;
                }
                if (code.Length > 15)
                {
                    dgvxTerm.Rows[e.RowIndex].ErrorText = "学期代码不能超过15个字符！";
                    dgvxTerm.CurrentCell = dgvxTerm.Rows[e.RowIndex].Cells["TermName"];
                    dgvxTerm.BeginEdit(true);
                    e.Cancel = true;
                    _ifTermValidated = false;
                    return;
                }

                // The scan skips the row's own DataRow, as in the course check, so an unchanged
                // name is not seen as a duplicate of itself.
                bool result = false;
                for (int i = 0; i < _dtTerm.Rows.Count; i++)
                {
                    if (_dtTerm.Rows[i] == ((DataRowView)dgvxTerm.Rows[e.RowIndex].DataBoundItem).Row)
                        continue;
                    if (_dtTerm.Rows[i]["TermName"].ToString() == code)
                    {
                        result = true;
                        break;
                    }
                }
                if (result)
                {
                    dgvxTerm.Rows[e.RowIndex].ErrorText = "学期代码不能重复！";
                    dgvxTerm.CurrentCell = dgvxTerm.Rows[e.RowIndex].Cells["TermName"];
                    dgvxTerm.BeginEdit(true);
                    e.Cancel = true;
                    _ifTermValidated = false;
                    return;
                }

                // A DBNull FirstDay prints as an empty string, so a missing date gives length 0
                // and fails here.
                int firstDayLength = dgvxTerm.Rows[e.RowIndex].Cells["FirstDay"].Value.ToString().Trim().Length;
                if (firstDayLength == 0)
                {
                    dgvxTerm.Rows[e.RowIndex].ErrorText = "周一必须定义！";
                    dgvxTerm.CurrentCell = dgvxTerm.Rows[e.RowIndex].Cells["FirstDay"];
                    dgvxTerm.BeginEdit(true);
                    e.Cancel = true;
                    _ifTermValidated = false;
                    return;
                }

                // All checks passed; the next RowLeave of the term grid may save.
                _ifTermValidated = true;
            }
        }

        //课程安排验证
        void dgvxCourseTimetable_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Checks a timetable row in column order: course, term, weeks, weekday, lesson order,
            // start time, end time and location must all be filled in, with length limits on weeks
            // (100) and lesson order (10) and a format check on weeks.
            if (_ifCourseTimetableChanged)
            {
                object tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseCode"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "课程代码不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseCode"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }
                // Trimmed values are checked only for length; the cell itself keeps the text as
                // entered.
                string code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "课程代码不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseCode"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTermName"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "学期代码不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTermName"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "学期代码不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTermName"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                ///周数starts
                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "周数不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "周数不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }
                // The 100-character limit is checked before the full-width characters are
                // replaced, on the trimmed text.
                if (code.Length > 100)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "周数不能超过100个字符！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }
                //中文符号兼容。
                if (code.IndexOf('，') > -1)
                {
                    // Full-width commas and dashes become ASCII and are written back to the cell;
                    // that write raises CellValueChanged on colTWeek, which recomputes the
                    // expanded list with GetInnerTWeek, and that method splits only on ASCII
                    // characters.
                    code = code.Replace('，', ',');
                    dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"].Value = code;
                }
                if (code.IndexOf('－') > -1)
                {
                    code = code.Replace('－', '-');
                    dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"].Value = code;
                }

                // The text must start with one or more digits 1 to 9 followed only by digits,
                // commas and dashes: "1-8,10" passes, while "0,2", ",3" and "1 3" fail.
                Regex r = new Regex(@"^[1-9]+[\d,-]*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                if (!r.IsMatch(code))
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "周数错误！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeek"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }
                ///周数ends

                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeekDay"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "星期不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeekDay"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "星期不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTWeekDay"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }


                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTOrder"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "节数不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTOrder"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "节数不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTOrder"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }
                if (code.Length > 10)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "节数不能超过10个字符！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colTOrder"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }


                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseStartTime"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "上课时间不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseStartTime"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "上课时间不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseStartTime"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }


                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseEntTime"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "下课时间不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseEntTime"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "下课时间不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colCourseEntTime"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                tempValue = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colLocation"].Value;
                if (tempValue == null)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "上课地点不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colLocation"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                code = tempValue.ToString().Trim();
                if (code.Length == 0)
                {
                    dgvxCourseTimetable.Rows[e.RowIndex].ErrorText = "上课地点不能为空！";
                    dgvxCourseTimetable.CurrentCell = dgvxCourseTimetable.Rows[e.RowIndex].Cells["colLocation"];
                    dgvxCourseTimetable.BeginEdit(true);
                    e.Cancel = true;
                    _ifCourseTimetableValidated = false;
                    return;
                }

                // All checks passed; the next RowLeave of the timetable grid may save.
                _ifCourseTimetableValidated = true;
            }
        }

        /// <summary>
        /// The combos are owner-drawn, so each item is painted here with its display text in black;
        /// index -1, which is drawn when there is nothing to show, is skipped.
        /// </summary>
        void cbbx_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            e.DrawBackground();
            e.Graphics.DrawString(((ComboBoxEx)sender).GetItemText(((ComboBoxEx)sender).Items[e.Index]), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
        }

        /// <summary>
        /// Copies the value the user picked into the grid cell under the combo. Binding a new
        /// data source selects its first item, and CellClick then shows the cell's value, while
        /// the grid has the focus: those changes are skipped so the cell is not overwritten.
        /// </summary>
        void cbbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx cbbx = (ComboBoxEx)sender;

            if (cbbx.SelectedIndex < 0 || !cbbx.Focused)
                return;
            // The value goes into the cell the combo was placed over, which is still the grid's
            // current cell; the ValueMember value, not the shown text, is stored.
            if (dgvxCourseTimetable.CurrentCell != null)
            {
                dgvxCourseTimetable.CurrentCell.Value = cbbx.SelectedValue;
            }
        }

        /// <summary>
        /// Turns the stored IsFinished value into a status label on display only; the table keeps
        /// its original value.
        /// </summary>
        private void dgvxCourseTimetable_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == null)
                return;
            // Display position 11 is colIsFinished; DBNull and false both show the not-finished
            // label, and any true value shows the finished label.
            if (dgvxCourseTimetable.Columns[e.ColumnIndex].DisplayIndex == 11)
            {
                if ((e.Value == DBNull.Value) || (!System.Convert.ToBoolean(e.Value)))
                {
                    e.Value = "未结束";
                }
                else
                {
                    e.Value = "已结束";
                }
            }
        }

        /// <summary>
        /// Opens the week viewer as a modal dialog; nothing from it is read back.
        /// </summary>
        private void btnCheckTWeek_Click(object sender, EventArgs e)
        {
            FrmCheckTweek dlgFrmCheckTWeek = new FrmCheckTweek();
            dlgFrmCheckTWeek.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The handlers depend on the column order set here: in the timetable grid
        /// colEventId, colSelect, colCourseCode, colTermName, colTWeek, colInnerTWeek, colTWeekDay,
        /// colTOrder, the two times, colLocation, colIsFinished, colDelete and colScheduleId hold
        /// display positions 0 to 13, and in the course and term grids the delete link sits at
        /// position 2. Reordering columns changes which handler branch runs. The three combos start
        /// hidden and owner-drawn, with DrawItem and SelectedIndexChanged wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.panelCourse = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvxCourse = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CourseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CourseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panelTerm = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvxTerm = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TermName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstDay = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panelCourseTimetable = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbbxTWeekDay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbbxTermName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbbxCourseCode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvxCourseTimetable = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colEventId = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCourseCode = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colTermName = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colTWeek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInnerTWeek = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colTWeekDay = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colTOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCourseStartTime = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.colCourseEntTime = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsFinished = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colScheduleId = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.lblCheckCurrentTweek = new System.Windows.Forms.Label();
            this.lblCheckCurrentTweekDisp = new System.Windows.Forms.Label();
            this.btnCheckTWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.lblSplition = new System.Windows.Forms.Label();
            this.scLayout = new System.Windows.Forms.SplitContainer();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scTop = new System.Windows.Forms.SplitContainer();
            this.panelCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxCourse)).BeginInit();
            this.panelTerm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxTerm)).BeginInit();
            this.panelCourseTimetable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxCourseTimetable)).BeginInit();
            this.scLayout.Panel1.SuspendLayout();
            this.scLayout.Panel2.SuspendLayout();
            this.scLayout.SuspendLayout();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.scTop.Panel1.SuspendLayout();
            this.scTop.Panel2.SuspendLayout();
            this.scTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(1147, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelCourse
            // 
            this.panelCourse.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCourse.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCourse.Controls.Add(this.dgvxCourse);
            this.panelCourse.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCourse.DrawTitleBox = false;
            this.panelCourse.Location = new System.Drawing.Point(0, 0);
            this.panelCourse.Name = "panelCourse";
            this.panelCourse.Padding = new System.Windows.Forms.Padding(2);
            this.panelCourse.Size = new System.Drawing.Size(686, 286);
            this.panelCourse.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCourse.Style.BackColorGradientAngle = 90;
            this.panelCourse.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCourse.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourse.Style.BorderBottomWidth = 1;
            this.panelCourse.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCourse.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourse.Style.BorderLeftWidth = 1;
            this.panelCourse.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourse.Style.BorderRightWidth = 1;
            this.panelCourse.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourse.Style.BorderTopWidth = 1;
            this.panelCourse.Style.CornerDiameter = 4;
            this.panelCourse.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCourse.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCourse.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCourse.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCourse.TabIndex = 0;
            this.panelCourse.Text = "课程表";
            // 
            // dgvxCourse
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxCourse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvxCourse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvxCourse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CourseCode,
            this.CourseName,
            this.Delete});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvxCourse.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvxCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxCourse.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvxCourse.EnableHeadersVisualStyles = false;
            this.dgvxCourse.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvxCourse.Location = new System.Drawing.Point(2, 2);
            this.dgvxCourse.Name = "dgvxCourse";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxCourse.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvxCourse.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvxCourse.RowTemplate.Height = 35;
            this.dgvxCourse.Size = new System.Drawing.Size(680, 262);
            this.dgvxCourse.TabIndex = 6;
            this.dgvxCourse.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvxCourse_CellContentClick);
            this.dgvxCourse.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvx_CellEndEdit);
            // 
            // CourseCode
            // 
            this.CourseCode.DataPropertyName = "CourseCode";
            this.CourseCode.HeaderText = "课程代码";
            this.CourseCode.Name = "CourseCode";
            this.CourseCode.Width = 120;
            // 
            // CourseName
            // 
            this.CourseName.DataPropertyName = "CourseName";
            this.CourseName.HeaderText = "课程名称";
            this.CourseName.Name = "CourseName";
            this.CourseName.Width = 260;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "删除";
            this.Delete.Name = "Delete";
            this.Delete.Text = "删除";
            this.Delete.ToolTipText = "删除数据";
            this.Delete.UseColumnTextForLinkValue = true;
            this.Delete.Width = 80;
            // 
            // panelTerm
            // 
            this.panelTerm.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTerm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTerm.Controls.Add(this.dgvxTerm);
            this.panelTerm.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTerm.DrawTitleBox = false;
            this.panelTerm.Location = new System.Drawing.Point(0, 0);
            this.panelTerm.Name = "panelTerm";
            this.panelTerm.Padding = new System.Windows.Forms.Padding(2);
            this.panelTerm.Size = new System.Drawing.Size(640, 286);
            this.panelTerm.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTerm.Style.BackColorGradientAngle = 90;
            this.panelTerm.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTerm.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelTerm.Style.BorderBottomWidth = 1;
            this.panelTerm.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTerm.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelTerm.Style.BorderLeftWidth = 1;
            this.panelTerm.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelTerm.Style.BorderRightWidth = 1;
            this.panelTerm.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelTerm.Style.BorderTopWidth = 1;
            this.panelTerm.Style.CornerDiameter = 4;
            this.panelTerm.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelTerm.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTerm.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelTerm.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelTerm.TabIndex = 2;
            this.panelTerm.Text = "学期表";
            // 
            // dgvxTerm
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxTerm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvxTerm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvxTerm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TermName,
            this.FirstDay,
            this.dataGridViewLinkColumn1});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvxTerm.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvxTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxTerm.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvxTerm.EnableHeadersVisualStyles = false;
            this.dgvxTerm.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvxTerm.Location = new System.Drawing.Point(2, 2);
            this.dgvxTerm.Name = "dgvxTerm";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxTerm.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvxTerm.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvxTerm.RowTemplate.Height = 35;
            this.dgvxTerm.Size = new System.Drawing.Size(634, 262);
            this.dgvxTerm.TabIndex = 7;
            this.dgvxTerm.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvxTerm_CellContentClick);
            this.dgvxTerm.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvx_CellEndEdit);
            // 
            // TermName
            // 
            this.TermName.DataPropertyName = "TermName";
            this.TermName.HeaderText = "学期代码";
            this.TermName.Name = "TermName";
            this.TermName.Width = 120;
            // 
            // FirstDay
            // 
            this.FirstDay.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.FirstDay.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.FirstDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FirstDay.BackgroundStyle.TextColor = System.Drawing.SystemColors.WindowText;
            this.FirstDay.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.FirstDay.DataPropertyName = "FirstDay";
            this.FirstDay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.FirstDay.HeaderText = "第一周的周一";
            this.FirstDay.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.FirstDay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.FirstDay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FirstDay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.FirstDay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FirstDay.MonthCalendar.DisplayMonth = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.FirstDay.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.FirstDay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.FirstDay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.FirstDay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FirstDay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.FirstDay.Name = "FirstDay";
            this.FirstDay.ToolTipText = "第一周的周一，作为周数定位日，很重要。";
            this.FirstDay.Width = 260;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.HeaderText = "删除";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.Text = "删除";
            this.dataGridViewLinkColumn1.ToolTipText = "删除数据";
            this.dataGridViewLinkColumn1.UseColumnTextForLinkValue = true;
            this.dataGridViewLinkColumn1.Width = 80;
            // 
            // panelCourseTimetable
            // 
            this.panelCourseTimetable.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCourseTimetable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCourseTimetable.Controls.Add(this.cbbxTWeekDay);
            this.panelCourseTimetable.Controls.Add(this.cbbxTermName);
            this.panelCourseTimetable.Controls.Add(this.cbbxCourseCode);
            this.panelCourseTimetable.Controls.Add(this.dgvxCourseTimetable);
            this.panelCourseTimetable.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelCourseTimetable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCourseTimetable.DrawTitleBox = false;
            this.panelCourseTimetable.Location = new System.Drawing.Point(0, 0);
            this.panelCourseTimetable.Name = "panelCourseTimetable";
            this.panelCourseTimetable.Padding = new System.Windows.Forms.Padding(2);
            this.panelCourseTimetable.Size = new System.Drawing.Size(1330, 302);
            this.panelCourseTimetable.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCourseTimetable.Style.BackColorGradientAngle = 90;
            this.panelCourseTimetable.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCourseTimetable.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourseTimetable.Style.BorderBottomWidth = 1;
            this.panelCourseTimetable.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCourseTimetable.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourseTimetable.Style.BorderLeftWidth = 1;
            this.panelCourseTimetable.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourseTimetable.Style.BorderRightWidth = 1;
            this.panelCourseTimetable.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelCourseTimetable.Style.BorderTopWidth = 1;
            this.panelCourseTimetable.Style.CornerDiameter = 4;
            this.panelCourseTimetable.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCourseTimetable.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCourseTimetable.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCourseTimetable.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelCourseTimetable.TabIndex = 3;
            this.panelCourseTimetable.Text = "课程安排表";
            // 
            // cbbxTWeekDay
            // 
            this.cbbxTWeekDay.AutoItemHeight = false;
            this.cbbxTWeekDay.DisplayMember = "Text";
            this.cbbxTWeekDay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbxTWeekDay.DropDownHeight = 140;
            this.cbbxTWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbxTWeekDay.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbxTWeekDay.FormattingEnabled = true;
            this.cbbxTWeekDay.IntegralHeight = false;
            this.cbbxTWeekDay.ItemHeight = 23;
            this.cbbxTWeekDay.Location = new System.Drawing.Point(688, 180);
            this.cbbxTWeekDay.Name = "cbbxTWeekDay";
            this.cbbxTWeekDay.Size = new System.Drawing.Size(121, 29);
            this.cbbxTWeekDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbxTWeekDay.TabIndex = 11;
            this.cbbxTWeekDay.Visible = false;
            this.cbbxTWeekDay.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbbx_DrawItem);
            this.cbbxTWeekDay.SelectedIndexChanged += new System.EventHandler(this.cbbx_SelectedIndexChanged);
            // 
            // cbbxTermName
            // 
            this.cbbxTermName.AutoItemHeight = false;
            this.cbbxTermName.DisplayMember = "Text";
            this.cbbxTermName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbxTermName.DropDownHeight = 116;
            this.cbbxTermName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbxTermName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbxTermName.FormattingEnabled = true;
            this.cbbxTermName.IntegralHeight = false;
            this.cbbxTermName.ItemHeight = 23;
            this.cbbxTermName.Location = new System.Drawing.Point(527, 180);
            this.cbbxTermName.Name = "cbbxTermName";
            this.cbbxTermName.Size = new System.Drawing.Size(121, 29);
            this.cbbxTermName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbxTermName.TabIndex = 10;
            this.cbbxTermName.Visible = false;
            this.cbbxTermName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbbx_DrawItem);
            this.cbbxTermName.SelectedIndexChanged += new System.EventHandler(this.cbbx_SelectedIndexChanged);
            // 
            // cbbxCourseCode
            // 
            this.cbbxCourseCode.AutoItemHeight = false;
            this.cbbxCourseCode.DisplayMember = "Text";
            this.cbbxCourseCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbxCourseCode.DropDownHeight = 116;
            this.cbbxCourseCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbxCourseCode.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbxCourseCode.FormattingEnabled = true;
            this.cbbxCourseCode.IntegralHeight = false;
            this.cbbxCourseCode.ItemHeight = 23;
            this.cbbxCourseCode.Location = new System.Drawing.Point(345, 180);
            this.cbbxCourseCode.Name = "cbbxCourseCode";
            this.cbbxCourseCode.Size = new System.Drawing.Size(121, 29);
            this.cbbxCourseCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbxCourseCode.TabIndex = 9;
            this.cbbxCourseCode.Visible = false;
            this.cbbxCourseCode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbbx_DrawItem);
            this.cbbxCourseCode.SelectedIndexChanged += new System.EventHandler(this.cbbx_SelectedIndexChanged);
            // 
            // dgvxCourseTimetable
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxCourseTimetable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvxCourseTimetable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvxCourseTimetable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEventId,
            this.colSelect,
            this.colCourseCode,
            this.colTermName,
            this.colTWeek,
            this.colInnerTWeek,
            this.colTWeekDay,
            this.colTOrder,
            this.colCourseStartTime,
            this.colCourseEntTime,
            this.colLocation,
            this.colIsFinished,
            this.colDelete,
            this.colScheduleId});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvxCourseTimetable.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvxCourseTimetable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxCourseTimetable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvxCourseTimetable.EnableHeadersVisualStyles = false;
            this.dgvxCourseTimetable.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvxCourseTimetable.Location = new System.Drawing.Point(2, 2);
            this.dgvxCourseTimetable.Name = "dgvxCourseTimetable";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxCourseTimetable.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvxCourseTimetable.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvxCourseTimetable.RowTemplate.Height = 35;
            this.dgvxCourseTimetable.Size = new System.Drawing.Size(1324, 278);
            this.dgvxCourseTimetable.TabIndex = 8;
            this.dgvxCourseTimetable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvxCourseTimetable_CellClick);
            this.dgvxCourseTimetable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvxCourseTimetable_CellContentClick);
            this.dgvxCourseTimetable.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvx_CellEndEdit);
            this.dgvxCourseTimetable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvxCourseTimetable_CellFormatting);
            // 
            // colEventId
            // 
            this.colEventId.DataPropertyName = "EventId";
            this.colEventId.HeaderText = "EventId";
            this.colEventId.Name = "colEventId";
            this.colEventId.Visible = false;
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "选择";
            this.colSelect.Name = "colSelect";
            this.colSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSelect.Width = 50;
            // 
            // colCourseCode
            // 
            this.colCourseCode.DataPropertyName = "CourseCode";
            this.colCourseCode.HeaderText = "课程代码";
            this.colCourseCode.Name = "colCourseCode";
            this.colCourseCode.Width = 200;
            // 
            // colTermName
            // 
            this.colTermName.DataPropertyName = "TermName";
            this.colTermName.HeaderText = "学期代码";
            this.colTermName.Name = "colTermName";
            this.colTermName.Width = 140;
            // 
            // colTWeek
            // 
            this.colTWeek.DataPropertyName = "TWeek";
            this.colTWeek.HeaderText = "周数";
            this.colTWeek.Name = "colTWeek";
            this.colTWeek.ToolTipText = "请从小到大设置周数，否则将出现数据错误！";
            this.colTWeek.Width = 200;
            // 
            // colInnerTWeek
            // 
            this.colInnerTWeek.DataPropertyName = "InnerTWeek";
            this.colInnerTWeek.HeaderText = "InnerTWeek";
            this.colInnerTWeek.Name = "colInnerTWeek";
            this.colInnerTWeek.Visible = false;
            // 
            // colTWeekDay
            // 
            this.colTWeekDay.DataPropertyName = "TWeekDay";
            this.colTWeekDay.HeaderText = "星期";
            this.colTWeekDay.Name = "colTWeekDay";
            this.colTWeekDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTWeekDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTWeekDay.Width = 60;
            // 
            // colTOrder
            // 
            this.colTOrder.DataPropertyName = "TOrder";
            this.colTOrder.HeaderText = "节数";
            this.colTOrder.Name = "colTOrder";
            this.colTOrder.Width = 80;
            // 
            // colCourseStartTime
            // 
            this.colCourseStartTime.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.colCourseStartTime.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.colCourseStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseStartTime.BackgroundStyle.TextColor = System.Drawing.SystemColors.WindowText;
            this.colCourseStartTime.DataPropertyName = "CourseStartTime";
            this.colCourseStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.colCourseStartTime.HeaderText = "上课时间";
            this.colCourseStartTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.colCourseStartTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.colCourseStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.colCourseStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.colCourseStartTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.colCourseStartTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.colCourseStartTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.colCourseStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseStartTime.MonthCalendar.Visible = false;
            this.colCourseStartTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.colCourseStartTime.Name = "colCourseStartTime";
            this.colCourseStartTime.Width = 90;
            // 
            // colCourseEntTime
            // 
            this.colCourseEntTime.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.colCourseEntTime.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.colCourseEntTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseEntTime.BackgroundStyle.TextColor = System.Drawing.SystemColors.WindowText;
            this.colCourseEntTime.DataPropertyName = "CourseEntTime";
            this.colCourseEntTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.colCourseEntTime.HeaderText = "下课时间";
            this.colCourseEntTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.colCourseEntTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.colCourseEntTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseEntTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.colCourseEntTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseEntTime.MonthCalendar.DisplayMonth = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.colCourseEntTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.colCourseEntTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.colCourseEntTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.colCourseEntTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCourseEntTime.MonthCalendar.Visible = false;
            this.colCourseEntTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.colCourseEntTime.Name = "colCourseEntTime";
            this.colCourseEntTime.Width = 90;
            // 
            // colLocation
            // 
            this.colLocation.DataPropertyName = "Location";
            this.colLocation.HeaderText = "上课地点";
            this.colLocation.Name = "colLocation";
            this.colLocation.Width = 200;
            // 
            // colIsFinished
            // 
            this.colIsFinished.DataPropertyName = "IsFinished";
            this.colIsFinished.HeaderText = "状态";
            this.colIsFinished.Name = "colIsFinished";
            this.colIsFinished.ReadOnly = true;
            this.colIsFinished.Width = 70;
            // 
            // colDelete
            // 
            this.colDelete.HeaderText = "删除";
            this.colDelete.Name = "colDelete";
            this.colDelete.Text = "删除";
            this.colDelete.ToolTipText = "删除数据";
            this.colDelete.UseColumnTextForLinkValue = true;
            this.colDelete.Width = 60;
            // 
            // colScheduleId
            // 
            this.colScheduleId.DataPropertyName = "ScheduleId";
            this.colScheduleId.HeaderText = "ScheduleId";
            this.colScheduleId.Name = "colScheduleId";
            this.colScheduleId.Visible = false;
            // 
            // lblCheckCurrentTweek
            // 
            this.lblCheckCurrentTweek.AutoSize = true;
            this.lblCheckCurrentTweek.Location = new System.Drawing.Point(695, 11);
            this.lblCheckCurrentTweek.Name = "lblCheckCurrentTweek";
            this.lblCheckCurrentTweek.Size = new System.Drawing.Size(23, 12);
            this.lblCheckCurrentTweek.TabIndex = 41;
            this.lblCheckCurrentTweek.Text = " 1 ";
            // 
            // lblCheckCurrentTweekDisp
            // 
            this.lblCheckCurrentTweekDisp.AutoSize = true;
            this.lblCheckCurrentTweekDisp.Location = new System.Drawing.Point(630, 11);
            this.lblCheckCurrentTweekDisp.Name = "lblCheckCurrentTweekDisp";
            this.lblCheckCurrentTweekDisp.Size = new System.Drawing.Size(65, 12);
            this.lblCheckCurrentTweekDisp.TabIndex = 40;
            this.lblCheckCurrentTweekDisp.Text = "当前周数：";
            // 
            // btnCheckTWeek
            // 
            this.btnCheckTWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheckTWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCheckTWeek.Location = new System.Drawing.Point(732, 6);
            this.btnCheckTWeek.Name = "btnCheckTWeek";
            this.btnCheckTWeek.Size = new System.Drawing.Size(100, 23);
            this.btnCheckTWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheckTWeek.TabIndex = 39;
            this.btnCheckTWeek.Text = "查看周数(&W)";
            this.btnCheckTWeek.Click += new System.EventHandler(this.btnCheckTWeek_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(1029, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 38;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblSplition
            // 
            this.lblSplition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplition.Location = new System.Drawing.Point(14, 1);
            this.lblSplition.Name = "lblSplition";
            this.lblSplition.Size = new System.Drawing.Size(1301, 2);
            this.lblSplition.TabIndex = 37;
            // 
            // scLayout
            // 
            this.scLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLayout.IsSplitterFixed = true;
            this.scLayout.Location = new System.Drawing.Point(0, 0);
            this.scLayout.Name = "scLayout";
            this.scLayout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scLayout.Panel1.Controls.Add(this.scMain);
            this.scLayout.Panel2.Controls.Add(this.lblSplition);
            this.scLayout.Panel2.Controls.Add(this.lblCheckCurrentTweek);
            this.scLayout.Panel2.Controls.Add(this.btnCheckTWeek);
            this.scLayout.Panel2.Controls.Add(this.lblCheckCurrentTweekDisp);
            this.scLayout.Panel2.Controls.Add(this.btnClose);
            this.scLayout.Panel2.Controls.Add(this.btnOK);
            this.scLayout.Size = new System.Drawing.Size(1330, 631);
            this.scLayout.SplitterDistance = 592;
            this.scLayout.TabIndex = 42;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.scTop);
            this.scMain.Panel2.Controls.Add(this.panelCourseTimetable);
            this.scMain.Size = new System.Drawing.Size(1330, 592);
            this.scMain.SplitterDistance = 286;
            this.scMain.TabIndex = 0;
            // 
            // scTop
            // 
            this.scTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTop.IsSplitterFixed = true;
            this.scTop.Location = new System.Drawing.Point(0, 0);
            this.scTop.Name = "scTop";
            this.scTop.Panel1.Controls.Add(this.panelCourse);
            this.scTop.Panel2.Controls.Add(this.panelTerm);
            this.scTop.Size = new System.Drawing.Size(1330, 286);
            this.scTop.SplitterDistance = 686;
            this.scTop.TabIndex = 0;
            // 
            // FrmSetCourseTimetable
            // 
            this.ClientSize = new System.Drawing.Size(1330, 631);
            this.Controls.Add(this.scLayout);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmSetCourseTimetable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "课程安排管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetCourseTimetable_FormClosing);
            this.Load += new System.EventHandler(this.FrmSetCourseTimetable_Load);
            this.panelCourse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvxCourse)).EndInit();
            this.panelTerm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvxTerm)).EndInit();
            this.panelCourseTimetable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvxCourseTimetable)).EndInit();
            this.scLayout.Panel1.ResumeLayout(false);
            this.scLayout.Panel2.ResumeLayout(false);
            this.scLayout.Panel2.PerformLayout();
            this.scLayout.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.scTop.Panel1.ResumeLayout(false);
            this.scTop.Panel2.ResumeLayout(false);
            this.scTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
