/*
 * Builds a small fixed-size dialog in code, with a message label, an OK button and, on request, a
 * Cancel button, and gives the answer through the form's DialogResult. The three subclasses only
 * fix whether the Cancel button is shown, so callers pick a kind of box by its type.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 消息框：标题、内容和按钮
    /// </summary>
    public class FrmMessageBox : Office2007Form
    {
        /// <summary>
        /// withCancel chooses the layout in the 340 by 130 client area: OK alone sits at x 250, or
        /// at x 160 with Cancel at x 250; both are 75 wide, so the right edge at 325 leaves the
        /// same 15 pixel margin as the label's left side.
        /// </summary>
        public FrmMessageBox(string caption, string text, bool withCancel)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 130);

            Label lblText = new Label();
            lblText.Text = text;
            lblText.Location = new Point(15, 15);
            lblText.Size = new Size(310, 60);
            Controls.Add(lblText);

            ButtonX btnOK = new ButtonX();
            btnOK.Name = "btnOK";
            btnOK.Text = "确定(&O)";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(withCancel ? 160 : 250, 90);
            btnOK.Size = new Size(75, 25);
            Controls.Add(btnOK);
            // Enter presses OK; because the button's DialogResult is OK, a dialog opened with
            // ShowDialog closes with that result.
            AcceptButton = btnOK;
            if (withCancel)
            {
                ButtonX btnCancel = new ButtonX();
                btnCancel.Name = "btnCancel";
                btnCancel.Text = "取消(&C)";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(250, 90);
                btnCancel.Size = new Size(75, 25);
                Controls.Add(btnCancel);
                // Esc presses Cancel only when the button exists; without it no CancelButton is
                // set and Esc does not close the box.
                CancelButton = btnCancel;
            }
        }
    }

    /// <summary>
    /// 错误消息框
    /// </summary>
    public class FrmMessageBoxError : FrmMessageBox
    {
        /// <summary>
        /// Same box as FrmMessageBoxInfo, with OK only; the two differ only by type.
        /// </summary>
        public FrmMessageBoxError(string caption, string text)
            : base(caption, text, false)
        {
        }
    }

    /// <summary>
    /// 提示消息框
    /// </summary>
    public class FrmMessageBoxInfo : FrmMessageBox
    {
        public FrmMessageBoxInfo(string caption, string text)
            : base(caption, text, false)
        {
        }
    }

    /// <summary>
    /// 确认消息框：回答“确定”或“取消”
    /// </summary>
    public class FrmMessageBoxWithResult : FrmMessageBox
    {
        /// <summary>
        /// The only box with a choice: the caller reads OK, or Cancel from the button, Esc or the
        /// close box.
        /// </summary>
        public FrmMessageBoxWithResult(string caption, string text)
            : base(caption, text, true)
        {
        }
    }
}
