namespace EvnoRel.UserControls
{
    partial class FrmAddType
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblParentTypeDisp;
        private System.Windows.Forms.Label lblParentType;
        private System.Windows.Forms.Label lblParentTypeDesc;
        private System.Windows.Forms.Label lblParentTypeDescDisp;
        private System.Windows.Forms.Label lblNewTypeDisp;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNewType;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.CheckBox cbBaseType;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblParentTypeDisp = new System.Windows.Forms.Label();
            this.lblParentType = new System.Windows.Forms.Label();
            this.lblParentTypeDesc = new System.Windows.Forms.Label();
            this.lblParentTypeDescDisp = new System.Windows.Forms.Label();
            this.lblNewTypeDisp = new System.Windows.Forms.Label();
            this.tbNewType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.cbBaseType = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblParentTypeDisp
            // 
            this.lblParentTypeDisp.AutoSize = true;
            this.lblParentTypeDisp.Location = new System.Drawing.Point(12, 33);
            this.lblParentTypeDisp.Name = "lblParentTypeDisp";
            this.lblParentTypeDisp.Size = new System.Drawing.Size(77, 12);
            this.lblParentTypeDisp.TabIndex = 0;
            this.lblParentTypeDisp.Text = "父类别编码：";
            // 
            // lblParentType
            // 
            this.lblParentType.AutoSize = true;
            this.lblParentType.Location = new System.Drawing.Point(107, 33);
            this.lblParentType.Name = "lblParentType";
            this.lblParentType.Size = new System.Drawing.Size(23, 12);
            this.lblParentType.TabIndex = 1;
            this.lblParentType.Text = "B02";
            // 
            // lblParentTypeDesc
            // 
            this.lblParentTypeDesc.AutoSize = true;
            this.lblParentTypeDesc.Location = new System.Drawing.Point(107, 73);
            this.lblParentTypeDesc.Name = "lblParentTypeDesc";
            this.lblParentTypeDesc.Size = new System.Drawing.Size(29, 12);
            this.lblParentTypeDesc.TabIndex = 3;
            this.lblParentTypeDesc.Text = "文学";
            // 
            // lblParentTypeDescDisp
            // 
            this.lblParentTypeDescDisp.AutoSize = true;
            this.lblParentTypeDescDisp.Location = new System.Drawing.Point(12, 73);
            this.lblParentTypeDescDisp.Name = "lblParentTypeDescDisp";
            this.lblParentTypeDescDisp.Size = new System.Drawing.Size(53, 12);
            this.lblParentTypeDescDisp.TabIndex = 2;
            this.lblParentTypeDescDisp.Text = "父类别：";
            // 
            // lblNewTypeDisp
            // 
            this.lblNewTypeDisp.AutoSize = true;
            this.lblNewTypeDisp.Location = new System.Drawing.Point(12, 113);
            this.lblNewTypeDisp.Name = "lblNewTypeDisp";
            this.lblNewTypeDisp.Size = new System.Drawing.Size(53, 12);
            this.lblNewTypeDisp.TabIndex = 4;
            this.lblNewTypeDisp.Text = "新类别：";
            // 
            // tbNewType
            // 
            // 
            // 
            // 
            this.tbNewType.Border.Class = "TextBoxBorder";
            this.tbNewType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbNewType.Location = new System.Drawing.Point(107, 109);
            this.tbNewType.Name = "tbNewType";
            this.tbNewType.PreventEnterBeep = true;
            this.tbNewType.Size = new System.Drawing.Size(212, 21);
            this.tbNewType.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(159, 189);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(244, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbBaseType
            // 
            this.cbBaseType.AutoSize = true;
            this.cbBaseType.Checked = true;
            this.cbBaseType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBaseType.Location = new System.Drawing.Point(12, 153);
            this.cbBaseType.Name = "cbBaseType";
            this.cbBaseType.Size = new System.Drawing.Size(60, 16);
            this.cbBaseType.TabIndex = 1;
            this.cbBaseType.Text = "为基类";
            this.cbBaseType.UseVisualStyleBackColor = true;
            // 
            // FrmAddType
            // 
            this.ClientSize = new System.Drawing.Size(352, 224);
            this.Controls.Add(this.cbBaseType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbNewType);
            this.Controls.Add(this.lblNewTypeDisp);
            this.Controls.Add(this.lblParentTypeDesc);
            this.Controls.Add(this.lblParentTypeDescDisp);
            this.Controls.Add(this.lblParentType);
            this.Controls.Add(this.lblParentTypeDisp);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "FrmAddType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加新类别";
            this.Load += new System.EventHandler(this.FrmAddType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
