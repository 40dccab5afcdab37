/*
 * A modal dialog that shows the parent category and collects a name for a new category. The caller
 * passes the parent code and description, shows the dialog, and on OK reads NewTypeDesc and
 * IsBaseType.
 */
using System;
using System.Windows.Forms;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 增加信息类别窗体
    /// </summary>
    public partial class FrmAddType : DevComponents.DotNetBar.OfficeForm
    {
        public FrmAddType(string parentType, string parentTypeDisp)
        {
            InitializeComponent();

            // A null parentType places the new category under the root, and parentTypeDisp is then
            // ignored.
            if (parentType == null)
            {
                lblParentType.Text = "Root";
                lblParentTypeDesc.Text = "根目录";
            }
            else
            {
                lblParentType.Text = parentType;
                lblParentTypeDesc.Text = parentTypeDisp;
            }
        }

        /// <summary>
        /// 新类别的名称
        /// </summary>
        public string NewTypeDesc
        {
            get
            {
                // The text is trimmed, so input of only spaces counts as empty.
                return tbNewType.Text.Trim();
            }
        }

        /// <summary>
        /// 新类别是否为基类
        /// </summary>
        public bool IsBaseType
        {
            get
            {
                return cbBaseType.Checked;
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty name is rejected and the dialog stays open. Setting DialogResult to OK is
            // what closes the modally shown form.
            if (NewTypeDesc == string.Empty)
            {
                FrmMessageBoxError frmMessageBoxError = new FrmMessageBoxError("输入错误", "新类别不能为空！");
                frmMessageBoxError.ShowDialog();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void FrmAddType_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way reports DialogResult.Cancel to the caller.
            Close();
        }
    }
}
