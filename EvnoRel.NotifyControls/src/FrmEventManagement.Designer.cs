namespace EvnoRel.NotifyControls
{
    partial class FrmEventManagement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsDefaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle detailStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle deleteStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvxUserEvent = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.EventTitle = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.StartTime = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.IsLunarCalendar = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EventType = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Importance = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.LoopTimes = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.LoopInterval = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.EventStatus = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Detail = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnCourseManagement = new DevComponents.DotNetBar.ButtonX();
            this.btnAddNotice = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.scLayout = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxUserEvent)).BeginInit();
            this.scLayout.Panel1.SuspendLayout();
            this.scLayout.Panel2.SuspendLayout();
            this.scLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvxUserEvent
            // 
            this.dgvxUserEvent.AllowUserToAddRows = false;
            this.dgvxUserEvent.BackgroundColor = System.Drawing.Color.Snow;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxUserEvent.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvxUserEvent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvxUserEvent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventTitle,
            this.StartTime,
            this.IsLunarCalendar,
            this.EventType,
            this.Importance,
            this.LoopTimes,
            this.LoopInterval,
            this.EventStatus,
            this.Detail,
            this.Delete});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvxUserEvent.DefaultCellStyle = defaultCellStyle;
            this.dgvxUserEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvxUserEvent.EnableHeadersVisualStyles = false;
            this.dgvxUserEvent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvxUserEvent.Location = new System.Drawing.Point(0, 0);
            this.dgvxUserEvent.Name = "dgvxUserEvent";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvxUserEvent.RowHeadersDefaultCellStyle = rowHeaderStyle;
            rowsDefaultStyle.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvxUserEvent.RowsDefaultCellStyle = rowsDefaultStyle;
            this.dgvxUserEvent.RowTemplate.Height = 35;
            this.dgvxUserEvent.Size = new System.Drawing.Size(1268, 559);
            this.dgvxUserEvent.TabIndex = 5;
            this.dgvxUserEvent.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvxUserEvent_CellContentClick);
            this.dgvxUserEvent.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvxUserEvent_CellFormatting);
            this.dgvxUserEvent.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvxUserEvent_RowPrePaint);
            // 
            // EventTitle
            // 
            this.EventTitle.DataPropertyName = "EventTitle";
            this.EventTitle.HeaderText = "标题";
            this.EventTitle.Name = "EventTitle";
            this.EventTitle.Width = 250;
            // 
            // StartTime
            // 
            this.StartTime.DataPropertyName = "LastEventTime";
            this.StartTime.HeaderText = "最后发生时间";
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            this.StartTime.Width = 150;
            // 
            // IsLunarCalendar
            // 
            this.IsLunarCalendar.DataPropertyName = "IsLunarCalendar";
            this.IsLunarCalendar.HeaderText = "日历类型";
            this.IsLunarCalendar.Name = "IsLunarCalendar";
            this.IsLunarCalendar.Width = 80;
            // 
            // EventType
            // 
            this.EventType.DataPropertyName = "EventType";
            this.EventType.HeaderText = "事件类型";
            this.EventType.Name = "EventType";
            this.EventType.ReadOnly = true;
            this.EventType.Width = 80;
            // 
            // Importance
            // 
            this.Importance.DataPropertyName = "Importance";
            this.Importance.HeaderText = "紧急程度";
            this.Importance.Name = "Importance";
            this.Importance.ReadOnly = true;
            this.Importance.Width = 120;
            // 
            // LoopTimes
            // 
            this.LoopTimes.DataPropertyName = "LoopTimes";
            this.LoopTimes.HeaderText = "循环次数";
            this.LoopTimes.Name = "LoopTimes";
            this.LoopTimes.ReadOnly = true;
            this.LoopTimes.Width = 70;
            // 
            // LoopInterval
            // 
            this.LoopInterval.DataPropertyName = "LoopInterval";
            this.LoopInterval.HeaderText = "循环周期";
            this.LoopInterval.Name = "LoopInterval";
            this.LoopInterval.Width = 150;
            // 
            // EventStatus
            // 
            this.EventStatus.DataPropertyName = "EventStatus";
            this.EventStatus.HeaderText = "状态";
            this.EventStatus.Name = "EventStatus";
            this.EventStatus.ReadOnly = true;
            // 
            // Detail
            // 
            detailStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Detail.DefaultCellStyle = detailStyle;
            this.Detail.HeaderText = "详细";
            this.Detail.Name = "Detail";
            this.Detail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Detail.Text = "详细...";
            this.Detail.UseColumnTextForLinkValue = true;
            this.Detail.Width = 70;
            // 
            // Delete
            // 
            deleteStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Delete.DefaultCellStyle = deleteStyle;
            this.Delete.HeaderText = "删除";
            this.Delete.Name = "Delete";
            this.Delete.Text = "删除";
            this.Delete.ToolTipText = "删除管理员";
            this.Delete.UseColumnTextForLinkValue = true;
            this.Delete.Width = 70;
            // 
            // btnCourseManagement
            // 
            this.btnCourseManagement.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCourseManagement.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCourseManagement.Location = new System.Drawing.Point(754, 10);
            this.btnCourseManagement.Name = "btnCourseManagement";
            this.btnCourseManagement.Size = new System.Drawing.Size(115, 23);
            this.btnCourseManagement.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCourseManagement.TabIndex = 2;
            this.btnCourseManagement.Text = "课程安排管理(&M)";
            this.btnCourseManagement.Click += new System.EventHandler(this.btnCourseManagement_Click);
            // 
            // btnAddNotice
            // 
            this.btnAddNotice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddNotice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddNotice.Location = new System.Drawing.Point(922, 10);
            this.btnAddNotice.Name = "btnAddNotice";
            this.btnAddNotice.Size = new System.Drawing.Size(127, 23);
            this.btnAddNotice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddNotice.TabIndex = 1;
            this.btnAddNotice.Text = "添加事件和通知(&A)";
            this.btnAddNotice.Click += new System.EventHandler(this.btnAddNotice_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(1105, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // scLayout
            // 
            this.scLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLayout.IsSplitterFixed = true;
            this.scLayout.Location = new System.Drawing.Point(0, 0);
            this.scLayout.Name = "scLayout";
            this.scLayout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLayout.Panel1
            // 
            this.scLayout.Panel1.Controls.Add(this.dgvxUserEvent);
            // 
            // scLayout.Panel2
            // 
            this.scLayout.Panel2.Controls.Add(this.btnCourseManagement);
            this.scLayout.Panel2.Controls.Add(this.btnClose);
            this.scLayout.Panel2.Controls.Add(this.btnAddNotice);
            this.scLayout.Size = new System.Drawing.Size(1268, 604);
            this.scLayout.SplitterDistance = 559;
            this.scLayout.TabIndex = 6;
            // 
            // FrmEventManagement
            // 
            this.ClientSize = new System.Drawing.Size(1268, 604);
            this.Controls.Add(this.scLayout);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmEventManagement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "事件和通知管理";
            this.Load += new System.EventHandler(this.FrmEventManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvxUserEvent)).EndInit();
            this.scLayout.Panel1.ResumeLayout(false);
            this.scLayout.Panel2.ResumeLayout(false);
            this.scLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvxUserEvent;
        private DevComponents.DotNetBar.ButtonX btnAddNotice;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnCourseManagement;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EventTitle;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn StartTime;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn IsLunarCalendar;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EventType;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn Importance;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn LoopTimes;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn LoopInterval;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn EventStatus;
        private System.Windows.Forms.DataGridViewLinkColumn Detail;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
        private System.Windows.Forms.SplitContainer scLayout;
    }
}
