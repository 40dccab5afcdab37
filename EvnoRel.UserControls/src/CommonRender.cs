/*
 * Handles a context-menu item on a rich text box: the item named tsmiClear empties the box, and
 * any other item fills it from the clipboard through DataAcquire.
 */
using System.Data;
using System.Windows.Forms;
using EvnoRel.DataAcquisition;
using Khendys.Controls;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 资料编辑框的右键菜单操作
    /// </summary>
    public class CommonRender
    {
        /// <summary>
        /// “粘贴”把剪贴板内容放入打开菜单的编辑框，“清空”清空它
        /// </summary>
        public void SetContent(ToolStripMenuItem item, Form form, DataRow source)
        {
            // The box is the control the menu was opened on; when that is not an ExRichTextBox,
            // nothing happens.
            ExRichTextBox box = ((ContextMenuStrip)item.Owner).SourceControl as ExRichTextBox;
            if (box == null)
                return;
            if (item.Name == "tsmiClear")
            {
                box.Clear();
                return;
            }
            // CheckDataFormat and ProcessClipboardData run in this order on one new instance.
            IDataAcquirable dataAcquire = new DataAcquire();
            dataAcquire.CheckDataFormat();
            dataAcquire.ProcessClipboardData(box);
        }
    }
}
