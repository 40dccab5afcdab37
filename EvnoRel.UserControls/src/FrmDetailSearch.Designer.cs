namespace EvnoRel.UserControls
{
    partial class FrmDetailSearch
    {
        /// <summary>
        /// 必需的设计器变量。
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetailSearch));
            this.scLayout = new System.Windows.Forms.SplitContainer();
            this.panSearchCondition = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panelMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblDatabasePrompt = new System.Windows.Forms.Label();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.rbtnDatabase = new System.Windows.Forms.RadioButton();
            this.lblSearchMode = new System.Windows.Forms.Label();
            this.rbtnLucene = new System.Windows.Forms.RadioButton();
            this.tbKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.scCondition = new System.Windows.Forms.SplitContainer();
            this.cbKeywordSplit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelKeywordSearch = new System.Windows.Forms.Panel();
            this.panelType = new DevComponents.DotNetBar.PanelEx();
            this.scType = new System.Windows.Forms.SplitContainer();
            this.treeType = new DevComponents.AdvTree.AdvTree();
            this.ilTypeList = new System.Windows.Forms.ImageList(this.components);
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.unreadEmailStyle = new DevComponents.DotNetBar.ElementStyle();
            this.panelSelectedType = new DevComponents.DotNetBar.PanelEx();
            this.dtiBeginDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.dtiEndDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblSplitter = new System.Windows.Forms.Label();
            this.panSearch = new DevComponents.DotNetBar.PanelEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.btKeyPrompt = new DevComponents.DotNetBar.BalloonTip();
            this.scLayout.Panel1.SuspendLayout();
            this.scLayout.Panel2.SuspendLayout();
            this.scLayout.SuspendLayout();
            this.panSearchCondition.SuspendLayout();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.scCondition.Panel1.SuspendLayout();
            this.scCondition.Panel2.SuspendLayout();
            this.scCondition.SuspendLayout();
            this.panelKeywordSearch.SuspendLayout();
            this.panelType.SuspendLayout();
            this.scType.Panel1.SuspendLayout();
            this.scType.Panel2.SuspendLayout();
            this.scType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiBeginDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEndDate)).BeginInit();
            this.panSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // scLayout
            // 
            this.scLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLayout.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLayout.IsSplitterFixed = true;
            this.scLayout.Location = new System.Drawing.Point(0, 0);
            this.scLayout.Name = "scLayout";
            this.scLayout.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLayout.Panel1
            // 
            this.scLayout.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.scLayout.Panel1.Controls.Add(this.panSearchCondition);
            // 
            // scLayout.Panel2
            // 
            this.scLayout.Panel2.Controls.Add(this.panSearch);
            this.scLayout.Size = new System.Drawing.Size(936, 671);
            this.scLayout.SplitterDistance = 631;
            this.scLayout.TabIndex = 0;
            // 
            // panSearchCondition
            // 
            this.panSearchCondition.CanvasColor = System.Drawing.SystemColors.Control;
            this.panSearchCondition.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panSearchCondition.Controls.Add(this.scMain);
            this.panSearchCondition.DisabledBackColor = System.Drawing.Color.Empty;
            this.panSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSearchCondition.DrawTitleBox = false;
            this.panSearchCondition.Location = new System.Drawing.Point(0, 0);
            this.panSearchCondition.Name = "panSearchCondition";
            this.panSearchCondition.Size = new System.Drawing.Size(936, 631);
            // 
            // 
            // 
            this.panSearchCondition.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panSearchCondition.Style.BackColorGradientAngle = 90;
            this.panSearchCondition.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panSearchCondition.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panSearchCondition.Style.BorderBottomWidth = 1;
            this.panSearchCondition.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panSearchCondition.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panSearchCondition.Style.BorderLeftWidth = 1;
            this.panSearchCondition.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panSearchCondition.Style.BorderRightWidth = 1;
            this.panSearchCondition.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panSearchCondition.Style.BorderTopWidth = 1;
            this.panSearchCondition.Style.CornerDiameter = 4;
            this.panSearchCondition.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panSearchCondition.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panSearchCondition.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panSearchCondition.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panSearchCondition.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panSearchCondition.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panSearchCondition.TabIndex = 0;
            this.panSearchCondition.Text = "搜索条件";
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panelMode);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scCondition);
            this.scMain.Size = new System.Drawing.Size(930, 607);
            this.scMain.SplitterDistance = 54;
            this.scMain.TabIndex = 20;
            // 
            // panelMode
            // 
            this.panelMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMode.Controls.Add(this.lblDatabasePrompt);
            this.panelMode.Controls.Add(this.lblKeyword);
            this.panelMode.Controls.Add(this.rbtnDatabase);
            this.panelMode.Controls.Add(this.lblSearchMode);
            this.panelMode.Controls.Add(this.rbtnLucene);
            this.panelMode.Controls.Add(this.tbKeyword);
            this.panelMode.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMode.DrawTitleBox = false;
            this.panelMode.Location = new System.Drawing.Point(0, 0);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(930, 54);
            // 
            // 
            // 
            this.panelMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMode.Style.BackColorGradientAngle = 90;
            this.panelMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMode.Style.BorderBottomWidth = 1;
            this.panelMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMode.Style.BorderLeftWidth = 1;
            this.panelMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMode.Style.BorderRightWidth = 1;
            this.panelMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMode.Style.BorderTopWidth = 1;
            this.panelMode.Style.CornerDiameter = 4;
            this.panelMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelMode.TabIndex = 19;
            this.panelMode.Text = "模式及关键词";
            // 
            // lblDatabasePrompt
            // 
            this.lblDatabasePrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblDatabasePrompt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDatabasePrompt.ForeColor = System.Drawing.Color.Red;
            this.lblDatabasePrompt.Location = new System.Drawing.Point(264, 6);
            this.lblDatabasePrompt.Name = "lblDatabasePrompt";
            this.lblDatabasePrompt.Size = new System.Drawing.Size(150, 18);
            this.lblDatabasePrompt.TabIndex = 6;
            this.lblDatabasePrompt.Text = "(最多支持三个关键词)";
            this.lblDatabasePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKeyword
            // 
            this.lblKeyword.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyword.Location = new System.Drawing.Point(415, 6);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(66, 18);
            this.lblKeyword.TabIndex = 3;
            this.lblKeyword.Text = "关键词：";
            this.lblKeyword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbtnDatabase
            // 
            this.rbtnDatabase.AutoSize = true;
            this.rbtnDatabase.BackColor = System.Drawing.Color.Transparent;
            this.rbtnDatabase.Location = new System.Drawing.Point(172, 7);
            this.rbtnDatabase.Name = "rbtnDatabase";
            this.rbtnDatabase.Size = new System.Drawing.Size(95, 16);
            this.rbtnDatabase.TabIndex = 2;
            this.rbtnDatabase.Tag = "Keyword";
            this.rbtnDatabase.Text = "自定义关键词";
            this.rbtnDatabase.UseVisualStyleBackColor = false;
            this.rbtnDatabase.CheckedChanged += new System.EventHandler(this.RetrieveTypeChange);
            // 
            // lblSearchMode
            // 
            this.lblSearchMode.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchMode.Location = new System.Drawing.Point(11, 6);
            this.lblSearchMode.Name = "lblSearchMode";
            this.lblSearchMode.Size = new System.Drawing.Size(75, 18);
            this.lblSearchMode.TabIndex = 1;
            this.lblSearchMode.Text = "搜索模式：";
            this.lblSearchMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbtnLucene
            // 
            this.rbtnLucene.AutoSize = true;
            this.rbtnLucene.BackColor = System.Drawing.Color.Transparent;
            this.rbtnLucene.Checked = true;
            this.rbtnLucene.Location = new System.Drawing.Point(92, 7);
            this.rbtnLucene.Name = "rbtnLucene";
            this.rbtnLucene.Size = new System.Drawing.Size(71, 16);
            this.rbtnLucene.TabIndex = 0;
            this.rbtnLucene.TabStop = true;
            this.rbtnLucene.Tag = "Lucene";
            this.rbtnLucene.Text = "全文检索";
            this.rbtnLucene.UseVisualStyleBackColor = false;
            this.rbtnLucene.CheckedChanged += new System.EventHandler(this.RetrieveTypeChange);
            // 
            // tbKeyword
            // 
            this.btKeyPrompt.SetBalloonCaption(this.tbKeyword, "输入关键词");
            this.btKeyPrompt.SetBalloonText(this.tbKeyword, "多个关键词之间请用空格隔开!支持三个联想关键词.");
            // 
            // 
            // 
            this.tbKeyword.Border.Class = "TextBoxBorder";
            this.tbKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbKeyword.Location = new System.Drawing.Point(485, 5);
            this.tbKeyword.Name = "tbKeyword";
            this.tbKeyword.Size = new System.Drawing.Size(434, 21);
            this.tbKeyword.TabIndex = 0;
            this.tbKeyword.Tag = "Key1";
            this.tbKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeywordEnter);
            // 
            // scCondition
            // 
            this.scCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCondition.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scCondition.IsSplitterFixed = true;
            this.scCondition.Location = new System.Drawing.Point(0, 0);
            this.scCondition.Name = "scCondition";
            this.scCondition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCondition.Panel1
            // 
            this.scCondition.Panel1.Controls.Add(this.cbKeywordSplit);
            // 
            // scCondition.Panel2
            // 
            this.scCondition.Panel2.Controls.Add(this.panelKeywordSearch);
            this.scCondition.Panel2.Controls.Add(this.lblSplitter);
            this.scCondition.Size = new System.Drawing.Size(930, 549);
            this.scCondition.SplitterDistance = 34;
            this.scCondition.TabIndex = 19;
            // 
            // cbKeywordSplit
            // 
            this.cbKeywordSplit.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbKeywordSplit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbKeywordSplit.Location = new System.Drawing.Point(21, 6);
            this.cbKeywordSplit.Name = "cbKeywordSplit";
            this.cbKeywordSplit.Size = new System.Drawing.Size(100, 23);
            this.cbKeywordSplit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbKeywordSplit.TabIndex = 4;
            this.cbKeywordSplit.Text = "关键词分词";
            // 
            // panelKeywordSearch
            // 
            this.panelKeywordSearch.Controls.Add(this.panelType);
            this.panelKeywordSearch.Controls.Add(this.dtiBeginDate);
            this.panelKeywordSearch.Controls.Add(this.lblBeginDate);
            this.panelKeywordSearch.Controls.Add(this.dtiEndDate);
            this.panelKeywordSearch.Controls.Add(this.lblEndDate);
            this.panelKeywordSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeywordSearch.Location = new System.Drawing.Point(0, 12);
            this.panelKeywordSearch.Name = "panelKeywordSearch";
            this.panelKeywordSearch.Size = new System.Drawing.Size(930, 499);
            this.panelKeywordSearch.TabIndex = 19;
            // 
            // panelType
            // 
            this.panelType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelType.Controls.Add(this.scType);
            this.panelType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelType.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelType.Location = new System.Drawing.Point(348, 0);
            this.panelType.Name = "panelType";
            this.panelType.Size = new System.Drawing.Size(582, 499);
            this.panelType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelType.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelType.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelType.Style.GradientAngle = 90;
            this.panelType.TabIndex = 18;
            // 
            // scType
            // 
            this.scType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scType.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scType.IsSplitterFixed = true;
            this.scType.Location = new System.Drawing.Point(0, 0);
            this.scType.Name = "scType";
            this.scType.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scType.Panel1
            // 
            this.scType.Panel1.Controls.Add(this.treeType);
            // 
            // scType.Panel2
            // 
            this.scType.Panel2.Controls.Add(this.panelSelectedType);
            this.scType.Size = new System.Drawing.Size(582, 499);
            this.scType.SplitterDistance = 427;
            this.scType.TabIndex = 6;
            // 
            // treeType
            // 
            this.treeType.AllowDrop = true;
            this.treeType.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.treeType.BackgroundStyle.Class = "TreeBorderKey";
            this.treeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeType.ColumnsVisible = false;
            this.treeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeType.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Image;
            this.treeType.ExpandWidth = 40;
            this.treeType.GridRowLines = true;
            this.treeType.ImageList = this.ilTypeList;
            this.treeType.Indent = 12;
            this.treeType.Location = new System.Drawing.Point(0, 0);
            this.treeType.Name = "treeType";
            this.treeType.NodesConnector = this.nodeConnector1;
            this.treeType.NodeStyle = this.elementStyle1;
            this.treeType.PathSeparator = ";";
            this.treeType.Size = new System.Drawing.Size(582, 427);
            this.treeType.Styles.Add(this.elementStyle1);
            this.treeType.Styles.Add(this.unreadEmailStyle);
            this.treeType.TabIndex = 3;
            this.treeType.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.treeType_NodeClick);
            // 
            // ilTypeList
            // 
            this.ilTypeList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTypeList.ImageStream")));
            this.ilTypeList.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTypeList.Images.SetKeyName(0, "Expand.ico");
            this.ilTypeList.Images.SetKeyName(1, "Collapse.ico");
            this.ilTypeList.Images.SetKeyName(2, "BaseType.ico");
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // unreadEmailStyle
            // 
            this.unreadEmailStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.unreadEmailStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unreadEmailStyle.Name = "unreadEmailStyle";
            // 
            // panelSelectedType
            // 
            this.panelSelectedType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSelectedType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSelectedType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelSelectedType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSelectedType.Location = new System.Drawing.Point(0, 0);
            this.panelSelectedType.Name = "panelSelectedType";
            this.panelSelectedType.Size = new System.Drawing.Size(582, 68);
            this.panelSelectedType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSelectedType.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSelectedType.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSelectedType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSelectedType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSelectedType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSelectedType.Style.GradientAngle = 90;
            this.panelSelectedType.TabIndex = 0;
            // 
            // dtiBeginDate
            // 
            // 
            // 
            // 
            this.dtiBeginDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiBeginDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiBeginDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiBeginDate.ButtonDropDown.Visible = true;
            this.dtiBeginDate.CustomFormat = "yyyy年MM月dd日";
            this.dtiBeginDate.Enabled = false;
            this.dtiBeginDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtiBeginDate.IsPopupCalendarOpen = false;
            this.dtiBeginDate.Location = new System.Drawing.Point(81, 17);
            // 
            // 
            // 
            this.dtiBeginDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiBeginDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtiBeginDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiBeginDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiBeginDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiBeginDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiBeginDate.MonthCalendar.DisplayMonth = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.dtiBeginDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiBeginDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiBeginDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiBeginDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiBeginDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiBeginDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiBeginDate.MonthCalendar.TodayButtonVisible = true;
            this.dtiBeginDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiBeginDate.Name = "dtiBeginDate";
            this.dtiBeginDate.Size = new System.Drawing.Size(163, 21);
            this.dtiBeginDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiBeginDate.TabIndex = 1;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBeginDate.Location = new System.Drawing.Point(4, 18);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(70, 18);
            this.lblBeginDate.TabIndex = 5;
            this.lblBeginDate.Text = "起始日期：";
            this.lblBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtiEndDate
            // 
            // 
            // 
            // 
            this.dtiEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiEndDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiEndDate.ButtonDropDown.Visible = true;
            this.dtiEndDate.CustomFormat = "yyyy年MM月dd日";
            this.dtiEndDate.Enabled = false;
            this.dtiEndDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtiEndDate.IsPopupCalendarOpen = false;
            this.dtiEndDate.Location = new System.Drawing.Point(81, 69);
            // 
            // 
            // 
            this.dtiEndDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiEndDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtiEndDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiEndDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiEndDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndDate.MonthCalendar.DisplayMonth = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.dtiEndDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiEndDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtiEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiEndDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtiEndDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiEndDate.Name = "dtiEndDate";
            this.dtiEndDate.Size = new System.Drawing.Size(163, 21);
            this.dtiEndDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiEndDate.TabIndex = 2;
            // 
            // lblEndDate
            // 
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Location = new System.Drawing.Point(4, 70);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(70, 18);
            this.lblEndDate.TabIndex = 6;
            this.lblEndDate.Text = "终止日期：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSplitter
            // 
            this.lblSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplitter.Location = new System.Drawing.Point(16, 5);
            this.lblSplitter.Name = "lblSplitter";
            this.lblSplitter.Size = new System.Drawing.Size(797, 2);
            this.lblSplitter.TabIndex = 17;
            // 
            // panSearch
            // 
            this.panSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panSearch.Controls.Add(this.btnClose);
            this.panSearch.Controls.Add(this.btnSearch);
            this.panSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSearch.Location = new System.Drawing.Point(0, 0);
            this.panSearch.Name = "panSearch";
            this.panSearch.Size = new System.Drawing.Size(936, 36);
            this.panSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panSearch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panSearch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panSearch.Style.GradientAngle = 90;
            this.panSearch.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(742, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(658, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "搜索(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btKeyPrompt
            // 
            this.btKeyPrompt.CaptionImage = ((System.Drawing.Image)(resources.GetObject("btKeyPrompt.CaptionImage")));
            this.btKeyPrompt.ShowBalloonOnFocus = true;
            // 
            // FrmDetailSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 671);
            this.Controls.Add(this.scLayout);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmDetailSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "详细搜索";
            this.Load += new System.EventHandler(this.FrmDetailSearch_Load);
            this.scLayout.Panel1.ResumeLayout(false);
            this.scLayout.Panel2.ResumeLayout(false);
            this.scLayout.ResumeLayout(false);
            this.panSearchCondition.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.panelMode.ResumeLayout(false);
            this.panelMode.PerformLayout();
            this.scCondition.Panel1.ResumeLayout(false);
            this.scCondition.Panel2.ResumeLayout(false);
            this.scCondition.ResumeLayout(false);
            this.panelKeywordSearch.ResumeLayout(false);
            this.panelType.ResumeLayout(false);
            this.scType.Panel1.ResumeLayout(false);
            this.scType.Panel2.ResumeLayout(false);
            this.scType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiBeginDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEndDate)).EndInit();
            this.panSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel panSearchCondition;
        private DevComponents.DotNetBar.PanelEx panSearch;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private System.Windows.Forms.RadioButton rbtnDatabase;
        private System.Windows.Forms.RadioButton rbtnLucene;
        private System.Windows.Forms.Label lblSearchMode;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblBeginDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEndDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiBeginDate;
        private DevComponents.DotNetBar.Controls.TextBoxX tbKeyword;
        private DevComponents.DotNetBar.BalloonTip btKeyPrompt;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbKeywordSplit;
        private DevComponents.DotNetBar.PanelEx panelType;
        private System.Windows.Forms.Label lblSplitter;
        private DevComponents.AdvTree.AdvTree treeType;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle unreadEmailStyle;
        private DevComponents.DotNetBar.Controls.GroupPanel panelMode;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.SplitContainer scType;
        private System.Windows.Forms.SplitContainer scMain;
        private DevComponents.DotNetBar.PanelEx panelSelectedType;
        private System.Windows.Forms.SplitContainer scCondition;
        private System.Windows.Forms.Panel panelKeywordSearch;
        private System.Windows.Forms.ImageList ilTypeList;
        private System.Windows.Forms.Label lblDatabasePrompt;
    }
}
