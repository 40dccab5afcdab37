namespace EvnoRel.NotifyControls
{
    partial class FrmModifyEvent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEventTitle = new System.Windows.Forms.Label();
            this.tbEventTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbEventContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEventContent = new System.Windows.Forms.Label();
            this.lblImportance = new System.Windows.Forms.Label();
            this.panelImportance = new DevComponents.DotNetBar.PanelEx();
            this.rbImportance4 = new System.Windows.Forms.RadioButton();
            this.rbImportance3 = new System.Windows.Forms.RadioButton();
            this.rbImportance2 = new System.Windows.Forms.RadioButton();
            this.rbImportance1 = new System.Windows.Forms.RadioButton();
            this.lblLoopTimes = new System.Windows.Forms.Label();
            this.numericLoopTimes = new System.Windows.Forms.NumericUpDown();
            this.cbInfinite = new System.Windows.Forms.CheckBox();
            this.lblLoopInterval = new System.Windows.Forms.Label();
            this.lblEventType = new System.Windows.Forms.Label();
            this.panelEventType = new DevComponents.DotNetBar.PanelEx();
            this.panelCourseTimetable = new DevComponents.DotNetBar.PanelEx();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblLocationDisp = new System.Windows.Forms.Label();
            this.lblCourseEntTime = new System.Windows.Forms.Label();
            this.lblCourseEntTimeDisp = new System.Windows.Forms.Label();
            this.lblCourseStartTime = new System.Windows.Forms.Label();
            this.lblCourseStartTimeDisp = new System.Windows.Forms.Label();
            this.lblTWeekDay = new System.Windows.Forms.Label();
            this.lblTWeekDayDisp = new System.Windows.Forms.Label();
            this.lblTWeek = new System.Windows.Forms.Label();
            this.lblTWeekDisp = new System.Windows.Forms.Label();
            this.lblTermName = new System.Windows.Forms.Label();
            this.lblTermNameDisp = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.lblCourseNameDisp = new System.Windows.Forms.Label();
            this.btnSetCourse = new DevComponents.DotNetBar.ButtonX();
            this.rbEventType2 = new System.Windows.Forms.RadioButton();
            this.rbEventType1 = new System.Windows.Forms.RadioButton();
            this.lblNotifyGap = new System.Windows.Forms.Label();
            this.lblIfRegularNotify = new System.Windows.Forms.Label();
            this.panelIfRegularNotify = new DevComponents.DotNetBar.PanelEx();
            this.rbIfRegularNotify2 = new System.Windows.Forms.RadioButton();
            this.rbIfRegularNotify1 = new System.Windows.Forms.RadioButton();
            this.lblEventTime = new System.Windows.Forms.Label();
            this.datetimeEventTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelLoopInterval = new DevComponents.DotNetBar.PanelEx();
            this.lblMinuteDisp = new System.Windows.Forms.Label();
            this.numericMinute = new System.Windows.Forms.NumericUpDown();
            this.lblHourDisp = new System.Windows.Forms.Label();
            this.numericHour = new System.Windows.Forms.NumericUpDown();
            this.numericDay = new System.Windows.Forms.NumericUpDown();
            this.lblDayDisp = new System.Windows.Forms.Label();
            this.lblMonthDisp = new System.Windows.Forms.Label();
            this.numericMonth = new System.Windows.Forms.NumericUpDown();
            this.lblYearDisp = new System.Windows.Forms.Label();
            this.numericYear = new System.Windows.Forms.NumericUpDown();
            this.lblOperation = new System.Windows.Forms.Label();
            this.panelOperation = new DevComponents.DotNetBar.PanelEx();
            this.btnPause = new DevComponents.DotNetBar.ButtonX();
            this.btnResume = new DevComponents.DotNetBar.ButtonX();
            this.lblStatusDisp = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblSplition = new System.Windows.Forms.Label();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblIsLunarCalendarDisp = new System.Windows.Forms.Label();
            this.panelIsLunarCalendar = new DevComponents.DotNetBar.PanelEx();
            this.rbIsLunarCalendar2 = new System.Windows.Forms.RadioButton();
            this.rbIsLunarCalendar1 = new System.Windows.Forms.RadioButton();
            this.panelNotifyGap = new DevComponents.DotNetBar.PanelEx();
            this.lbNotifyGap = new System.Windows.Forms.ListBox();
            this.menuNotifyGap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDelNotifyGap = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddNotifyGap = new DevComponents.DotNetBar.ButtonX();
            this.lblNotifyGapMinuteDisp = new System.Windows.Forms.Label();
            this.numericNotifyGapMinute = new System.Windows.Forms.NumericUpDown();
            this.lblNotifyGapHourDisp = new System.Windows.Forms.Label();
            this.numericNotifyGapHour = new System.Windows.Forms.NumericUpDown();
            this.lblNotifyGapDayDisp = new System.Windows.Forms.Label();
            this.numericNotifyGapDay = new System.Windows.Forms.NumericUpDown();
            this.lblNotifyGapMonthDisp = new System.Windows.Forms.Label();
            this.numericNotifyGapMonth = new System.Windows.Forms.NumericUpDown();
            this.panelMain = new DevComponents.DotNetBar.PanelEx();
            this.datetimeLastEventTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblLastEventTime = new System.Windows.Forms.Label();
            this.lblTOrder = new System.Windows.Forms.Label();
            this.panelImportance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLoopTimes)).BeginInit();
            this.panelEventType.SuspendLayout();
            this.panelCourseTimetable.SuspendLayout();
            this.panelIfRegularNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeEventTime)).BeginInit();
            this.panelLoopInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYear)).BeginInit();
            this.panelOperation.SuspendLayout();
            this.panelIsLunarCalendar.SuspendLayout();
            this.panelNotifyGap.SuspendLayout();
            this.menuNotifyGap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapMonth)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeLastEventTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEventTitle
            // 
            this.lblEventTitle.AutoSize = true;
            this.lblEventTitle.Location = new System.Drawing.Point(20, 15);
            this.lblEventTitle.Name = "lblEventTitle";
            this.lblEventTitle.Size = new System.Drawing.Size(53, 12);
            this.lblEventTitle.TabIndex = 0;
            this.lblEventTitle.Text = "事件标题";
            // 
            // tbEventTitle
            // 
            this.tbEventTitle.Border.Class = "TextBoxBorder";
            this.tbEventTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbEventTitle.Location = new System.Drawing.Point(81, 11);
            this.tbEventTitle.Name = "tbEventTitle";
            this.tbEventTitle.PreventEnterBeep = true;
            this.tbEventTitle.Size = new System.Drawing.Size(287, 21);
            this.tbEventTitle.TabIndex = 0;
            // 
            // tbEventContent
            // 
            this.tbEventContent.Border.Class = "TextBoxBorder";
            this.tbEventContent.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbEventContent.Location = new System.Drawing.Point(81, 47);
            this.tbEventContent.Name = "tbEventContent";
            this.tbEventContent.PreventEnterBeep = true;
            this.tbEventContent.Size = new System.Drawing.Size(287, 21);
            this.tbEventContent.TabIndex = 1;
            // 
            // lblEventContent
            // 
            this.lblEventContent.AutoSize = true;
            this.lblEventContent.Location = new System.Drawing.Point(20, 51);
            this.lblEventContent.Name = "lblEventContent";
            this.lblEventContent.Size = new System.Drawing.Size(53, 12);
            this.lblEventContent.TabIndex = 2;
            this.lblEventContent.Text = "事件内容";
            // 
            // lblImportance
            // 
            this.lblImportance.AutoSize = true;
            this.lblImportance.Location = new System.Drawing.Point(20, 108);
            this.lblImportance.Name = "lblImportance";
            this.lblImportance.Size = new System.Drawing.Size(53, 12);
            this.lblImportance.TabIndex = 4;
            this.lblImportance.Text = "重要程度";
            // 
            // panelImportance
            // 
            this.panelImportance.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelImportance.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelImportance.Controls.Add(this.rbImportance4);
            this.panelImportance.Controls.Add(this.rbImportance3);
            this.panelImportance.Controls.Add(this.rbImportance2);
            this.panelImportance.Controls.Add(this.rbImportance1);
            this.panelImportance.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelImportance.Location = new System.Drawing.Point(81, 80);
            this.panelImportance.Name = "panelImportance";
            this.panelImportance.Size = new System.Drawing.Size(287, 68);
            this.panelImportance.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelImportance.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelImportance.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelImportance.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelImportance.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelImportance.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelImportance.Style.GradientAngle = 90;
            this.panelImportance.TabIndex = 5;
            // 
            // rbImportance4
            // 
            this.rbImportance4.AutoSize = true;
            this.rbImportance4.Location = new System.Drawing.Point(135, 40);
            this.rbImportance4.Name = "rbImportance4";
            this.rbImportance4.Size = new System.Drawing.Size(95, 16);
            this.rbImportance4.TabIndex = 5;
            this.rbImportance4.Text = "不重要不紧急";
            this.rbImportance4.UseVisualStyleBackColor = true;
            // 
            // rbImportance3
            // 
            this.rbImportance3.AutoSize = true;
            this.rbImportance3.Location = new System.Drawing.Point(17, 40);
            this.rbImportance3.Name = "rbImportance3";
            this.rbImportance3.Size = new System.Drawing.Size(83, 16);
            this.rbImportance3.TabIndex = 4;
            this.rbImportance3.Text = "紧急不重要";
            this.rbImportance3.UseVisualStyleBackColor = true;
            // 
            // rbImportance2
            // 
            this.rbImportance2.AutoSize = true;
            this.rbImportance2.Location = new System.Drawing.Point(135, 10);
            this.rbImportance2.Name = "rbImportance2";
            this.rbImportance2.Size = new System.Drawing.Size(83, 16);
            this.rbImportance2.TabIndex = 3;
            this.rbImportance2.Text = "重要不紧急";
            this.rbImportance2.UseVisualStyleBackColor = true;
            // 
            // rbImportance1
            // 
            this.rbImportance1.AutoSize = true;
            this.rbImportance1.Checked = true;
            this.rbImportance1.Location = new System.Drawing.Point(17, 10);
            this.rbImportance1.Name = "rbImportance1";
            this.rbImportance1.Size = new System.Drawing.Size(71, 16);
            this.rbImportance1.TabIndex = 2;
            this.rbImportance1.TabStop = true;
            this.rbImportance1.Text = "重要紧急";
            this.rbImportance1.UseVisualStyleBackColor = true;
            // 
            // lblLoopTimes
            // 
            this.lblLoopTimes.AutoSize = true;
            this.lblLoopTimes.Location = new System.Drawing.Point(20, 273);
            this.lblLoopTimes.Name = "lblLoopTimes";
            this.lblLoopTimes.Size = new System.Drawing.Size(53, 12);
            this.lblLoopTimes.TabIndex = 6;
            this.lblLoopTimes.Text = "循环次数";
            // 
            // numericLoopTimes
            // 
            this.numericLoopTimes.Location = new System.Drawing.Point(81, 269);
            this.numericLoopTimes.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericLoopTimes.Name = "numericLoopTimes";
            this.numericLoopTimes.Size = new System.Drawing.Size(120, 21);
            this.numericLoopTimes.TabIndex = 12;
            // 
            // cbInfinite
            // 
            this.cbInfinite.AutoSize = true;
            this.cbInfinite.Location = new System.Drawing.Point(216, 271);
            this.cbInfinite.Name = "cbInfinite";
            this.cbInfinite.Size = new System.Drawing.Size(72, 16);
            this.cbInfinite.TabIndex = 13;
            this.cbInfinite.Text = "无限循环";
            this.cbInfinite.UseVisualStyleBackColor = true;
            this.cbInfinite.CheckedChanged += new System.EventHandler(this.cbInfinite_CheckedChanged);
            // 
            // lblLoopInterval
            // 
            this.lblLoopInterval.AutoSize = true;
            this.lblLoopInterval.Location = new System.Drawing.Point(20, 220);
            this.lblLoopInterval.Name = "lblLoopInterval";
            this.lblLoopInterval.Size = new System.Drawing.Size(53, 12);
            this.lblLoopInterval.TabIndex = 9;
            this.lblLoopInterval.Text = "循环周期";
            // 
            // lblEventType
            // 
            this.lblEventType.AutoSize = true;
            this.lblEventType.Location = new System.Drawing.Point(20, 392);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(53, 12);
            this.lblEventType.TabIndex = 20;
            this.lblEventType.Text = "事件类型";
            // 
            // panelEventType
            // 
            this.panelEventType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEventType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEventType.Controls.Add(this.panelCourseTimetable);
            this.panelEventType.Controls.Add(this.btnSetCourse);
            this.panelEventType.Controls.Add(this.rbEventType2);
            this.panelEventType.Controls.Add(this.rbEventType1);
            this.panelEventType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEventType.Location = new System.Drawing.Point(81, 356);
            this.panelEventType.Name = "panelEventType";
            this.panelEventType.Size = new System.Drawing.Size(695, 85);
            this.panelEventType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEventType.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEventType.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEventType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEventType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEventType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEventType.Style.GradientAngle = 90;
            this.panelEventType.TabIndex = 21;
            // 
            // panelCourseTimetable
            // 
            this.panelCourseTimetable.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCourseTimetable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCourseTimetable.Controls.Add(this.lblTOrder);
            this.panelCourseTimetable.Controls.Add(this.lblLocation);
            this.panelCourseTimetable.Controls.Add(this.lblLocationDisp);
            this.panelCourseTimetable.Controls.Add(this.lblCourseEntTime);
            this.panelCourseTimetable.Controls.Add(this.lblCourseEntTimeDisp);
            this.panelCourseTimetable.Controls.Add(this.lblCourseStartTime);
            this.panelCourseTimetable.Controls.Add(this.lblCourseStartTimeDisp);
            this.panelCourseTimetable.Controls.Add(this.lblTWeekDay);
            this.panelCourseTimetable.Controls.Add(this.lblTWeekDayDisp);
            this.panelCourseTimetable.Controls.Add(this.lblTWeek);
            this.panelCourseTimetable.Controls.Add(this.lblTWeekDisp);
            this.panelCourseTimetable.Controls.Add(this.lblTermName);
            this.panelCourseTimetable.Controls.Add(this.lblTermNameDisp);
            this.panelCourseTimetable.Controls.Add(this.lblCourseName);
            this.panelCourseTimetable.Controls.Add(this.lblCourseNameDisp);
            this.panelCourseTimetable.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelCourseTimetable.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelCourseTimetable.Location = new System.Drawing.Point(260, 7);
            this.panelCourseTimetable.Name = "panelCourseTimetable";
            this.panelCourseTimetable.Size = new System.Drawing.Size(426, 71);
            this.panelCourseTimetable.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCourseTimetable.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCourseTimetable.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCourseTimetable.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCourseTimetable.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCourseTimetable.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCourseTimetable.Style.GradientAngle = 90;
            this.panelCourseTimetable.TabIndex = 23;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLocation.Location = new System.Drawing.Point(313, 28);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(63, 14);
            this.lblLocation.TabIndex = 36;
            this.lblLocation.Text = "主教3046";
            // 
            // lblLocationDisp
            // 
            this.lblLocationDisp.AutoSize = true;
            this.lblLocationDisp.Location = new System.Drawing.Point(252, 28);
            this.lblLocationDisp.Name = "lblLocationDisp";
            this.lblLocationDisp.Size = new System.Drawing.Size(63, 14);
            this.lblLocationDisp.TabIndex = 35;
            this.lblLocationDisp.Text = "上课地点";
            // 
            // lblCourseEntTime
            // 
            this.lblCourseEntTime.AutoSize = true;
            this.lblCourseEntTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCourseEntTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCourseEntTime.Location = new System.Drawing.Point(286, 50);
            this.lblCourseEntTime.Name = "lblCourseEntTime";
            this.lblCourseEntTime.Size = new System.Drawing.Size(42, 14);
            this.lblCourseEntTime.TabIndex = 34;
            this.lblCourseEntTime.Text = "16:00";
            // 
            // lblCourseEntTimeDisp
            // 
            this.lblCourseEntTimeDisp.AutoSize = true;
            this.lblCourseEntTimeDisp.Location = new System.Drawing.Point(225, 50);
            this.lblCourseEntTimeDisp.Name = "lblCourseEntTimeDisp";
            this.lblCourseEntTimeDisp.Size = new System.Drawing.Size(63, 14);
            this.lblCourseEntTimeDisp.TabIndex = 33;
            this.lblCourseEntTimeDisp.Text = "下课时间";
            // 
            // lblCourseStartTime
            // 
            this.lblCourseStartTime.AutoSize = true;
            this.lblCourseStartTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCourseStartTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCourseStartTime.Location = new System.Drawing.Point(167, 50);
            this.lblCourseStartTime.Name = "lblCourseStartTime";
            this.lblCourseStartTime.Size = new System.Drawing.Size(42, 14);
            this.lblCourseStartTime.TabIndex = 32;
            this.lblCourseStartTime.Text = "14:30";
            // 
            // lblCourseStartTimeDisp
            // 
            this.lblCourseStartTimeDisp.AutoSize = true;
            this.lblCourseStartTimeDisp.Location = new System.Drawing.Point(102, 50);
            this.lblCourseStartTimeDisp.Name = "lblCourseStartTimeDisp";
            this.lblCourseStartTimeDisp.Size = new System.Drawing.Size(63, 14);
            this.lblCourseStartTimeDisp.TabIndex = 31;
            this.lblCourseStartTimeDisp.Text = "上课时间";
            // 
            // lblTWeekDay
            // 
            this.lblTWeekDay.AutoSize = true;
            this.lblTWeekDay.BackColor = System.Drawing.Color.Transparent;
            this.lblTWeekDay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTWeekDay.Location = new System.Drawing.Point(42, 48);
            this.lblTWeekDay.Name = "lblTWeekDay";
            this.lblTWeekDay.Padding = new System.Windows.Forms.Padding(2);
            this.lblTWeekDay.Size = new System.Drawing.Size(25, 18);
            this.lblTWeekDay.TabIndex = 30;
            this.lblTWeekDay.Text = "三";
            // 
            // lblTWeekDayDisp
            // 
            this.lblTWeekDayDisp.AutoSize = true;
            this.lblTWeekDayDisp.Location = new System.Drawing.Point(8, 50);
            this.lblTWeekDayDisp.Name = "lblTWeekDayDisp";
            this.lblTWeekDayDisp.Size = new System.Drawing.Size(35, 14);
            this.lblTWeekDayDisp.TabIndex = 29;
            this.lblTWeekDayDisp.Text = "星期";
            // 
            // lblTWeek
            // 
            this.lblTWeek.AutoSize = true;
            this.lblTWeek.BackColor = System.Drawing.Color.Transparent;
            this.lblTWeek.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lblTWeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTWeek.Location = new System.Drawing.Point(42, 29);
            this.lblTWeek.Name = "lblTWeek";
            this.lblTWeek.Size = new System.Drawing.Size(210, 14);
            this.lblTWeek.TabIndex = 28;
            this.lblTWeek.Text = "1,2,3,4,5,6,7,8,9,10,11,12,13";
            // 
            // lblTWeekDisp
            // 
            this.lblTWeekDisp.AutoSize = true;
            this.lblTWeekDisp.Location = new System.Drawing.Point(8, 28);
            this.lblTWeekDisp.Name = "lblTWeekDisp";
            this.lblTWeekDisp.Size = new System.Drawing.Size(35, 14);
            this.lblTWeekDisp.TabIndex = 27;
            this.lblTWeekDisp.Text = "周数";
            // 
            // lblTermName
            // 
            this.lblTermName.AutoSize = true;
            this.lblTermName.BackColor = System.Drawing.Color.Transparent;
            this.lblTermName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTermName.Location = new System.Drawing.Point(330, 8);
            this.lblTermName.Name = "lblTermName";
            this.lblTermName.Size = new System.Drawing.Size(84, 14);
            this.lblTermName.TabIndex = 26;
            this.lblTermName.Text = "2016-2017-2";
            // 
            // lblTermNameDisp
            // 
            this.lblTermNameDisp.AutoSize = true;
            this.lblTermNameDisp.Location = new System.Drawing.Point(296, 8);
            this.lblTermNameDisp.Name = "lblTermNameDisp";
            this.lblTermNameDisp.Size = new System.Drawing.Size(35, 14);
            this.lblTermNameDisp.TabIndex = 25;
            this.lblTermNameDisp.Text = "学期";
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = true;
            this.lblCourseName.BackColor = System.Drawing.Color.Transparent;
            this.lblCourseName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCourseName.Location = new System.Drawing.Point(55, 8);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(35, 14);
            this.lblCourseName.TabIndex = 24;
            this.lblCourseName.Text = "    ";
            // 
            // lblCourseNameDisp
            // 
            this.lblCourseNameDisp.AutoSize = true;
            this.lblCourseNameDisp.Location = new System.Drawing.Point(8, 8);
            this.lblCourseNameDisp.Name = "lblCourseNameDisp";
            this.lblCourseNameDisp.Size = new System.Drawing.Size(49, 14);
            this.lblCourseNameDisp.TabIndex = 23;
            this.lblCourseNameDisp.Text = "课程码";
            // 
            // btnSetCourse
            // 
            this.btnSetCourse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetCourse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetCourse.Location = new System.Drawing.Point(196, 31);
            this.btnSetCourse.Name = "btnSetCourse";
            this.btnSetCourse.Size = new System.Drawing.Size(54, 23);
            this.btnSetCourse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetCourse.TabIndex = 28;
            this.btnSetCourse.Text = "设置";
            this.btnSetCourse.Click += new System.EventHandler(this.btnSetCourse_Click);
            // 
            // rbEventType2
            // 
            this.rbEventType2.AutoSize = true;
            this.rbEventType2.Checked = true;
            this.rbEventType2.Location = new System.Drawing.Point(90, 34);
            this.rbEventType2.Name = "rbEventType2";
            this.rbEventType2.Size = new System.Drawing.Size(95, 16);
            this.rbEventType2.TabIndex = 27;
            this.rbEventType2.TabStop = true;
            this.rbEventType2.Text = "教学课程安排";
            this.rbEventType2.UseVisualStyleBackColor = true;
            this.rbEventType2.CheckedChanged += new System.EventHandler(this.rbEventType2_CheckedChanged);
            // 
            // rbEventType1
            // 
            this.rbEventType1.AutoSize = true;
            this.rbEventType1.Location = new System.Drawing.Point(17, 34);
            this.rbEventType1.Name = "rbEventType1";
            this.rbEventType1.Size = new System.Drawing.Size(71, 16);
            this.rbEventType1.TabIndex = 26;
            this.rbEventType1.Text = "普通事件";
            this.rbEventType1.UseVisualStyleBackColor = true;
            this.rbEventType1.CheckedChanged += new System.EventHandler(this.rbEventType1_CheckedChanged);
            // 
            // lblNotifyGap
            // 
            this.lblNotifyGap.AutoSize = true;
            this.lblNotifyGap.Location = new System.Drawing.Point(416, 15);
            this.lblNotifyGap.Name = "lblNotifyGap";
            this.lblNotifyGap.Size = new System.Drawing.Size(113, 12);
            this.lblNotifyGap.TabIndex = 22;
            this.lblNotifyGap.Text = "事件发生前多久通知";
            // 
            // lblIfRegularNotify
            // 
            this.lblIfRegularNotify.AutoSize = true;
            this.lblIfRegularNotify.Location = new System.Drawing.Point(416, 212);
            this.lblIfRegularNotify.Name = "lblIfRegularNotify";
            this.lblIfRegularNotify.Size = new System.Drawing.Size(113, 12);
            this.lblIfRegularNotify.TabIndex = 25;
            this.lblIfRegularNotify.Text = "用户无响应仍然通知";
            // 
            // panelIfRegularNotify
            // 
            this.panelIfRegularNotify.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelIfRegularNotify.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelIfRegularNotify.Controls.Add(this.rbIfRegularNotify2);
            this.panelIfRegularNotify.Controls.Add(this.rbIfRegularNotify1);
            this.panelIfRegularNotify.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelIfRegularNotify.Location = new System.Drawing.Point(535, 200);
            this.panelIfRegularNotify.Name = "panelIfRegularNotify";
            this.panelIfRegularNotify.Size = new System.Drawing.Size(241, 37);
            this.panelIfRegularNotify.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelIfRegularNotify.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelIfRegularNotify.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelIfRegularNotify.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelIfRegularNotify.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelIfRegularNotify.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelIfRegularNotify.Style.GradientAngle = 90;
            this.panelIfRegularNotify.TabIndex = 26;
            // 
            // rbIfRegularNotify2
            // 
            this.rbIfRegularNotify2.AutoSize = true;
            this.rbIfRegularNotify2.Location = new System.Drawing.Point(87, 10);
            this.rbIfRegularNotify2.Name = "rbIfRegularNotify2";
            this.rbIfRegularNotify2.Size = new System.Drawing.Size(35, 16);
            this.rbIfRegularNotify2.TabIndex = 23;
            this.rbIfRegularNotify2.Text = "否";
            this.rbIfRegularNotify2.UseVisualStyleBackColor = true;
            // 
            // rbIfRegularNotify1
            // 
            this.rbIfRegularNotify1.AutoSize = true;
            this.rbIfRegularNotify1.Checked = true;
            this.rbIfRegularNotify1.Location = new System.Drawing.Point(33, 10);
            this.rbIfRegularNotify1.Name = "rbIfRegularNotify1";
            this.rbIfRegularNotify1.Size = new System.Drawing.Size(35, 16);
            this.rbIfRegularNotify1.TabIndex = 22;
            this.rbIfRegularNotify1.TabStop = true;
            this.rbIfRegularNotify1.Text = "是";
            this.rbIfRegularNotify1.UseVisualStyleBackColor = true;
            // 
            // lblEventTime
            // 
            this.lblEventTime.AutoSize = true;
            this.lblEventTime.Location = new System.Drawing.Point(20, 167);
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.Size = new System.Drawing.Size(101, 12);
            this.lblEventTime.TabIndex = 27;
            this.lblEventTime.Text = "事件最初发生时间";
            // 
            // datetimeEventTime
            // 
            this.datetimeEventTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetimeEventTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeEventTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datetimeEventTime.ButtonDropDown.Visible = true;
            this.datetimeEventTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datetimeEventTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.datetimeEventTime.IsPopupCalendarOpen = false;
            this.datetimeEventTime.Location = new System.Drawing.Point(127, 163);
            this.datetimeEventTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datetimeEventTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeEventTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datetimeEventTime.MonthCalendar.ClearButtonVisible = true;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datetimeEventTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeEventTime.MonthCalendar.DisplayMonth = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.datetimeEventTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.datetimeEventTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datetimeEventTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datetimeEventTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datetimeEventTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datetimeEventTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datetimeEventTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeEventTime.MonthCalendar.TodayButtonVisible = true;
            this.datetimeEventTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datetimeEventTime.Name = "datetimeEventTime";
            this.datetimeEventTime.Size = new System.Drawing.Size(241, 21);
            this.datetimeEventTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datetimeEventTime.TabIndex = 6;
            // 
            // panelLoopInterval
            // 
            this.panelLoopInterval.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLoopInterval.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLoopInterval.Controls.Add(this.lblMinuteDisp);
            this.panelLoopInterval.Controls.Add(this.numericMinute);
            this.panelLoopInterval.Controls.Add(this.lblHourDisp);
            this.panelLoopInterval.Controls.Add(this.numericHour);
            this.panelLoopInterval.Controls.Add(this.numericDay);
            this.panelLoopInterval.Controls.Add(this.lblDayDisp);
            this.panelLoopInterval.Controls.Add(this.lblMonthDisp);
            this.panelLoopInterval.Controls.Add(this.numericMonth);
            this.panelLoopInterval.Controls.Add(this.lblYearDisp);
            this.panelLoopInterval.Controls.Add(this.numericYear);
            this.panelLoopInterval.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelLoopInterval.Location = new System.Drawing.Point(81, 196);
            this.panelLoopInterval.Name = "panelLoopInterval";
            this.panelLoopInterval.Size = new System.Drawing.Size(287, 61);
            this.panelLoopInterval.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLoopInterval.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLoopInterval.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLoopInterval.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelLoopInterval.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLoopInterval.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLoopInterval.Style.GradientAngle = 90;
            this.panelLoopInterval.TabIndex = 31;
            // 
            // lblMinuteDisp
            // 
            this.lblMinuteDisp.AutoSize = true;
            this.lblMinuteDisp.Location = new System.Drawing.Point(259, 37);
            this.lblMinuteDisp.Name = "lblMinuteDisp";
            this.lblMinuteDisp.Size = new System.Drawing.Size(17, 12);
            this.lblMinuteDisp.TabIndex = 29;
            this.lblMinuteDisp.Text = "分";
            // 
            // numericMinute
            // 
            this.numericMinute.Location = new System.Drawing.Point(190, 33);
            this.numericMinute.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericMinute.Name = "numericMinute";
            this.numericMinute.Size = new System.Drawing.Size(60, 21);
            this.numericMinute.TabIndex = 11;
            // 
            // lblHourDisp
            // 
            this.lblHourDisp.AutoSize = true;
            this.lblHourDisp.Location = new System.Drawing.Point(164, 37);
            this.lblHourDisp.Name = "lblHourDisp";
            this.lblHourDisp.Size = new System.Drawing.Size(17, 12);
            this.lblHourDisp.TabIndex = 27;
            this.lblHourDisp.Text = "时";
            // 
            // numericHour
            // 
            this.numericHour.Location = new System.Drawing.Point(97, 33);
            this.numericHour.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericHour.Name = "numericHour";
            this.numericHour.Size = new System.Drawing.Size(60, 21);
            this.numericHour.TabIndex = 10;
            // 
            // numericDay
            // 
            this.numericDay.Location = new System.Drawing.Point(190, 5);
            this.numericDay.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericDay.Name = "numericDay";
            this.numericDay.Size = new System.Drawing.Size(60, 21);
            this.numericDay.TabIndex = 9;
            // 
            // lblDayDisp
            // 
            this.lblDayDisp.AutoSize = true;
            this.lblDayDisp.Location = new System.Drawing.Point(259, 9);
            this.lblDayDisp.Name = "lblDayDisp";
            this.lblDayDisp.Size = new System.Drawing.Size(17, 12);
            this.lblDayDisp.TabIndex = 25;
            this.lblDayDisp.Text = "日";
            // 
            // lblMonthDisp
            // 
            this.lblMonthDisp.AutoSize = true;
            this.lblMonthDisp.Location = new System.Drawing.Point(164, 9);
            this.lblMonthDisp.Name = "lblMonthDisp";
            this.lblMonthDisp.Size = new System.Drawing.Size(17, 12);
            this.lblMonthDisp.TabIndex = 23;
            this.lblMonthDisp.Text = "月";
            // 
            // numericMonth
            // 
            this.numericMonth.Location = new System.Drawing.Point(97, 5);
            this.numericMonth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericMonth.Name = "numericMonth";
            this.numericMonth.Size = new System.Drawing.Size(60, 21);
            this.numericMonth.TabIndex = 8;
            // 
            // lblYearDisp
            // 
            this.lblYearDisp.AutoSize = true;
            this.lblYearDisp.Location = new System.Drawing.Point(74, 9);
            this.lblYearDisp.Name = "lblYearDisp";
            this.lblYearDisp.Size = new System.Drawing.Size(17, 12);
            this.lblYearDisp.TabIndex = 21;
            this.lblYearDisp.Text = "年";
            // 
            // numericYear
            // 
            this.numericYear.Location = new System.Drawing.Point(8, 5);
            this.numericYear.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericYear.Name = "numericYear";
            this.numericYear.Size = new System.Drawing.Size(60, 21);
            this.numericYear.TabIndex = 7;
            // 
            // lblOperation
            // 
            this.lblOperation.AutoSize = true;
            this.lblOperation.Location = new System.Drawing.Point(416, 268);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(77, 12);
            this.lblOperation.TabIndex = 32;
            this.lblOperation.Text = "对通知的操作";
            // 
            // panelOperation
            // 
            this.panelOperation.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOperation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOperation.Controls.Add(this.btnPause);
            this.panelOperation.Controls.Add(this.btnResume);
            this.panelOperation.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelOperation.Location = new System.Drawing.Point(535, 256);
            this.panelOperation.Name = "panelOperation";
            this.panelOperation.Size = new System.Drawing.Size(241, 37);
            this.panelOperation.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOperation.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOperation.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOperation.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOperation.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOperation.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOperation.Style.GradientAngle = 90;
            this.panelOperation.TabIndex = 33;
            // 
            // btnPause
            // 
            this.btnPause.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPause.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPause.Location = new System.Drawing.Point(33, 7);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(45, 23);
            this.btnPause.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPause.TabIndex = 24;
            this.btnPause.Text = "暂停";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnResume
            // 
            this.btnResume.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResume.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnResume.Location = new System.Drawing.Point(87, 7);
            this.btnResume.Name = "btnResume";
            this.btnResume.Size = new System.Drawing.Size(45, 23);
            this.btnResume.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnResume.TabIndex = 25;
            this.btnResume.Text = "继续";
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // lblStatusDisp
            // 
            this.lblStatusDisp.AutoSize = true;
            this.lblStatusDisp.Location = new System.Drawing.Point(416, 316);
            this.lblStatusDisp.Name = "lblStatusDisp";
            this.lblStatusDisp.Size = new System.Drawing.Size(65, 12);
            this.lblStatusDisp.TabIndex = 34;
            this.lblStatusDisp.Text = "通知的状态";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(535, 316);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 12);
            this.lblStatus.TabIndex = 35;
            this.lblStatus.Text = "未开始";
            // 
            // lblSplition
            // 
            this.lblSplition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplition.Location = new System.Drawing.Point(12, 457);
            this.lblSplition.Name = "lblSplition";
            this.lblSplition.Size = new System.Drawing.Size(768, 2);
            this.lblSplition.TabIndex = 36;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(547, 466);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 50;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(659, 466);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblIsLunarCalendarDisp
            // 
            this.lblIsLunarCalendarDisp.AutoSize = true;
            this.lblIsLunarCalendarDisp.Location = new System.Drawing.Point(20, 314);
            this.lblIsLunarCalendarDisp.Name = "lblIsLunarCalendarDisp";
            this.lblIsLunarCalendarDisp.Size = new System.Drawing.Size(53, 12);
            this.lblIsLunarCalendarDisp.TabIndex = 37;
            this.lblIsLunarCalendarDisp.Text = "日历类型";
            // 
            // panelIsLunarCalendar
            // 
            this.panelIsLunarCalendar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelIsLunarCalendar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelIsLunarCalendar.Controls.Add(this.rbIsLunarCalendar2);
            this.panelIsLunarCalendar.Controls.Add(this.rbIsLunarCalendar1);
            this.panelIsLunarCalendar.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelIsLunarCalendar.Location = new System.Drawing.Point(81, 302);
            this.panelIsLunarCalendar.Name = "panelIsLunarCalendar";
            this.panelIsLunarCalendar.Size = new System.Drawing.Size(287, 37);
            this.panelIsLunarCalendar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelIsLunarCalendar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelIsLunarCalendar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelIsLunarCalendar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelIsLunarCalendar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelIsLunarCalendar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelIsLunarCalendar.Style.GradientAngle = 90;
            this.panelIsLunarCalendar.TabIndex = 38;
            // 
            // rbIsLunarCalendar2
            // 
            this.rbIsLunarCalendar2.AutoSize = true;
            this.rbIsLunarCalendar2.Location = new System.Drawing.Point(79, 10);
            this.rbIsLunarCalendar2.Name = "rbIsLunarCalendar2";
            this.rbIsLunarCalendar2.Size = new System.Drawing.Size(47, 16);
            this.rbIsLunarCalendar2.TabIndex = 15;
            this.rbIsLunarCalendar2.Text = "农历";
            this.rbIsLunarCalendar2.UseVisualStyleBackColor = true;
            // 
            // rbIsLunarCalendar1
            // 
            this.rbIsLunarCalendar1.AutoSize = true;
            this.rbIsLunarCalendar1.Checked = true;
            this.rbIsLunarCalendar1.Location = new System.Drawing.Point(17, 10);
            this.rbIsLunarCalendar1.Name = "rbIsLunarCalendar1";
            this.rbIsLunarCalendar1.Size = new System.Drawing.Size(47, 16);
            this.rbIsLunarCalendar1.TabIndex = 14;
            this.rbIsLunarCalendar1.TabStop = true;
            this.rbIsLunarCalendar1.Text = "公历";
            this.rbIsLunarCalendar1.UseVisualStyleBackColor = true;
            // 
            // panelNotifyGap
            // 
            this.panelNotifyGap.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNotifyGap.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNotifyGap.Controls.Add(this.lbNotifyGap);
            this.panelNotifyGap.Controls.Add(this.btnAddNotifyGap);
            this.panelNotifyGap.Controls.Add(this.lblNotifyGapMinuteDisp);
            this.panelNotifyGap.Controls.Add(this.numericNotifyGapMinute);
            this.panelNotifyGap.Controls.Add(this.lblNotifyGapHourDisp);
            this.panelNotifyGap.Controls.Add(this.numericNotifyGapHour);
            this.panelNotifyGap.Controls.Add(this.lblNotifyGapDayDisp);
            this.panelNotifyGap.Controls.Add(this.numericNotifyGapDay);
            this.panelNotifyGap.Controls.Add(this.lblNotifyGapMonthDisp);
            this.panelNotifyGap.Controls.Add(this.numericNotifyGapMonth);
            this.panelNotifyGap.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelNotifyGap.Location = new System.Drawing.Point(535, 15);
            this.panelNotifyGap.Name = "panelNotifyGap";
            this.panelNotifyGap.Size = new System.Drawing.Size(241, 133);
            this.panelNotifyGap.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNotifyGap.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNotifyGap.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelNotifyGap.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelNotifyGap.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNotifyGap.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNotifyGap.Style.GradientAngle = 90;
            this.panelNotifyGap.TabIndex = 41;
            // 
            // lbNotifyGap
            // 
            this.lbNotifyGap.ContextMenuStrip = this.menuNotifyGap;
            this.lbNotifyGap.FormattingEnabled = true;
            this.lbNotifyGap.HorizontalScrollbar = true;
            this.lbNotifyGap.ItemHeight = 12;
            this.lbNotifyGap.Location = new System.Drawing.Point(110, 6);
            this.lbNotifyGap.Name = "lbNotifyGap";
            this.lbNotifyGap.Size = new System.Drawing.Size(120, 112);
            this.lbNotifyGap.TabIndex = 21;
            // 
            // menuNotifyGap
            // 
            this.menuNotifyGap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDelNotifyGap});
            this.menuNotifyGap.Name = "menuNotifyGap";
            this.menuNotifyGap.Size = new System.Drawing.Size(101, 26);
            this.menuNotifyGap.Opening += new System.ComponentModel.CancelEventHandler(this.menuNotifyGap_Opening);
            // 
            // tsmiDelNotifyGap
            // 
            this.tsmiDelNotifyGap.Name = "tsmiDelNotifyGap";
            this.tsmiDelNotifyGap.Size = new System.Drawing.Size(100, 22);
            this.tsmiDelNotifyGap.Text = "删除";
            this.tsmiDelNotifyGap.Click += new System.EventHandler(this.tsmiDelNotifyGap_Click);
            // 
            // btnAddNotifyGap
            // 
            this.btnAddNotifyGap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddNotifyGap.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddNotifyGap.Location = new System.Drawing.Point(15, 102);
            this.btnAddNotifyGap.Name = "btnAddNotifyGap";
            this.btnAddNotifyGap.Size = new System.Drawing.Size(60, 23);
            this.btnAddNotifyGap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddNotifyGap.TabIndex = 20;
            this.btnAddNotifyGap.Text = "添加";
            this.btnAddNotifyGap.Click += new System.EventHandler(this.btnAddNotifyGap_Click);
            // 
            // lblNotifyGapMinuteDisp
            // 
            this.lblNotifyGapMinuteDisp.AutoSize = true;
            this.lblNotifyGapMinuteDisp.Location = new System.Drawing.Point(82, 83);
            this.lblNotifyGapMinuteDisp.Name = "lblNotifyGapMinuteDisp";
            this.lblNotifyGapMinuteDisp.Size = new System.Drawing.Size(17, 12);
            this.lblNotifyGapMinuteDisp.TabIndex = 29;
            this.lblNotifyGapMinuteDisp.Text = "分";
            // 
            // numericNotifyGapMinute
            // 
            this.numericNotifyGapMinute.Location = new System.Drawing.Point(15, 78);
            this.numericNotifyGapMinute.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericNotifyGapMinute.Name = "numericNotifyGapMinute";
            this.numericNotifyGapMinute.Size = new System.Drawing.Size(60, 21);
            this.numericNotifyGapMinute.TabIndex = 19;
            this.numericNotifyGapMinute.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblNotifyGapHourDisp
            // 
            this.lblNotifyGapHourDisp.AutoSize = true;
            this.lblNotifyGapHourDisp.Location = new System.Drawing.Point(82, 58);
            this.lblNotifyGapHourDisp.Name = "lblNotifyGapHourDisp";
            this.lblNotifyGapHourDisp.Size = new System.Drawing.Size(17, 12);
            this.lblNotifyGapHourDisp.TabIndex = 27;
            this.lblNotifyGapHourDisp.Text = "时";
            // 
            // numericNotifyGapHour
            // 
            this.numericNotifyGapHour.Location = new System.Drawing.Point(15, 54);
            this.numericNotifyGapHour.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericNotifyGapHour.Name = "numericNotifyGapHour";
            this.numericNotifyGapHour.Size = new System.Drawing.Size(60, 21);
            this.numericNotifyGapHour.TabIndex = 18;
            // 
            // lblNotifyGapDayDisp
            // 
            this.lblNotifyGapDayDisp.AutoSize = true;
            this.lblNotifyGapDayDisp.Location = new System.Drawing.Point(82, 32);
            this.lblNotifyGapDayDisp.Name = "lblNotifyGapDayDisp";
            this.lblNotifyGapDayDisp.Size = new System.Drawing.Size(17, 12);
            this.lblNotifyGapDayDisp.TabIndex = 25;
            this.lblNotifyGapDayDisp.Text = "日";
            // 
            // numericNotifyGapDay
            // 
            this.numericNotifyGapDay.Location = new System.Drawing.Point(15, 30);
            this.numericNotifyGapDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericNotifyGapDay.Name = "numericNotifyGapDay";
            this.numericNotifyGapDay.Size = new System.Drawing.Size(60, 21);
            this.numericNotifyGapDay.TabIndex = 17;
            // 
            // lblNotifyGapMonthDisp
            // 
            this.lblNotifyGapMonthDisp.AutoSize = true;
            this.lblNotifyGapMonthDisp.Location = new System.Drawing.Point(82, 10);
            this.lblNotifyGapMonthDisp.Name = "lblNotifyGapMonthDisp";
            this.lblNotifyGapMonthDisp.Size = new System.Drawing.Size(17, 12);
            this.lblNotifyGapMonthDisp.TabIndex = 23;
            this.lblNotifyGapMonthDisp.Text = "月";
            // 
            // numericNotifyGapMonth
            // 
            this.numericNotifyGapMonth.Location = new System.Drawing.Point(15, 6);
            this.numericNotifyGapMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericNotifyGapMonth.Name = "numericNotifyGapMonth";
            this.numericNotifyGapMonth.Size = new System.Drawing.Size(60, 21);
            this.numericNotifyGapMonth.TabIndex = 16;
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.datetimeLastEventTime);
            this.panelMain.Controls.Add(this.lblLastEventTime);
            this.panelMain.Controls.Add(this.panelImportance);
            this.panelMain.Controls.Add(this.lblEventTitle);
            this.panelMain.Controls.Add(this.panelNotifyGap);
            this.panelMain.Controls.Add(this.tbEventTitle);
            this.panelMain.Controls.Add(this.lblEventContent);
            this.panelMain.Controls.Add(this.tbEventContent);
            this.panelMain.Controls.Add(this.panelIsLunarCalendar);
            this.panelMain.Controls.Add(this.lblImportance);
            this.panelMain.Controls.Add(this.lblIsLunarCalendarDisp);
            this.panelMain.Controls.Add(this.lblLoopTimes);
            this.panelMain.Controls.Add(this.numericLoopTimes);
            this.panelMain.Controls.Add(this.cbInfinite);
            this.panelMain.Controls.Add(this.lblLoopInterval);
            this.panelMain.Controls.Add(this.lblStatus);
            this.panelMain.Controls.Add(this.lblEventType);
            this.panelMain.Controls.Add(this.lblStatusDisp);
            this.panelMain.Controls.Add(this.panelEventType);
            this.panelMain.Controls.Add(this.panelOperation);
            this.panelMain.Controls.Add(this.lblNotifyGap);
            this.panelMain.Controls.Add(this.lblOperation);
            this.panelMain.Controls.Add(this.lblIfRegularNotify);
            this.panelMain.Controls.Add(this.panelLoopInterval);
            this.panelMain.Controls.Add(this.panelIfRegularNotify);
            this.panelMain.Controls.Add(this.datetimeEventTime);
            this.panelMain.Controls.Add(this.lblEventTime);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(793, 450);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 42;
            // 
            // datetimeLastEventTime
            // 
            this.datetimeLastEventTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetimeLastEventTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeLastEventTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datetimeLastEventTime.ButtonDropDown.Visible = true;
            this.datetimeLastEventTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datetimeLastEventTime.Enabled = false;
            this.datetimeLastEventTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.datetimeLastEventTime.IsPopupCalendarOpen = false;
            this.datetimeLastEventTime.Location = new System.Drawing.Point(535, 163);
            this.datetimeLastEventTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datetimeLastEventTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeLastEventTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datetimeLastEventTime.MonthCalendar.ClearButtonVisible = true;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datetimeLastEventTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeLastEventTime.MonthCalendar.DisplayMonth = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.datetimeLastEventTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.datetimeLastEventTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datetimeLastEventTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datetimeLastEventTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datetimeLastEventTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datetimeLastEventTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datetimeLastEventTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datetimeLastEventTime.MonthCalendar.TodayButtonVisible = true;
            this.datetimeLastEventTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datetimeLastEventTime.Name = "datetimeLastEventTime";
            this.datetimeLastEventTime.Size = new System.Drawing.Size(241, 21);
            this.datetimeLastEventTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datetimeLastEventTime.TabIndex = 35;
            // 
            // lblLastEventTime
            // 
            this.lblLastEventTime.AutoSize = true;
            this.lblLastEventTime.Enabled = false;
            this.lblLastEventTime.Location = new System.Drawing.Point(416, 167);
            this.lblLastEventTime.Name = "lblLastEventTime";
            this.lblLastEventTime.Size = new System.Drawing.Size(101, 12);
            this.lblLastEventTime.TabIndex = 43;
            this.lblLastEventTime.Text = "事件最后发生时间";
            // 
            // lblTOrder
            // 
            this.lblTOrder.AutoSize = true;
            this.lblTOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblTOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTOrder.Location = new System.Drawing.Point(337, 50);
            this.lblTOrder.Name = "lblTOrder";
            this.lblTOrder.Size = new System.Drawing.Size(70, 14);
            this.lblTOrder.TabIndex = 37;
            this.lblTOrder.Text = "(1,2,3,4)";
            // 
            // FrmModifyEvent
            // 
            this.ClientSize = new System.Drawing.Size(793, 493);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblSplition);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmModifyEvent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加事件和通知";
            this.Load += new System.EventHandler(this.FrmModifyEvent_Load);
            this.panelImportance.ResumeLayout(false);
            this.panelImportance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLoopTimes)).EndInit();
            this.panelEventType.ResumeLayout(false);
            this.panelEventType.PerformLayout();
            this.panelCourseTimetable.ResumeLayout(false);
            this.panelCourseTimetable.PerformLayout();
            this.panelIfRegularNotify.ResumeLayout(false);
            this.panelIfRegularNotify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeEventTime)).EndInit();
            this.panelLoopInterval.ResumeLayout(false);
            this.panelLoopInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYear)).EndInit();
            this.panelOperation.ResumeLayout(false);
            this.panelIsLunarCalendar.ResumeLayout(false);
            this.panelIsLunarCalendar.PerformLayout();
            this.panelNotifyGap.ResumeLayout(false);
            this.panelNotifyGap.PerformLayout();
            this.menuNotifyGap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNotifyGapMonth)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datetimeLastEventTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblEventTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX tbEventTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX tbEventContent;
        private System.Windows.Forms.Label lblEventContent;
        private System.Windows.Forms.Label lblImportance;
        private DevComponents.DotNetBar.PanelEx panelImportance;
        private System.Windows.Forms.RadioButton rbImportance3;
        private System.Windows.Forms.RadioButton rbImportance2;
        private System.Windows.Forms.RadioButton rbImportance1;
        private System.Windows.Forms.Label lblLoopTimes;
        private System.Windows.Forms.NumericUpDown numericLoopTimes;
        private System.Windows.Forms.CheckBox cbInfinite;
        private System.Windows.Forms.Label lblLoopInterval;
        private System.Windows.Forms.Label lblEventType;
        private DevComponents.DotNetBar.PanelEx panelEventType;
        private System.Windows.Forms.RadioButton rbEventType2;
        private System.Windows.Forms.RadioButton rbEventType1;
        private DevComponents.DotNetBar.ButtonX btnSetCourse;
        private System.Windows.Forms.Label lblNotifyGap;
        private System.Windows.Forms.Label lblIfRegularNotify;
        private DevComponents.DotNetBar.PanelEx panelIfRegularNotify;
        private System.Windows.Forms.RadioButton rbIfRegularNotify2;
        private System.Windows.Forms.RadioButton rbIfRegularNotify1;
        private System.Windows.Forms.Label lblEventTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetimeEventTime;
        private DevComponents.DotNetBar.PanelEx panelLoopInterval;
        private System.Windows.Forms.Label lblMinuteDisp;
        private System.Windows.Forms.NumericUpDown numericMinute;
        private System.Windows.Forms.Label lblHourDisp;
        private System.Windows.Forms.NumericUpDown numericHour;
        private System.Windows.Forms.Label lblDayDisp;
        private System.Windows.Forms.NumericUpDown numericDay;
        private System.Windows.Forms.Label lblMonthDisp;
        private System.Windows.Forms.NumericUpDown numericMonth;
        private System.Windows.Forms.Label lblYearDisp;
        private System.Windows.Forms.NumericUpDown numericYear;
        private System.Windows.Forms.Label lblOperation;
        private DevComponents.DotNetBar.PanelEx panelOperation;
        private DevComponents.DotNetBar.ButtonX btnPause;
        private DevComponents.DotNetBar.ButtonX btnResume;
        private System.Windows.Forms.Label lblStatusDisp;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblSplition;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.PanelEx panelCourseTimetable;
        private System.Windows.Forms.Label lblCourseName;
        private System.Windows.Forms.Label lblCourseNameDisp;
        private System.Windows.Forms.Label lblTWeekDay;
        private System.Windows.Forms.Label lblTWeekDayDisp;
        private System.Windows.Forms.Label lblTWeek;
        private System.Windows.Forms.Label lblTWeekDisp;
        private System.Windows.Forms.Label lblTermName;
        private System.Windows.Forms.Label lblTermNameDisp;
        private System.Windows.Forms.Label lblCourseEntTime;
        private System.Windows.Forms.Label lblCourseEntTimeDisp;
        private System.Windows.Forms.Label lblCourseStartTime;
        private System.Windows.Forms.Label lblCourseStartTimeDisp;
        private System.Windows.Forms.Label lblLocationDisp;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblIsLunarCalendarDisp;
        private System.Windows.Forms.RadioButton rbImportance4;
        private DevComponents.DotNetBar.PanelEx panelIsLunarCalendar;
        private System.Windows.Forms.RadioButton rbIsLunarCalendar2;
        private System.Windows.Forms.RadioButton rbIsLunarCalendar1;
        private DevComponents.DotNetBar.PanelEx panelNotifyGap;
        private DevComponents.DotNetBar.ButtonX btnAddNotifyGap;
        private System.Windows.Forms.Label lblNotifyGapMinuteDisp;
        private System.Windows.Forms.NumericUpDown numericNotifyGapMinute;
        private System.Windows.Forms.Label lblNotifyGapHourDisp;
        private System.Windows.Forms.NumericUpDown numericNotifyGapHour;
        private System.Windows.Forms.Label lblNotifyGapDayDisp;
        private System.Windows.Forms.NumericUpDown numericNotifyGapDay;
        private System.Windows.Forms.Label lblNotifyGapMonthDisp;
        private System.Windows.Forms.NumericUpDown numericNotifyGapMonth;
        private System.Windows.Forms.ListBox lbNotifyGap;
        private System.Windows.Forms.ContextMenuStrip menuNotifyGap;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelNotifyGap;
        private DevComponents.DotNetBar.PanelEx panelMain;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetimeLastEventTime;
        private System.Windows.Forms.Label lblLastEventTime;
        private System.Windows.Forms.Label lblTOrder;
    }
}
