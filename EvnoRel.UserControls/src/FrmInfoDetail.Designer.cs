namespace EvnoRel.UserControls
{
    partial class FrmInfoDetail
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gpBasicInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnEncrypt = new DevComponents.DotNetBar.ButtonX();
            this.lblInfoStatus = new System.Windows.Forms.Label();
            this.lblInfoStatusDisp = new System.Windows.Forms.Label();
            this.lblLastUpdateTime = new System.Windows.Forms.Label();
            this.lblLastUpdateTimeDisp = new System.Windows.Forms.Label();
            this.lblEmbodyTime = new System.Windows.Forms.Label();
            this.lblEmbodyTimeDisp = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblTypeDisp = new System.Windows.Forms.Label();
            this.cbbAuthorAge = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.lblAuthorAge = new System.Windows.Forms.Label();
            this.tbAuthor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.tbTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panOperation = new System.Windows.Forms.Panel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.gpRemark = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tbRemark = new Khendys.Controls.ExRichTextBox();
            this.cmsOperate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplitter = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.gpInfoContent = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tbContent = new Khendys.Controls.ExRichTextBox();
            this.gpBasicInfo.SuspendLayout();
            this.panOperation.SuspendLayout();
            this.gpRemark.SuspendLayout();
            this.cmsOperate.SuspendLayout();
            this.gpInfoContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpBasicInfo
            // 
            this.gpBasicInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gpBasicInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpBasicInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpBasicInfo.Controls.Add(this.btnEncrypt);
            this.gpBasicInfo.Controls.Add(this.lblInfoStatus);
            this.gpBasicInfo.Controls.Add(this.lblInfoStatusDisp);
            this.gpBasicInfo.Controls.Add(this.lblLastUpdateTime);
            this.gpBasicInfo.Controls.Add(this.lblLastUpdateTimeDisp);
            this.gpBasicInfo.Controls.Add(this.lblEmbodyTime);
            this.gpBasicInfo.Controls.Add(this.lblEmbodyTimeDisp);
            this.gpBasicInfo.Controls.Add(this.lblType);
            this.gpBasicInfo.Controls.Add(this.lblTypeDisp);
            this.gpBasicInfo.Controls.Add(this.cbbAuthorAge);
            this.gpBasicInfo.Controls.Add(this.lblAuthorAge);
            this.gpBasicInfo.Controls.Add(this.tbAuthor);
            this.gpBasicInfo.Controls.Add(this.lblAuthor);
            this.gpBasicInfo.Controls.Add(this.tbTitle);
            this.gpBasicInfo.Controls.Add(this.lblTitle);
            this.gpBasicInfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpBasicInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBasicInfo.DrawTitleBox = false;
            this.gpBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.gpBasicInfo.Name = "gpBasicInfo";
            this.gpBasicInfo.Size = new System.Drawing.Size(929, 78);
            // 
            // 
            // 
            this.gpBasicInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpBasicInfo.Style.BackColorGradientAngle = 90;
            this.gpBasicInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpBasicInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicInfo.Style.BorderBottomWidth = 1;
            this.gpBasicInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpBasicInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicInfo.Style.BorderLeftWidth = 1;
            this.gpBasicInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicInfo.Style.BorderRightWidth = 1;
            this.gpBasicInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicInfo.Style.BorderTopWidth = 1;
            this.gpBasicInfo.Style.CornerDiameter = 4;
            this.gpBasicInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpBasicInfo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpBasicInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpBasicInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpBasicInfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpBasicInfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBasicInfo.TabIndex = 0;
            this.gpBasicInfo.Text = "基本信息";
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEncrypt.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnEncrypt.Location = new System.Drawing.Point(797, 0);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(71, 21);
            this.btnEncrypt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEncrypt.TabIndex = 14;
            this.btnEncrypt.Text = "加密(&E)";
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // lblInfoStatus
            // 
            this.lblInfoStatus.AutoSize = true;
            this.lblInfoStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoStatus.Location = new System.Drawing.Point(881, 31);
            this.lblInfoStatus.Name = "lblInfoStatus";
            this.lblInfoStatus.Size = new System.Drawing.Size(29, 12);
            this.lblInfoStatus.TabIndex = 13;
            this.lblInfoStatus.Text = "正常";
            // 
            // lblInfoStatusDisp
            // 
            this.lblInfoStatusDisp.AutoSize = true;
            this.lblInfoStatusDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoStatusDisp.Location = new System.Drawing.Point(804, 31);
            this.lblInfoStatusDisp.Name = "lblInfoStatusDisp";
            this.lblInfoStatusDisp.Size = new System.Drawing.Size(65, 12);
            this.lblInfoStatusDisp.TabIndex = 12;
            this.lblInfoStatusDisp.Text = "信息状态：";
            // 
            // lblLastUpdateTime
            // 
            this.lblLastUpdateTime.AutoSize = true;
            this.lblLastUpdateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdateTime.Location = new System.Drawing.Point(678, 31);
            this.lblLastUpdateTime.Name = "lblLastUpdateTime";
            this.lblLastUpdateTime.Size = new System.Drawing.Size(113, 12);
            this.lblLastUpdateTime.TabIndex = 11;
            this.lblLastUpdateTime.Text = "2010-12-12 3:00:00";
            // 
            // lblLastUpdateTimeDisp
            // 
            this.lblLastUpdateTimeDisp.AutoSize = true;
            this.lblLastUpdateTimeDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdateTimeDisp.Location = new System.Drawing.Point(584, 31);
            this.lblLastUpdateTimeDisp.Name = "lblLastUpdateTimeDisp";
            this.lblLastUpdateTimeDisp.Size = new System.Drawing.Size(89, 12);
            this.lblLastUpdateTimeDisp.TabIndex = 10;
            this.lblLastUpdateTimeDisp.Text = "最后修改时间：";
            // 
            // lblEmbodyTime
            // 
            this.lblEmbodyTime.AutoSize = true;
            this.lblEmbodyTime.BackColor = System.Drawing.Color.Transparent;
            this.lblEmbodyTime.Location = new System.Drawing.Point(456, 31);
            this.lblEmbodyTime.Name = "lblEmbodyTime";
            this.lblEmbodyTime.Size = new System.Drawing.Size(113, 12);
            this.lblEmbodyTime.TabIndex = 9;
            this.lblEmbodyTime.Text = "2010-12-12 3:00:00";
            // 
            // lblEmbodyTimeDisp
            // 
            this.lblEmbodyTimeDisp.AutoSize = true;
            this.lblEmbodyTimeDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblEmbodyTimeDisp.Location = new System.Drawing.Point(386, 31);
            this.lblEmbodyTimeDisp.Name = "lblEmbodyTimeDisp";
            this.lblEmbodyTimeDisp.Size = new System.Drawing.Size(65, 12);
            this.lblEmbodyTimeDisp.TabIndex = 8;
            this.lblEmbodyTimeDisp.Text = "录入时间：";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(66, 31);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(29, 12);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "文学";
            // 
            // lblTypeDisp
            // 
            this.lblTypeDisp.AutoSize = true;
            this.lblTypeDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeDisp.Location = new System.Drawing.Point(10, 31);
            this.lblTypeDisp.Name = "lblTypeDisp";
            this.lblTypeDisp.Size = new System.Drawing.Size(41, 12);
            this.lblTypeDisp.TabIndex = 6;
            this.lblTypeDisp.Text = "类别：";
            // 
            // cbbAuthorAge
            // 
            this.cbbAuthorAge.DisplayMember = "Text";
            this.cbbAuthorAge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbAuthorAge.FormattingEnabled = true;
            this.cbbAuthorAge.ItemHeight = 15;
            this.cbbAuthorAge.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21});
            this.cbbAuthorAge.Location = new System.Drawing.Point(655, 0);
            this.cbbAuthorAge.Name = "cbbAuthorAge";
            this.cbbAuthorAge.Size = new System.Drawing.Size(121, 21);
            this.cbbAuthorAge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbAuthorAge.TabIndex = 5;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "当代";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "现代";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "近代";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "清朝";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "明朝";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "元朝";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "南宋";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "北宋";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "宋朝";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "五代十国";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "唐朝";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "南北朝";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "东晋";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "西晋";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "三国时代";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "东汉";
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "西汉";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "秦朝";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "战国";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "春秋";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "夏商周";
            // 
            // lblAuthorAge
            // 
            this.lblAuthorAge.AutoSize = true;
            this.lblAuthorAge.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthorAge.Location = new System.Drawing.Point(573, 4);
            this.lblAuthorAge.Name = "lblAuthorAge";
            this.lblAuthorAge.Size = new System.Drawing.Size(65, 12);
            this.lblAuthorAge.TabIndex = 4;
            this.lblAuthorAge.Text = "作者时代：";
            // 
            // tbAuthor
            // 
            // 
            // 
            // 
            this.tbAuthor.Border.Class = "TextBoxBorder";
            this.tbAuthor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbAuthor.Location = new System.Drawing.Point(349, 0);
            this.tbAuthor.Name = "tbAuthor";
            this.tbAuthor.Size = new System.Drawing.Size(208, 21);
            this.tbAuthor.TabIndex = 3;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthor.Location = new System.Drawing.Point(291, 4);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(41, 12);
            this.lblAuthor.TabIndex = 2;
            this.lblAuthor.Text = "作者：";
            // 
            // tbTitle
            // 
            // 
            // 
            // 
            this.tbTitle.Border.Class = "TextBoxBorder";
            this.tbTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTitle.Location = new System.Drawing.Point(68, 0);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(208, 21);
            this.tbTitle.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(10, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(41, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题：";
            // 
            // panOperation
            // 
            this.panOperation.Controls.Add(this.btnClose);
            this.panOperation.Controls.Add(this.btnSave);
            this.panOperation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panOperation.Location = new System.Drawing.Point(0, 461);
            this.panOperation.Name = "panOperation";
            this.panOperation.Size = new System.Drawing.Size(929, 47);
            this.panOperation.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.Location = new System.Drawing.Point(819, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "取消(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(726, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gpRemark
            // 
            this.gpRemark.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpRemark.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpRemark.Controls.Add(this.tbRemark);
            this.gpRemark.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpRemark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpRemark.DrawTitleBox = false;
            this.gpRemark.Location = new System.Drawing.Point(0, 245);
            this.gpRemark.Name = "gpRemark";
            this.gpRemark.Size = new System.Drawing.Size(929, 216);
            // 
            // 
            // 
            this.gpRemark.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpRemark.Style.BackColorGradientAngle = 90;
            this.gpRemark.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpRemark.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRemark.Style.BorderBottomWidth = 1;
            this.gpRemark.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpRemark.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRemark.Style.BorderLeftWidth = 1;
            this.gpRemark.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRemark.Style.BorderRightWidth = 1;
            this.gpRemark.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpRemark.Style.BorderTopWidth = 1;
            this.gpRemark.Style.CornerDiameter = 4;
            this.gpRemark.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpRemark.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpRemark.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpRemark.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpRemark.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpRemark.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpRemark.TabIndex = 3;
            this.gpRemark.Text = "备注";
            // 
            // tbRemark
            // 
            this.tbRemark.ContextMenuStrip = this.cmsOperate;
            this.tbRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRemark.HiglightColor = Khendys.Controls.RtfColor.White;
            this.tbRemark.Location = new System.Drawing.Point(0, 0);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(923, 192);
            this.tbRemark.TabIndex = 0;
            this.tbRemark.Tag = "Remark";
            this.tbRemark.Text = @"";
            this.tbRemark.TextColor = Khendys.Controls.RtfColor.Black;
            // 
            // cmsOperate
            // 
            this.cmsOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPaste,
            this.tsmiSplitter,
            this.tsmiClear});
            this.cmsOperate.Name = "cmsOperate";
            this.cmsOperate.Size = new System.Drawing.Size(153, 76);
            this.cmsOperate.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOperate_Opening);
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.tsmiPaste.Size = new System.Drawing.Size(152, 22);
            this.tsmiPaste.Tag = "Paste";
            this.tsmiPaste.Text = "粘贴";
            this.tsmiPaste.Click += new System.EventHandler(this.RightKeyOperate);
            // 
            // tsmiSplitter
            // 
            this.tsmiSplitter.Name = "tsmiSplitter";
            this.tsmiSplitter.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.tsmiClear.Size = new System.Drawing.Size(152, 22);
            this.tsmiClear.Tag = "Clear";
            this.tsmiClear.Text = "清空";
            this.tsmiClear.Click += new System.EventHandler(this.RightKeyOperate);
            // 
            // gpInfoContent
            // 
            this.gpInfoContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gpInfoContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpInfoContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpInfoContent.Controls.Add(this.tbContent);
            this.gpInfoContent.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpInfoContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpInfoContent.DrawTitleBox = false;
            this.gpInfoContent.Location = new System.Drawing.Point(0, 78);
            this.gpInfoContent.Name = "gpInfoContent";
            this.gpInfoContent.Size = new System.Drawing.Size(929, 167);
            // 
            // 
            // 
            this.gpInfoContent.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpInfoContent.Style.BackColorGradientAngle = 90;
            this.gpInfoContent.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpInfoContent.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpInfoContent.Style.BorderBottomWidth = 1;
            this.gpInfoContent.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpInfoContent.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpInfoContent.Style.BorderLeftWidth = 1;
            this.gpInfoContent.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpInfoContent.Style.BorderRightWidth = 1;
            this.gpInfoContent.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpInfoContent.Style.BorderTopWidth = 1;
            this.gpInfoContent.Style.CornerDiameter = 4;
            this.gpInfoContent.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpInfoContent.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpInfoContent.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpInfoContent.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpInfoContent.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpInfoContent.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpInfoContent.TabIndex = 4;
            this.gpInfoContent.Text = "内容";
            // 
            // tbContent
            // 
            this.tbContent.ContextMenuStrip = this.cmsOperate;
            this.tbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContent.HiglightColor = Khendys.Controls.RtfColor.White;
            this.tbContent.Location = new System.Drawing.Point(0, 0);
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new System.Drawing.Size(923, 143);
            this.tbContent.TabIndex = 0;
            this.tbContent.Tag = "Content";
            this.tbContent.Text = @"";
            this.tbContent.TextColor = Khendys.Controls.RtfColor.Black;
            // 
            // FrmInfoDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 508);
            this.Controls.Add(this.gpInfoContent);
            this.Controls.Add(this.gpRemark);
            this.Controls.Add(this.panOperation);
            this.Controls.Add(this.gpBasicInfo);
            this.Name = "FrmInfoDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资料详细内容";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInfoDetail_FormClosing);
            this.Load += new System.EventHandler(this.FrmInfoDetail_Load);
            this.gpBasicInfo.ResumeLayout(false);
            this.gpBasicInfo.PerformLayout();
            this.panOperation.ResumeLayout(false);
            this.gpRemark.ResumeLayout(false);
            this.cmsOperate.ResumeLayout(false);
            this.gpInfoContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gpBasicInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTitle;
        private System.Windows.Forms.Label lblTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAuthor;
        private System.Windows.Forms.Label lblAuthor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbAuthorAge;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private System.Windows.Forms.Label lblAuthorAge;
        private System.Windows.Forms.Label lblTypeDisp;
        private System.Windows.Forms.Label lblEmbodyTimeDisp;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblEmbodyTime;
        private System.Windows.Forms.Panel panOperation;
        private DevComponents.DotNetBar.ButtonX btnClose;
        internal DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.Label lblInfoStatus;
        private System.Windows.Forms.Label lblInfoStatusDisp;
        private System.Windows.Forms.Label lblLastUpdateTime;
        private System.Windows.Forms.Label lblLastUpdateTimeDisp;
        private DevComponents.DotNetBar.ButtonX btnEncrypt;
        private DevComponents.DotNetBar.Controls.GroupPanel gpRemark;
        private Khendys.Controls.ExRichTextBox tbRemark;
        private DevComponents.DotNetBar.Controls.GroupPanel gpInfoContent;
        private Khendys.Controls.ExRichTextBox tbContent;
        private System.Windows.Forms.ContextMenuStrip cmsOperate;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripSeparator tsmiSplitter;
        private System.Windows.Forms.ToolStripMenuItem tsmiClear;

    }
}
