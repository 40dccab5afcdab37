/*
 * Asks for the encryption password and closes with DialogResult.OK only when the SHA-1 hash of the
 * entry, made by FormsAuthentication.HashPasswordForStoringInConfigFile, equals
 * ApplicationConfig.Instance.EncryptionPwd; otherwise it shows an error and stays open. Cancel or
 * Escape closes it with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Web.Security;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvnoRel.Utility;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 输入加密密码：密码正确时回答“确定”
    /// </summary>
    public class FrmInputPwd : OfficeForm
    {
        private TextBoxX tbPwd;

        public FrmInputPwd()
        {
            Text = "输入密码";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 100);

            Label lblPwd = new Label();
            lblPwd.Text = "密码：";
            lblPwd.Location = new Point(15, 20);
            lblPwd.AutoSize = true;
            Controls.Add(lblPwd);

            tbPwd = new TextBoxX();
            tbPwd.Name = "tbPwd";
            tbPwd.PasswordChar = '*';
            tbPwd.Location = new Point(70, 16);
            tbPwd.Size = new Size(210, 21);
            Controls.Add(tbPwd);

            ButtonX btnOK = new ButtonX();
            btnOK.Name = "btnOK";
            btnOK.Text = "确定(&O)";
            btnOK.Location = new Point(120, 60);
            btnOK.Size = new Size(75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(btnOK);
            AcceptButton = btnOK;

            ButtonX btnCancel = new ButtonX();
            btnCancel.Text = "取消(&C)";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(205, 60);
            btnCancel.Size = new Size(75, 25);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string pwd = tbPwd.Text;
            // Empty input is rejected before hashing. The hash comes back as uppercase hex and the
            // comparison is case-sensitive, so the stored value must be in the same form to match.
            if (pwd.Length > 0 && FormsAuthentication.HashPasswordForStoringInConfigFile(pwd, "sha1") == ApplicationConfig.Instance.EncryptionPwd)
            {
                // Setting DialogResult on a modal form closes it and hands OK back to the caller's
                // ShowDialog.
                DialogResult = DialogResult.OK;
                return;
            }
            FrmMessageBoxError frm = new FrmMessageBoxError("密码错误", pwd.Length == 0 ? "请输入密码！" : "密码不正确，请重新输入！");
            frm.ShowDialog();
            // Focus returns to the box with the typed text left in place, so the user can correct
            // it right away.
            tbPwd.Focus();
        }
    }
}
