/*
 * Shows and edits the settings held by the ApplicationConfig.Instance singleton. On Load, it fills
 * the read-only last backup and last index times and the editable intervals, page size and
 * abstract length. It also fixes the index-reason combo to its first item and disables it. Save
 * checks the four numeric fields in order and stops at the first bad one, focusing it and showing
 * an error. Only after every check passes does it write all values into the singleton and call
 * Modify. The password box is never pre-filled: a blank box keeps the stored value, and a filled
 * one stores its SHA-1 hash.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvnoRel.Utility;
using EvreTec.CommonUtility;
using System.Web.Security;

namespace EvnoRel.UserControls
{
	/// <summary>
	/// 系统配置参数窗体
	/// </summary>
	public class FrmSysConfig : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Read-only and filled only on Load; its text is not read back on save.
        /// </summary>
        private TextBoxX tbLastBakDate;
        private ButtonX btnOK;
        private ButtonX btnCancel;
        private Label lblLastBakDate;
        private TextBoxX tbBakInterval;
        private Label lblBakInterval;
        private Label lblBakIntervalUnit;
        private TextBoxX tbLastIndexDate;
        private Label lblLastIndexDate;
        private TextBoxX tbIndexInterval;
        private Label lblIndexIntervalUnit;
        private Label lblIndexInterval;
        private Label lblIndexCourseType;
        /// <summary>
        /// Holds two fixed items; Load selects the first and disables the combo, and btnOK_Click
        /// never reads it.
        /// </summary>
        private ComboBoxEx ccbIndexCourseType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        /// <summary>
        /// Starts empty on every open because Load does not fill it.
        /// </summary>
        private TextBoxX tbEncryptionPwd;
        private Label lblEncryptionPwd;
        private TextBoxX tbPageSize;
        private Label lblPageSize;
        private TextBoxX tbAbstractLength;
        private Label lblAbstractLength;

		/// <summary>
		/// 构造方法
		/// </summary>
		public FrmSysConfig()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// 确定按钮单击处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
            string bakInterval = tbBakInterval.Text.Trim();
            string indexInterval = tbIndexInterval.Text.Trim();
            // Not trimmed, so leading or trailing spaces become part of the hashed password.
            string encryptPwd = tbEncryptionPwd.Text;
            string pageSize = tbPageSize.Text.Trim();
            string abstractLength = tbAbstractLength.Text.Trim();

            //备份间隔为空或备份间隔不是整数
            if (bakInterval == string.Empty || !DataValid.CheckInt(bakInterval))
            {
                // Focus moves to the bad field before the error box is shown, so that field is the
                // one to correct after it is dismissed.
                tbBakInterval.Focus();
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "备份间隔输入有误，必须输入整数！");
                frm.ShowDialog();
                // Returns before any assignment, so a failed check leaves the singleton unchanged
                // and the form open.
                return;
            }

            //生成索引间隔为空或生成索引间隔不是整数
            if (indexInterval == string.Empty || !DataValid.CheckInt(indexInterval))
            {
                tbIndexInterval.Focus();
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "生成索引间隔输入有误，必须输入整数！");
                frm.ShowDialog();
                return;
            }

            //页面大小为空或页面大小不是整数
            if (pageSize == string.Empty || !DataValid.CheckInt(pageSize))
            {
                tbPageSize.Focus();
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "页面大小输入有误，必须输入整数！");
                frm.ShowDialog();
                return;
            }

            //摘要长度为空或摘要长度不是整数
            if (abstractLength == string.Empty || !DataValid.CheckInt(abstractLength))
            {
                tbAbstractLength.Focus();
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "摘要长度输入有误，必须输入整数！");
                frm.ShowDialog();
                return;
            }

            // A blank password skips this step, so the previously stored EncryptionPwd stays as it
            // was.
            if (!string.IsNullOrEmpty(encryptPwd))
            {
                // Stores the SHA-1 digest as a 40-character hex string and never the typed text.
                ApplicationConfig.Instance.EncryptionPwd = FormsAuthentication.HashPasswordForStoringInConfigFile(encryptPwd, "sha1");
            }
            // The two intervals are stored as short and the page size and abstract length as int,
            // all parsed from the already-checked text.
            ApplicationConfig.Instance.BakInterval = short.Parse(bakInterval);
            ApplicationConfig.Instance.IndexInterval = short.Parse(indexInterval);
            ApplicationConfig.Instance.PageSize = int.Parse(pageSize);
            ApplicationConfig.Instance.AbstractLength = int.Parse(abstractLength);
            // Called once, after every property has been assigned, so all new values go out
            // together.
            ApplicationConfig.Instance.Modify();

            //提示"系统配置参数保存成功！"的对话框
            FrmMessageBoxInfo formInfo = new FrmMessageBoxInfo("保存成功", "系统配置参数保存成功！");
            formInfo.ShowDialog();
            // The form closes only after the success box is dismissed.
            this.Close();
		}

		/// <summary>
		/// 取消按钮单击处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 窗体加载事件处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmSysConfig_Load(object sender, EventArgs e)
		{
            // Index 0 is the first combo item; disabling the combo keeps the user from changing
            // it.
            ccbIndexCourseType.SelectedIndex = 0;
            ccbIndexCourseType.Enabled = false;
            // Uses a 24-hour, zero-padded format with seconds, for example "yyyy-MM-dd HH:mm:ss"
            // giving 08:05:09 for 8:05:09 AM.
            tbLastBakDate.Text = ApplicationConfig.Instance.LastBakDate.ToString("yyyy-MM-dd HH:mm:ss");
            tbBakInterval.Text = ApplicationConfig.Instance.BakInterval.ToString();

            tbLastIndexDate.Text = ApplicationConfig.Instance.LastIndexDate.ToString("yyyy-MM-dd HH:mm:ss");
            tbIndexInterval.Text = ApplicationConfig.Instance.IndexInterval.ToString();

            tbPageSize.Text = ApplicationConfig.Instance.PageSize.ToString();
            tbAbstractLength.Text = ApplicationConfig.Instance.AbstractLength.ToString();
        }

        #region 资源释放及窗体设计器生成的代码
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblLastBakDate = new System.Windows.Forms.Label();
            this.tbLastBakDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.tbBakInterval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBakInterval = new System.Windows.Forms.Label();
            this.lblBakIntervalUnit = new System.Windows.Forms.Label();
            this.tbLastIndexDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblLastIndexDate = new System.Windows.Forms.Label();
            this.lblIndexIntervalUnit = new System.Windows.Forms.Label();
            this.tbIndexInterval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblIndexInterval = new System.Windows.Forms.Label();
            this.lblIndexCourseType = new System.Windows.Forms.Label();
            this.ccbIndexCourseType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.tbEncryptionPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEncryptionPwd = new System.Windows.Forms.Label();
            this.tbPageSize = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPageSize = new System.Windows.Forms.Label();
            this.tbAbstractLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAbstractLength = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLastBakDate
            // 
            this.lblLastBakDate.AutoSize = true;
            this.lblLastBakDate.Location = new System.Drawing.Point(12, 19);
            this.lblLastBakDate.Name = "lblLastBakDate";
            this.lblLastBakDate.Size = new System.Drawing.Size(89, 12);
            this.lblLastBakDate.TabIndex = 4;
            this.lblLastBakDate.Text = "上次备份时间：";
            // 
            // tbLastBakDate
            // 
            this.tbLastBakDate.Border.Class = "TextBoxBorder";
            this.tbLastBakDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbLastBakDate.Location = new System.Drawing.Point(144, 15);
            this.tbLastBakDate.Name = "tbLastBakDate";
            this.tbLastBakDate.PreventEnterBeep = true;
            this.tbLastBakDate.ReadOnly = true;
            this.tbLastBakDate.Size = new System.Drawing.Size(212, 21);
            this.tbLastBakDate.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(183, 315);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "保存(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(281, 315);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbBakInterval
            // 
            this.tbBakInterval.Border.Class = "TextBoxBorder";
            this.tbBakInterval.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbBakInterval.Location = new System.Drawing.Point(144, 52);
            this.tbBakInterval.Name = "tbBakInterval";
            this.tbBakInterval.PreventEnterBeep = true;
            this.tbBakInterval.Size = new System.Drawing.Size(175, 21);
            this.tbBakInterval.TabIndex = 1;
            // 
            // lblBakInterval
            // 
            this.lblBakInterval.AutoSize = true;
            this.lblBakInterval.Location = new System.Drawing.Point(12, 56);
            this.lblBakInterval.Name = "lblBakInterval";
            this.lblBakInterval.Size = new System.Drawing.Size(65, 12);
            this.lblBakInterval.TabIndex = 6;
            this.lblBakInterval.Text = "备份间隔：";
            // 
            // lblBakIntervalUnit
            // 
            this.lblBakIntervalUnit.AutoSize = true;
            this.lblBakIntervalUnit.Location = new System.Drawing.Point(339, 56);
            this.lblBakIntervalUnit.Name = "lblBakIntervalUnit";
            this.lblBakIntervalUnit.Size = new System.Drawing.Size(17, 12);
            this.lblBakIntervalUnit.TabIndex = 7;
            this.lblBakIntervalUnit.Text = "天";
            // 
            // tbLastIndexDate
            // 
            this.tbLastIndexDate.Border.Class = "TextBoxBorder";
            this.tbLastIndexDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbLastIndexDate.Location = new System.Drawing.Point(144, 89);
            this.tbLastIndexDate.Name = "tbLastIndexDate";
            this.tbLastIndexDate.PreventEnterBeep = true;
            this.tbLastIndexDate.ReadOnly = true;
            this.tbLastIndexDate.Size = new System.Drawing.Size(212, 21);
            this.tbLastIndexDate.TabIndex = 2;
            // 
            // lblLastIndexDate
            // 
            this.lblLastIndexDate.AutoSize = true;
            this.lblLastIndexDate.Location = new System.Drawing.Point(12, 93);
            this.lblLastIndexDate.Name = "lblLastIndexDate";
            this.lblLastIndexDate.Size = new System.Drawing.Size(113, 12);
            this.lblLastIndexDate.TabIndex = 9;
            this.lblLastIndexDate.Text = "上次生成索引时间：";
            // 
            // lblIndexIntervalUnit
            // 
            this.lblIndexIntervalUnit.AutoSize = true;
            this.lblIndexIntervalUnit.Location = new System.Drawing.Point(339, 130);
            this.lblIndexIntervalUnit.Name = "lblIndexIntervalUnit";
            this.lblIndexIntervalUnit.Size = new System.Drawing.Size(17, 12);
            this.lblIndexIntervalUnit.TabIndex = 12;
            this.lblIndexIntervalUnit.Text = "天";
            // 
            // tbIndexInterval
            // 
            this.tbIndexInterval.Border.Class = "TextBoxBorder";
            this.tbIndexInterval.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbIndexInterval.Location = new System.Drawing.Point(144, 126);
            this.tbIndexInterval.Name = "tbIndexInterval";
            this.tbIndexInterval.PreventEnterBeep = true;
            this.tbIndexInterval.Size = new System.Drawing.Size(175, 21);
            this.tbIndexInterval.TabIndex = 3;
            // 
            // lblIndexInterval
            // 
            this.lblIndexInterval.AutoSize = true;
            this.lblIndexInterval.Location = new System.Drawing.Point(12, 130);
            this.lblIndexInterval.Name = "lblIndexInterval";
            this.lblIndexInterval.Size = new System.Drawing.Size(89, 12);
            this.lblIndexInterval.TabIndex = 11;
            this.lblIndexInterval.Text = "生成索引间隔：";
            // 
            // lblIndexCourseType
            // 
            this.lblIndexCourseType.AutoSize = true;
            this.lblIndexCourseType.Location = new System.Drawing.Point(12, 167);
            this.lblIndexCourseType.Name = "lblIndexCourseType";
            this.lblIndexCourseType.Size = new System.Drawing.Size(65, 12);
            this.lblIndexCourseType.TabIndex = 13;
            this.lblIndexCourseType.Text = "索引原因：";
            // 
            // ccbIndexCourseType
            // 
            this.ccbIndexCourseType.DisplayMember = "Text";
            this.ccbIndexCourseType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccbIndexCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbIndexCourseType.FormattingEnabled = true;
            this.ccbIndexCourseType.ItemHeight = 15;
            this.ccbIndexCourseType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.ccbIndexCourseType.Location = new System.Drawing.Point(144, 163);
            this.ccbIndexCourseType.Name = "ccbIndexCourseType";
            this.ccbIndexCourseType.Size = new System.Drawing.Size(212, 21);
            this.ccbIndexCourseType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ccbIndexCourseType.TabIndex = 4;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "按照间隔天数";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "按照新添加的资料数量";
            // 
            // tbEncryptionPwd
            // 
            this.tbEncryptionPwd.Border.Class = "TextBoxBorder";
            this.tbEncryptionPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbEncryptionPwd.Location = new System.Drawing.Point(144, 200);
            this.tbEncryptionPwd.Name = "tbEncryptionPwd";
            this.tbEncryptionPwd.PreventEnterBeep = true;
            this.tbEncryptionPwd.Size = new System.Drawing.Size(212, 21);
            this.tbEncryptionPwd.TabIndex = 5;
            // 
            // lblEncryptionPwd
            // 
            this.lblEncryptionPwd.AutoSize = true;
            this.lblEncryptionPwd.Location = new System.Drawing.Point(12, 204);
            this.lblEncryptionPwd.Name = "lblEncryptionPwd";
            this.lblEncryptionPwd.Size = new System.Drawing.Size(65, 12);
            this.lblEncryptionPwd.TabIndex = 16;
            this.lblEncryptionPwd.Text = "加密密码：";
            // 
            // tbPageSize
            // 
            this.tbPageSize.Border.Class = "TextBoxBorder";
            this.tbPageSize.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbPageSize.Location = new System.Drawing.Point(144, 237);
            this.tbPageSize.Name = "tbPageSize";
            this.tbPageSize.PreventEnterBeep = true;
            this.tbPageSize.Size = new System.Drawing.Size(212, 21);
            this.tbPageSize.TabIndex = 6;
            // 
            // lblPageSize
            // 
            this.lblPageSize.AutoSize = true;
            this.lblPageSize.Location = new System.Drawing.Point(12, 241);
            this.lblPageSize.Name = "lblPageSize";
            this.lblPageSize.Size = new System.Drawing.Size(65, 12);
            this.lblPageSize.TabIndex = 18;
            this.lblPageSize.Text = "页面大小：";
            // 
            // tbAbstractLength
            // 
            this.tbAbstractLength.Border.Class = "TextBoxBorder";
            this.tbAbstractLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbAbstractLength.Location = new System.Drawing.Point(144, 274);
            this.tbAbstractLength.Name = "tbAbstractLength";
            this.tbAbstractLength.PreventEnterBeep = true;
            this.tbAbstractLength.Size = new System.Drawing.Size(212, 21);
            this.tbAbstractLength.TabIndex = 7;
            // 
            // lblAbstractLength
            // 
            this.lblAbstractLength.AutoSize = true;
            this.lblAbstractLength.Location = new System.Drawing.Point(12, 278);
            this.lblAbstractLength.Name = "lblAbstractLength";
            this.lblAbstractLength.Size = new System.Drawing.Size(77, 12);
            this.lblAbstractLength.TabIndex = 20;
            this.lblAbstractLength.Text = "摘要的长度：";
            // 
            // FrmSysConfig
            // 
            this.ClientSize = new System.Drawing.Size(383, 343);
            this.Controls.Add(this.tbAbstractLength);
            this.Controls.Add(this.lblAbstractLength);
            this.Controls.Add(this.tbPageSize);
            this.Controls.Add(this.lblPageSize);
            this.Controls.Add(this.tbEncryptionPwd);
            this.Controls.Add(this.lblEncryptionPwd);
            this.Controls.Add(this.ccbIndexCourseType);
            this.Controls.Add(this.lblIndexCourseType);
            this.Controls.Add(this.lblIndexIntervalUnit);
            this.Controls.Add(this.tbIndexInterval);
            this.Controls.Add(this.lblIndexInterval);
            this.Controls.Add(this.tbLastIndexDate);
            this.Controls.Add(this.lblLastIndexDate);
            this.Controls.Add(this.lblBakIntervalUnit);
            this.Controls.Add(this.tbBakInterval);
            this.Controls.Add(this.lblBakInterval);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbLastBakDate);
            this.Controls.Add(this.lblLastBakDate);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSysConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统参数配置";
            this.Load += new System.EventHandler(this.FrmSysConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
