namespace EvnoRel.UserControls
{
    partial class SearchResultBlock
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsInfo = new System.Windows.Forms.BindingSource(this.components);
            this.dsInfo = new System.Data.DataSet();
            this.dtInfo = new System.Data.DataTable();
            this.InfoId = new System.Data.DataColumn();
            this.InfoTitle = new System.Data.DataColumn();
            this.ContentAbstract = new System.Data.DataColumn();
            this.InfoType = new System.Data.DataColumn();
            this.InfoTypeDesc = new System.Data.DataColumn();
            this.InfoAuthor = new System.Data.DataColumn();
            this.AuthorAge = new System.Data.DataColumn();
            this.InfoRemarkAbstract = new System.Data.DataColumn();
            this.EmbodyTime = new System.Data.DataColumn();
            this.InfoStatus = new System.Data.DataColumn();
            this.panNavigation = new DevComponents.DotNetBar.PanelEx();
            this.btnNavigate = new DevComponents.DotNetBar.ButtonX();
            this.tbPage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnLast = new DevComponents.DotNetBar.ButtonX();
            this.btnPrevious = new DevComponents.DotNetBar.ButtonX();
            this.lblPageSizeDisp2 = new DevComponents.DotNetBar.LabelX();
            this.lblPageSize = new DevComponents.DotNetBar.LabelX();
            this.lblPageSizeDisp1 = new DevComponents.DotNetBar.LabelX();
            this.lblTotalPage = new DevComponents.DotNetBar.LabelX();
            this.lblSplitter = new DevComponents.DotNetBar.LabelX();
            this.lblCurrentPage = new DevComponents.DotNetBar.LabelX();
            this.lblPageInfo = new DevComponents.DotNetBar.LabelX();
            this.lblRecCount = new DevComponents.DotNetBar.LabelX();
            this.btnFirst = new DevComponents.DotNetBar.ButtonX();
            this.lblRecCountDisp = new DevComponents.DotNetBar.LabelX();
            this.menuInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddKeyword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCheckKeyword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAddNewInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvResult = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.infoTitleDataGridViewTextBoxColumn = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colContent = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.infoAuthorDataGridViewTextBoxColumn = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.authorAgeDataGridViewTextBoxColumn = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.dataGridViewLabelXColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.infoTypeDescDataGridViewTextBoxColumn = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.embodyTimeDataGridViewTextBoxColumn = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInfo)).BeginInit();
            this.panNavigation.SuspendLayout();
            this.menuInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // bsInfo
            // 
            this.bsInfo.DataMember = "Info";
            this.bsInfo.DataSource = this.dsInfo;
            // 
            // dsInfo
            // 
            this.dsInfo.DataSetName = "NewDataSet";
            this.dsInfo.Tables.AddRange(new System.Data.DataTable[] {
            this.dtInfo});
            // 
            // dtInfo
            // 
            this.dtInfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.InfoId,
            this.InfoTitle,
            this.ContentAbstract,
            this.InfoType,
            this.InfoTypeDesc,
            this.InfoAuthor,
            this.AuthorAge,
            this.InfoRemarkAbstract,
            this.EmbodyTime,
            this.InfoStatus});
            this.dtInfo.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "InfoId"}, true)});
            this.dtInfo.PrimaryKey = new System.Data.DataColumn[] {
            this.InfoId};
            this.dtInfo.TableName = "Info";
            // 
            // InfoId
            // 
            this.InfoId.AllowDBNull = false;
            this.InfoId.Caption = "InfoId";
            this.InfoId.ColumnName = "InfoId";
            this.InfoId.DataType = typeof(int);
            // 
            // InfoTitle
            // 
            this.InfoTitle.Caption = "标题";
            this.InfoTitle.ColumnName = "InfoTitle";
            // 
            // ContentAbstract
            // 
            this.ContentAbstract.Caption = "内容";
            this.ContentAbstract.ColumnName = "ContentAbstract";
            // 
            // InfoType
            // 
            this.InfoType.Caption = "InfoType";
            this.InfoType.ColumnName = "InfoType";
            // 
            // InfoTypeDesc
            // 
            this.InfoTypeDesc.Caption = "InfoTypeDesc";
            this.InfoTypeDesc.ColumnName = "InfoTypeDesc";
            // 
            // InfoAuthor
            // 
            this.InfoAuthor.Caption = "InfoAuthor";
            this.InfoAuthor.ColumnName = "InfoAuthor";
            // 
            // AuthorAge
            // 
            this.AuthorAge.Caption = "AuthorAge";
            this.AuthorAge.ColumnName = "AuthorAge";
            // 
            // InfoRemarkAbstract
            // 
            this.InfoRemarkAbstract.Caption = "InfoRemark";
            this.InfoRemarkAbstract.ColumnName = "InfoRemarkAbstract";
            // 
            // EmbodyTime
            // 
            this.EmbodyTime.ColumnName = "EmbodyTime";
            // 
            // InfoStatus
            // 
            this.InfoStatus.Caption = "InfoStatus";
            this.InfoStatus.ColumnName = "InfoStatus";
            // 
            // panNavigation
            // 
            this.panNavigation.CanvasColor = System.Drawing.SystemColors.Control;
            this.panNavigation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panNavigation.Controls.Add(this.btnNavigate);
            this.panNavigation.Controls.Add(this.tbPage);
            this.panNavigation.Controls.Add(this.btnNext);
            this.panNavigation.Controls.Add(this.btnLast);
            this.panNavigation.Controls.Add(this.btnPrevious);
            this.panNavigation.Controls.Add(this.lblPageSizeDisp2);
            this.panNavigation.Controls.Add(this.lblPageSize);
            this.panNavigation.Controls.Add(this.lblPageSizeDisp1);
            this.panNavigation.Controls.Add(this.lblTotalPage);
            this.panNavigation.Controls.Add(this.lblSplitter);
            this.panNavigation.Controls.Add(this.lblCurrentPage);
            this.panNavigation.Controls.Add(this.lblPageInfo);
            this.panNavigation.Controls.Add(this.lblRecCount);
            this.panNavigation.Controls.Add(this.btnFirst);
            this.panNavigation.Controls.Add(this.lblRecCountDisp);
            this.panNavigation.DisabledBackColor = System.Drawing.Color.Empty;
            this.panNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panNavigation.Location = new System.Drawing.Point(0, 426);
            this.panNavigation.Name = "panNavigation";
            this.panNavigation.Size = new System.Drawing.Size(1343, 36);
            this.panNavigation.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panNavigation.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panNavigation.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panNavigation.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panNavigation.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panNavigation.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panNavigation.Style.GradientAngle = 90;
            this.panNavigation.TabIndex = 1;
            // 
            // btnNavigate
            // 
            this.btnNavigate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNavigate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNavigate.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnNavigate.Location = new System.Drawing.Point(592, 7);
            this.btnNavigate.Name = "btnNavigate";
            this.btnNavigate.Size = new System.Drawing.Size(31, 23);
            this.btnNavigate.TabIndex = 14;
            this.btnNavigate.Text = "Go";
            this.btnNavigate.Click += new System.EventHandler(this.btnNavigate_Click);
            // 
            // tbPage
            // 
            this.tbPage.Border.Class = "TextBoxBorder";
            this.tbPage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPage.Location = new System.Drawing.Point(551, 8);
            this.tbPage.Name = "tbPage";
            this.tbPage.Size = new System.Drawing.Size(38, 21);
            this.tbPage.TabIndex = 13;
            this.tbPage.Text = "1";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Location = new System.Drawing.Point(642, 7);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(31, 23);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLast.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.Location = new System.Drawing.Point(679, 7);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(31, 23);
            this.btnLast.TabIndex = 11;
            this.btnLast.Text = ">>";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.Location = new System.Drawing.Point(502, 7);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(31, 23);
            this.btnPrevious.TabIndex = 10;
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // lblPageSizeDisp2
            // 
            this.lblPageSizeDisp2.AutoSize = true;
            this.lblPageSizeDisp2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPageSizeDisp2.Location = new System.Drawing.Point(217, 9);
            this.lblPageSizeDisp2.Name = "lblPageSizeDisp2";
            this.lblPageSizeDisp2.Size = new System.Drawing.Size(19, 18);
            this.lblPageSizeDisp2.TabIndex = 9;
            this.lblPageSizeDisp2.Text = "条";
            // 
            // lblPageSize
            // 
            this.lblPageSize.AutoSize = true;
            this.lblPageSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPageSize.Location = new System.Drawing.Point(193, 10);
            this.lblPageSize.Name = "lblPageSize";
            this.lblPageSize.Size = new System.Drawing.Size(19, 16);
            this.lblPageSize.TabIndex = 8;
            this.lblPageSize.Text = "20";
            // 
            // lblPageSizeDisp1
            // 
            this.lblPageSizeDisp1.AutoSize = true;
            this.lblPageSizeDisp1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPageSizeDisp1.Location = new System.Drawing.Point(162, 9);
            this.lblPageSizeDisp1.Name = "lblPageSizeDisp1";
            this.lblPageSizeDisp1.Size = new System.Drawing.Size(31, 18);
            this.lblPageSizeDisp1.TabIndex = 7;
            this.lblPageSizeDisp1.Text = "每页";
            // 
            // lblTotalPage
            // 
            this.lblTotalPage.AutoSize = true;
            this.lblTotalPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalPage.Location = new System.Drawing.Point(393, 10);
            this.lblTotalPage.Name = "lblTotalPage";
            this.lblTotalPage.Size = new System.Drawing.Size(19, 16);
            this.lblTotalPage.TabIndex = 6;
            this.lblTotalPage.Text = "10";
            // 
            // lblSplitter
            // 
            this.lblSplitter.AutoSize = true;
            this.lblSplitter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSplitter.Location = new System.Drawing.Point(378, 10);
            this.lblSplitter.Name = "lblSplitter";
            this.lblSplitter.Size = new System.Drawing.Size(13, 16);
            this.lblSplitter.TabIndex = 5;
            this.lblSplitter.Text = "/";
            // 
            // lblCurrentPage
            // 
            this.lblCurrentPage.AutoSize = true;
            this.lblCurrentPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrentPage.Location = new System.Drawing.Point(360, 10);
            this.lblCurrentPage.Name = "lblCurrentPage";
            this.lblCurrentPage.Size = new System.Drawing.Size(13, 16);
            this.lblCurrentPage.TabIndex = 4;
            this.lblCurrentPage.Text = "1";
            // 
            // lblPageInfo
            // 
            this.lblPageInfo.AutoSize = true;
            this.lblPageInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPageInfo.Location = new System.Drawing.Point(250, 9);
            this.lblPageInfo.Name = "lblPageInfo";
            this.lblPageInfo.Size = new System.Drawing.Size(112, 18);
            this.lblPageInfo.TabIndex = 3;
            this.lblPageInfo.Text = "当前页码/总页数：";
            // 
            // lblRecCount
            // 
            this.lblRecCount.AutoSize = true;
            this.lblRecCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRecCount.Location = new System.Drawing.Point(76, 10);
            this.lblRecCount.Name = "lblRecCount";
            this.lblRecCount.Size = new System.Drawing.Size(19, 16);
            this.lblRecCount.TabIndex = 2;
            this.lblRecCount.Text = "20";
            // 
            // btnFirst
            // 
            this.btnFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.Location = new System.Drawing.Point(465, 7);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(31, 23);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "<<";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // lblRecCountDisp
            // 
            this.lblRecCountDisp.AutoSize = true;
            this.lblRecCountDisp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRecCountDisp.Location = new System.Drawing.Point(10, 9);
            this.lblRecCountDisp.Name = "lblRecCountDisp";
            this.lblRecCountDisp.Size = new System.Drawing.Size(68, 18);
            this.lblRecCountDisp.TabIndex = 0;
            this.lblRecCountDisp.Text = "总记录数：";
            // 
            // menuInfo
            // 
            this.menuInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddKeyword,
            this.tsmiCheckKeyword,
            this.toolStripMenuItem1,
            this.tsmiAddNewInfo,
            this.tsmiEditInfo,
            this.tsmiDelInfo});
            this.menuInfo.Name = "menuInfo";
            this.menuInfo.Size = new System.Drawing.Size(277, 142);
            this.menuInfo.Opening += new System.ComponentModel.CancelEventHandler(this.menuInfo_Opening);
            // 
            // tsmiAddKeyword
            // 
            this.tsmiAddKeyword.Name = "tsmiAddKeyword";
            this.tsmiAddKeyword.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W;
            this.tsmiAddKeyword.Size = new System.Drawing.Size(276, 22);
            this.tsmiAddKeyword.Text = "为此条资料添加自定义关键词";
            this.tsmiAddKeyword.Click += new System.EventHandler(this.tsmiAddKeyword_Click);
            // 
            // tsmiCheckKeyword
            // 
            this.tsmiCheckKeyword.Name = "tsmiCheckKeyword";
            this.tsmiCheckKeyword.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this.tsmiCheckKeyword.Size = new System.Drawing.Size(276, 22);
            this.tsmiCheckKeyword.Text = "查看此条资料的自定义关键词";
            this.tsmiCheckKeyword.Click += new System.EventHandler(this.tsmiCheckKeyword_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(273, 6);
            // 
            // tsmiAddNewInfo
            // 
            this.tsmiAddNewInfo.Name = "tsmiAddNewInfo";
            this.tsmiAddNewInfo.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A;
            this.tsmiAddNewInfo.Size = new System.Drawing.Size(276, 22);
            this.tsmiAddNewInfo.Text = "添加新资料";
            this.tsmiAddNewInfo.Click += new System.EventHandler(this.tsmiAddNewInfo_Click);
            // 
            // tsmiEditInfo
            // 
            this.tsmiEditInfo.Name = "tsmiEditInfo";
            this.tsmiEditInfo.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D;
            this.tsmiEditInfo.Size = new System.Drawing.Size(276, 22);
            this.tsmiEditInfo.Text = "编辑资料";
            this.tsmiEditInfo.Click += new System.EventHandler(this.tsmiEditInfo_Click);
            // 
            // tsmiDelInfo
            // 
            this.tsmiDelInfo.Name = "tsmiDelInfo";
            this.tsmiDelInfo.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiDelInfo.Size = new System.Drawing.Size(276, 22);
            this.tsmiDelInfo.Text = "删除此条资料";
            this.tsmiDelInfo.Click += new System.EventHandler(this.tsmiDelInfo_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowDrop = true;
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AutoGenerateColumns = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.Snow;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.infoTitleDataGridViewTextBoxColumn,
            this.colContent,
            this.infoAuthorDataGridViewTextBoxColumn,
            this.authorAgeDataGridViewTextBoxColumn,
            this.dataGridViewLabelXColumn1,
            this.infoTypeDescDataGridViewTextBoxColumn,
            this.embodyTimeDataGridViewTextBoxColumn});
            this.dgvResult.ContextMenuStrip = this.menuInfo;
            this.dgvResult.DataSource = this.bsInfo;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = defaultCellStyle;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvResult.EnableHeadersVisualStyles = false;
            this.dgvResult.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvResult.Location = new System.Drawing.Point(0, 0);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvResult.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvResult.RowTemplate.Height = 35;
            this.dgvResult.Size = new System.Drawing.Size(1343, 426);
            this.dgvResult.TabIndex = 3;
            this.dgvResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            this.dgvResult.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvResult_CellFormatting);
            this.dgvResult.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult_CellMouseDown);
            this.dgvResult.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResult_CellMouseMove);
            this.dgvResult.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_RowEnter);
            // 
            // infoTitleDataGridViewTextBoxColumn
            // 
            this.infoTitleDataGridViewTextBoxColumn.DataPropertyName = "InfoTitle";
            this.infoTitleDataGridViewTextBoxColumn.HeaderText = "标题";
            this.infoTitleDataGridViewTextBoxColumn.Name = "infoTitleDataGridViewTextBoxColumn";
            this.infoTitleDataGridViewTextBoxColumn.ReadOnly = true;
            this.infoTitleDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.infoTitleDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.infoTitleDataGridViewTextBoxColumn.Width = 220;
            // 
            // colContent
            // 
            this.colContent.DataPropertyName = "ContentAbstract";
            this.colContent.HeaderText = "内容";
            this.colContent.Name = "colContent";
            this.colContent.ReadOnly = true;
            this.colContent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colContent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colContent.Width = 250;
            // 
            // infoAuthorDataGridViewTextBoxColumn
            // 
            this.infoAuthorDataGridViewTextBoxColumn.DataPropertyName = "InfoAuthor";
            this.infoAuthorDataGridViewTextBoxColumn.HeaderText = "作者";
            this.infoAuthorDataGridViewTextBoxColumn.Name = "infoAuthorDataGridViewTextBoxColumn";
            this.infoAuthorDataGridViewTextBoxColumn.ReadOnly = true;
            this.infoAuthorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.infoAuthorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // authorAgeDataGridViewTextBoxColumn
            // 
            this.authorAgeDataGridViewTextBoxColumn.DataPropertyName = "AuthorAge";
            this.authorAgeDataGridViewTextBoxColumn.HeaderText = "作者时代";
            this.authorAgeDataGridViewTextBoxColumn.Name = "authorAgeDataGridViewTextBoxColumn";
            this.authorAgeDataGridViewTextBoxColumn.ReadOnly = true;
            this.authorAgeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.authorAgeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.authorAgeDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewLabelXColumn1
            // 
            this.dataGridViewLabelXColumn1.DataPropertyName = "InfoRemarkAbstract";
            this.dataGridViewLabelXColumn1.HeaderText = "备注";
            this.dataGridViewLabelXColumn1.Name = "dataGridViewLabelXColumn1";
            this.dataGridViewLabelXColumn1.ReadOnly = true;
            this.dataGridViewLabelXColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLabelXColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLabelXColumn1.Width = 250;
            // 
            // infoTypeDescDataGridViewTextBoxColumn
            // 
            this.infoTypeDescDataGridViewTextBoxColumn.DataPropertyName = "InfoTypeDesc";
            this.infoTypeDescDataGridViewTextBoxColumn.HeaderText = "类别";
            this.infoTypeDescDataGridViewTextBoxColumn.Name = "infoTypeDescDataGridViewTextBoxColumn";
            this.infoTypeDescDataGridViewTextBoxColumn.ReadOnly = true;
            this.infoTypeDescDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.infoTypeDescDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.infoTypeDescDataGridViewTextBoxColumn.Width = 200;
            // 
            // embodyTimeDataGridViewTextBoxColumn
            // 
            this.embodyTimeDataGridViewTextBoxColumn.DataPropertyName = "EmbodyTime";
            this.embodyTimeDataGridViewTextBoxColumn.HeaderText = "录入时间";
            this.embodyTimeDataGridViewTextBoxColumn.Name = "embodyTimeDataGridViewTextBoxColumn";
            this.embodyTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.embodyTimeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.embodyTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.embodyTimeDataGridViewTextBoxColumn.Width = 120;
            // 
            // SearchResultBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.panNavigation);
            this.Name = "SearchResultBlock";
            this.Size = new System.Drawing.Size(1343, 462);
            ((System.ComponentModel.ISupportInitialize)(this.bsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInfo)).EndInit();
            this.panNavigation.ResumeLayout(false);
            this.panNavigation.PerformLayout();
            this.menuInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panNavigation;
        private DevComponents.DotNetBar.LabelX lblRecCountDisp;
        private DevComponents.DotNetBar.ButtonX btnFirst;
        private DevComponents.DotNetBar.LabelX lblRecCount;
        private DevComponents.DotNetBar.LabelX lblPageInfo;
        private DevComponents.DotNetBar.LabelX lblSplitter;
        private DevComponents.DotNetBar.LabelX lblCurrentPage;
        private DevComponents.DotNetBar.LabelX lblTotalPage;
        private DevComponents.DotNetBar.LabelX lblPageSizeDisp1;
        private DevComponents.DotNetBar.LabelX lblPageSizeDisp2;
        private DevComponents.DotNetBar.LabelX lblPageSize;
        private DevComponents.DotNetBar.ButtonX btnPrevious;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.ButtonX btnLast;
        private DevComponents.DotNetBar.ButtonX btnNavigate;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPage;
        private System.Windows.Forms.BindingSource bsInfo;
        private System.Data.DataSet dsInfo;
        private System.Data.DataTable dtInfo;
        private System.Data.DataColumn InfoId;
        private System.Data.DataColumn InfoTitle;
        private System.Data.DataColumn ContentAbstract;
        private System.Data.DataColumn InfoType;
        private System.Data.DataColumn InfoTypeDesc;
        private System.Data.DataColumn InfoAuthor;
        private System.Data.DataColumn AuthorAge;
        private System.Data.DataColumn InfoRemarkAbstract;
        private System.Data.DataColumn EmbodyTime;
        private System.Windows.Forms.ContextMenuStrip menuInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddKeyword;
        private System.Data.DataColumn InfoStatus;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvResult;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheckKeyword;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddNewInfo;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn infoTitleDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn colContent;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn infoAuthorDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn authorAgeDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn infoTypeDescDataGridViewTextBoxColumn;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn embodyTimeDataGridViewTextBoxColumn;
    }
}
