/*
 * Shows a modal dialog for editing one category description. The constructor keeps the old
 * description and pre-fills the text box with it. OK rejects a blank entry with an error box and
 * leaves the dialog open. If the entry differs from the old text, OK sets DialogResult to OK,
 * which closes the dialog and tells the caller to read NewTypeDesc. If the entry is unchanged, the
 * dialog simply closes without an OK result, so the caller does nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EvnoRel.UserControls
{
	/// <summary>
	/// 修改类别的类别信息窗体
	/// </summary>
	public class FrmModType : DevComponents.DotNetBar.OfficeForm
	{
        #region 资源释放及窗体设计器生成的代码
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNewTypeDisp = new System.Windows.Forms.Label();
            this.tbNewType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblNewTypeDisp
            // 
            this.lblNewTypeDisp.AutoSize = true;
            this.lblNewTypeDisp.Location = new System.Drawing.Point(12, 43);
            this.lblNewTypeDisp.Name = "lblNewTypeDisp";
            this.lblNewTypeDisp.Size = new System.Drawing.Size(41, 12);
            this.lblNewTypeDisp.TabIndex = 4;
            this.lblNewTypeDisp.Text = "类别：";
            // 
            // tbNewType
            // 
            this.tbNewType.Border.Class = "TextBoxBorder";
            this.tbNewType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tbNewType.Location = new System.Drawing.Point(72, 39);
            this.tbNewType.Name = "tbNewType";
            this.tbNewType.PreventEnterBeep = true;
            this.tbNewType.Size = new System.Drawing.Size(212, 21);
            this.tbNewType.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(122, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(209, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmModType
            // 
            this.ClientSize = new System.Drawing.Size(309, 138);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbNewType);
            this.Controls.Add(this.lblNewTypeDisp);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "FrmModType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改类别";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 类别标识编码
        /// </summary>
        private string _infoType;

        /// <summary>
        /// 类别原说明
        /// </summary>
        private string _oldTypeDesc;

		/// <summary>
		/// 构造方法
		/// </summary>
		public FrmModType(string infoType, string typeDesc)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//存储参数
			_infoType = infoType;
			// Kept only for the changed/unchanged comparison in btnOK_Click.
			_oldTypeDesc = typeDesc;
			tbNewType.Text = typeDesc;
		}

		/// <summary>
		/// 获得修改的类别说明的属性
		/// </summary>
		public string NewTypeDesc
		{
			// Trimmed on every read, so "  abc " gives "abc" and an all-space entry counts as
			// empty.
			get { return tbNewType.Text.Trim(); }
		}

		/// <summary>
		/// 确定按钮单击处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
            //类别为空
            if (NewTypeDesc == string.Empty)
            {
                FrmMessageBoxError frm = new FrmMessageBoxError("输入错误", "类别不能为空！");
                frm.ShowDialog();
                // ShowDialog does not dispose the form it shows, so the error box is disposed
                // here.
                frm.Dispose();
                return;
            }

            //如果新的类别名称和原来的类别名称不同，则需要修改，否则不需要
            if (_oldTypeDesc != NewTypeDesc)
            {
                // On a modal form, setting DialogResult closes it. Because the comparison uses the
                // trimmed text, an old value of "Books" and an entry of " Books " count as
                // unchanged.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Closing a modal form without setting a result leaves DialogResult as Cancel for
                // the caller.
                this.Close();
            }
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
		
        //=============界面用到的控件
        private System.Windows.Forms.Label lblNewTypeDisp;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNewType;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
