/*
 * Shows one chosen category as a bordered block: its description fills the block and a narrow ×
 * button sits on the right. A click on the button raises CloseNotify with the code given at
 * construction, so the listener can remove that category.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 详细搜索中已选择的一个类别，关闭按钮移除它
    /// </summary>
    public class SelectedTypeBlock : UserControl
    {
        /// <summary>
        /// Passed back on close; desc is only shown.
        /// </summary>
        private readonly string _code;

        public event RemoveOneTypeEventHandler CloseNotify;

        public SelectedTypeBlock(string code, string desc)
        {
            _code = code;
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.AliceBlue;

            Label lblDesc = new Label();
            lblDesc.Text = desc;
            lblDesc.Dock = DockStyle.Fill;
            lblDesc.TextAlign = ContentAlignment.MiddleCenter;

            Button btnClose = new Button();
            btnClose.Name = "btnClose";
            btnClose.Text = "×";
            btnClose.Dock = DockStyle.Right;
            btnClose.Width = 22;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Click += new EventHandler(btnClose_Click);

            // The Fill label is added first and so is laid out last, after the right-docked button
            // has taken its 22 pixels.
            Controls.Add(lblDesc);
            Controls.Add(btnClose);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (CloseNotify != null)
                CloseNotify(_code);
        }
    }
}
