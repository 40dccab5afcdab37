/*
 * Builds a fixed-size dialog entirely in code: a label with the program name, the executing
 * assembly's version and a feature line, plus an OK button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 关于
    /// </summary>
    public class FrmAbout : OfficeForm
    {
        public FrmAbout()
        {
            Text = "关于 EvnoRel";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 130);

            Label lblAbout = new Label();
            // GetExecutingAssembly returns the assembly that contains this form, so the version
            // shown is that of this library, not of the host executable.
            lblAbout.Text = "EvnoRel 资料管理\r\n版本 " + Assembly.GetExecutingAssembly().GetName().Version
                + "\r\n\r\n资料分类、全文检索、事件与课程表提醒";
            lblAbout.Location = new Point(15, 15);
            lblAbout.Size = new Size(290, 70);
            Controls.Add(lblAbout);

            ButtonX btnOK = new ButtonX();
            btnOK.Text = "确定(&O)";
            // The button's DialogResult closes the modal dialog with OK without a click handler,
            // and AcceptButton lets Enter do the same.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(230, 95);
            btnOK.Size = new Size(75, 25);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
