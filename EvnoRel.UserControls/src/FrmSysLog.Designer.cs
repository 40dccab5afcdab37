namespace EvnoRel.UserControls
{
    partial class FrmSysLog
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 初始化窗体所需的变量。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contLayout = new System.Windows.Forms.SplitContainer();
            this.contMain = new System.Windows.Forms.SplitContainer();
            this.dgvResult = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colLogTitle = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colLogInfo = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colInfoCount = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colImportance = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colTotalDate = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.cbbImportance = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.lblImportance = new System.Windows.Forms.Label();
            this.cbbOprUser = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.lblOprUser = new System.Windows.Forms.Label();
            this.tbLog = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblLog = new System.Windows.Forms.Label();
            this.tbTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTitleDisp = new System.Windows.Forms.Label();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.dtiEndData = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtiStartDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblSysTotal = new System.Windows.Forms.Label();
            this.lblTotalCountDisp = new System.Windows.Forms.Label();
            this.lblSplitter = new System.Windows.Forms.Label();
            this.contLayout.Panel1.SuspendLayout();
            this.contLayout.Panel2.SuspendLayout();
            this.contLayout.SuspendLayout();
            this.contMain.Panel1.SuspendLayout();
            this.contMain.Panel2.SuspendLayout();
            this.contMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEndData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiStartDate)).BeginInit();
            this.SuspendLayout();
            // 
            // contLayout
            // 
            this.contLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contLayout.Location = new System.Drawing.Point(0, 0);
            this.contLayout.Name = "contLayout";
            this.contLayout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // contLayout.Panel1
            // 
            this.contLayout.Panel1.Controls.Add(this.contMain);
            // 
            // contLayout.Panel2
            // 
            this.contLayout.Panel2.Controls.Add(this.btnClose);
            this.contLayout.Panel2.Controls.Add(this.lblSysTotal);
            this.contLayout.Panel2.Controls.Add(this.lblTotalCountDisp);
            this.contLayout.Size = new System.Drawing.Size(1243, 573);
            this.contLayout.SplitterDistance = 530;
            this.contLayout.TabIndex = 0;
            // 
            // contMain
            // 
            this.contMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.contMain.IsSplitterFixed = true;
            this.contMain.Location = new System.Drawing.Point(0, 0);
            this.contMain.Name = "contMain";
            this.contMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // contMain.Panel1
            // 
            this.contMain.Panel1.Controls.Add(this.dgvResult);
            // 
            // contMain.Panel2
            // 
            this.contMain.Panel2.Controls.Add(this.lblSplitter);
            this.contMain.Panel2.Controls.Add(this.cbbImportance);
            this.contMain.Panel2.Controls.Add(this.lblImportance);
            this.contMain.Panel2.Controls.Add(this.cbbOprUser);
            this.contMain.Panel2.Controls.Add(this.lblOprUser);
            this.contMain.Panel2.Controls.Add(this.tbLog);
            this.contMain.Panel2.Controls.Add(this.lblLog);
            this.contMain.Panel2.Controls.Add(this.tbTitle);
            this.contMain.Panel2.Controls.Add(this.lblTitleDisp);
            this.contMain.Panel2.Controls.Add(this.btnSearch);
            this.contMain.Panel2.Controls.Add(this.dtiEndData);
            this.contMain.Panel2.Controls.Add(this.lblEndDate);
            this.contMain.Panel2.Controls.Add(this.dtiStartDate);
            this.contMain.Panel2.Controls.Add(this.lblStartDate);
            this.contMain.Size = new System.Drawing.Size(1243, 530);
            this.contMain.SplitterDistance = 467;
            this.contMain.TabIndex = 0;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowDrop = true;
            this.dgvResult.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLogTitle,
            this.colLogInfo,
            this.colInfoCount,
            this.colImportance,
            this.colTotalDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvResult.EnableHeadersVisualStyles = false;
            this.dgvResult.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvResult.Location = new System.Drawing.Point(0, 0);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult.RowTemplate.Height = 35;
            this.dgvResult.Size = new System.Drawing.Size(1243, 467);
            this.dgvResult.TabIndex = 5;
            this.dgvResult.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvResult_CellFormatting);
            // 
            // colLogTitle
            // 
            this.colLogTitle.DataPropertyName = "LogTitle";
            this.colLogTitle.HeaderText = "标题";
            this.colLogTitle.Name = "colLogTitle";
            this.colLogTitle.ReadOnly = true;
            this.colLogTitle.Width = 250;
            // 
            // colLogInfo
            // 
            this.colLogInfo.DataPropertyName = "LogInfo";
            this.colLogInfo.HeaderText = "内容";
            this.colLogInfo.Name = "colLogInfo";
            this.colLogInfo.ReadOnly = true;
            this.colLogInfo.Width = 550;
            // 
            // colInfoCount
            // 
            this.colInfoCount.DataPropertyName = "OprUser";
            this.colInfoCount.HeaderText = "操作者";
            this.colInfoCount.Name = "colInfoCount";
            this.colInfoCount.ReadOnly = true;
            this.colInfoCount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInfoCount.Width = 50;
            // 
            // colImportance
            // 
            this.colImportance.DataPropertyName = "Importance";
            this.colImportance.HeaderText = "重要性";
            this.colImportance.Name = "colImportance";
            this.colImportance.ReadOnly = true;
            this.colImportance.Width = 50;
            // 
            // colTotalDate
            // 
            // 
            // 
            // 
            this.colTotalDate.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.colTotalDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colTotalDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.colTotalDate.DataPropertyName = "LogDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTotalDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colTotalDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.colTotalDate.HeaderText = "时间";
            this.colTotalDate.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            // 
            // 
            // 
            this.colTotalDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.colTotalDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colTotalDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // 
            // 
            // 
            this.colTotalDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colTotalDate.MonthCalendar.DisplayMonth = new System.DateTime(2015, 3, 1, 0, 0, 0, 0);
            this.colTotalDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.colTotalDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.colTotalDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.colTotalDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colTotalDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.colTotalDate.Name = "colTotalDate";
            this.colTotalDate.ReadOnly = true;
            this.colTotalDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTotalDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalDate.Width = 150;
            // 
            // cbbImportance
            // 
            this.cbbImportance.DisplayMember = "Text";
            this.cbbImportance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbImportance.FormattingEnabled = true;
            this.cbbImportance.ItemHeight = 15;
            this.cbbImportance.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem7});
            this.cbbImportance.Location = new System.Drawing.Point(598, 15);
            this.cbbImportance.Name = "cbbImportance";
            this.cbbImportance.Size = new System.Drawing.Size(90, 21);
            this.cbbImportance.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbbImportance.TabIndex = 3;
            this.comboItem3.Text = "一般";
            this.comboItem4.Text = "重要";
            this.comboItem5.Text = "严重";
            this.comboItem7.Text = "所有";
            // 
            // lblImportance
            // 
            this.lblImportance.AutoSize = true;
            this.lblImportance.Location = new System.Drawing.Point(539, 19);
            this.lblImportance.Name = "lblImportance";
            this.lblImportance.Size = new System.Drawing.Size(53, 12);
            this.lblImportance.TabIndex = 13;
            this.lblImportance.Text = "重要性：";
            // 
            // cbbOprUser
            // 
            this.cbbOprUser.DisplayMember = "Text";
            this.cbbOprUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbOprUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOprUser.FormattingEnabled = true;
            this.cbbOprUser.ItemHeight = 15;
            this.cbbOprUser.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem6});
            this.cbbOprUser.Location = new System.Drawing.Point(425, 15);
            this.cbbOprUser.Name = "cbbOprUser";
            this.cbbOprUser.Size = new System.Drawing.Size(87, 21);
            this.cbbOprUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbbOprUser.TabIndex = 2;
            this.comboItem1.Text = "Admin";
            this.comboItem2.Text = "System";
            this.comboItem6.Text = "所有";
            // 
            // lblOprUser
            // 
            this.lblOprUser.AutoSize = true;
            this.lblOprUser.Location = new System.Drawing.Point(366, 19);
            this.lblOprUser.Name = "lblOprUser";
            this.lblOprUser.Size = new System.Drawing.Size(53, 12);
            this.lblOprUser.TabIndex = 11;
            this.lblOprUser.Text = "操作者：";
            // 
            // tbLog
            // 
            // 
            // 
            // 
            this.tbLog.Border.Class = "TextBoxBorder";
            this.tbLog.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbLog.Location = new System.Drawing.Point(230, 15);
            this.tbLog.Name = "tbLog";
            this.tbLog.PreventEnterBeep = true;
            this.tbLog.Size = new System.Drawing.Size(113, 21);
            this.tbLog.TabIndex = 1;
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.Location = new System.Drawing.Point(187, 19);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(41, 12);
            this.lblLog.TabIndex = 9;
            this.lblLog.Text = "内容：";
            // 
            // tbTitle
            // 
            // 
            // 
            // 
            this.tbTitle.Border.Class = "TextBoxBorder";
            this.tbTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTitle.Location = new System.Drawing.Point(55, 15);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.PreventEnterBeep = true;
            this.tbTitle.Size = new System.Drawing.Size(113, 21);
            this.tbTitle.TabIndex = 0;
            // 
            // lblTitleDisp
            // 
            this.lblTitleDisp.AutoSize = true;
            this.lblTitleDisp.Location = new System.Drawing.Point(12, 19);
            this.lblTitleDisp.Name = "lblTitleDisp";
            this.lblTitleDisp.Size = new System.Drawing.Size(41, 12);
            this.lblTitleDisp.TabIndex = 7;
            this.lblTitleDisp.Text = "标题：";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(1147, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "搜索(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtiEndData
            // 
            // 
            // 
            // 
            this.dtiEndData.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiEndData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndData.ButtonDropDown.Shortcut = ((DevComponents.DotNetBar.eShortcut)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.dtiEndData.ButtonDropDown.Visible = true;
            this.dtiEndData.CustomFormat = "yyyy-MM-dd";
            this.dtiEndData.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtiEndData.IsPopupCalendarOpen = false;
            this.dtiEndData.Location = new System.Drawing.Point(997, 15);
            // 
            // 
            // 
            this.dtiEndData.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiEndData.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndData.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiEndData.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiEndData.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndData.MonthCalendar.DisplayMonth = new System.DateTime(2015, 3, 1, 0, 0, 0, 0);
            this.dtiEndData.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtiEndData.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiEndData.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiEndData.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.dtiEndData.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEndData.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.dtiEndData.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndData.MonthCalendar.TodayButtonVisible = true;
            this.dtiEndData.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiEndData.Name = "dtiEndData";
            this.dtiEndData.Size = new System.Drawing.Size(118, 21);
            this.dtiEndData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtiEndData.TabIndex = 5;
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(926, 19);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(65, 12);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "终止日期：";
            // 
            // dtiStartDate
            // 
            // 
            // 
            // 
            this.dtiStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiStartDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStartDate.ButtonDropDown.Shortcut = ((DevComponents.DotNetBar.eShortcut)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.dtiStartDate.ButtonDropDown.Visible = true;
            this.dtiStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtiStartDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtiStartDate.IsPopupCalendarOpen = false;
            this.dtiStartDate.Location = new System.Drawing.Point(789, 15);
            // 
            // 
            // 
            this.dtiStartDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiStartDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStartDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiStartDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiStartDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStartDate.MonthCalendar.DisplayMonth = new System.DateTime(2015, 3, 1, 0, 0, 0, 0);
            this.dtiStartDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtiStartDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiStartDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.dtiStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.dtiStartDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStartDate.MonthCalendar.TodayButtonVisible = true;
            this.dtiStartDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiStartDate.Name = "dtiStartDate";
            this.dtiStartDate.Size = new System.Drawing.Size(118, 21);
            this.dtiStartDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtiStartDate.TabIndex = 4;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(718, 19);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(65, 12);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "起始日期：";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.Location = new System.Drawing.Point(1147, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSysTotal
            // 
            this.lblSysTotal.AutoSize = true;
            this.lblSysTotal.Location = new System.Drawing.Point(95, 12);
            this.lblSysTotal.Name = "lblSysTotal";
            this.lblSysTotal.Size = new System.Drawing.Size(11, 12);
            this.lblSysTotal.TabIndex = 5;
            this.lblSysTotal.Text = "0";
            // 
            // lblTotalCountDisp
            // 
            this.lblTotalCountDisp.AutoSize = true;
            this.lblTotalCountDisp.Location = new System.Drawing.Point(12, 12);
            this.lblTotalCountDisp.Name = "lblTotalCountDisp";
            this.lblTotalCountDisp.Size = new System.Drawing.Size(65, 12);
            this.lblTotalCountDisp.TabIndex = 4;
            this.lblTotalCountDisp.Text = "日志总数：";
            // 
            // lblSplitter
            // 
            this.lblSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplitter.Location = new System.Drawing.Point(14, 47);
            this.lblSplitter.Name = "lblSplitter";
            this.lblSplitter.Size = new System.Drawing.Size(1207, 2);
            this.lblSplitter.TabIndex = 14;
            // 
            // FrmSysLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 573);
            this.Controls.Add(this.contLayout);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmSysLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统日志";
            this.Load += new System.EventHandler(this.FrmSysLog_Load);
            this.contLayout.Panel1.ResumeLayout(false);
            this.contLayout.Panel2.ResumeLayout(false);
            this.contLayout.Panel2.PerformLayout();
            this.contLayout.ResumeLayout(false);
            this.contMain.Panel1.ResumeLayout(false);
            this.contMain.Panel2.ResumeLayout(false);
            this.contMain.Panel2.PerformLayout();
            this.contMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEndData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiStartDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer contLayout;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.SplitContainer contMain;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvResult;
        private System.Windows.Forms.Label lblStartDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEndData;
        private System.Windows.Forms.Label lblEndDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiStartDate;
        private System.Windows.Forms.Label lblTotalCountDisp;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.Controls.TextBoxX tbLog;
        private System.Windows.Forms.Label lblLog;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTitle;
        private System.Windows.Forms.Label lblTitleDisp;
        private System.Windows.Forms.Label lblSysTotal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbOprUser;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label lblOprUser;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbImportance;
        private System.Windows.Forms.Label lblImportance;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colLogTitle;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colLogInfo;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colInfoCount;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colImportance;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colTotalDate;
        private System.Windows.Forms.Label lblSplitter;
    }
}
