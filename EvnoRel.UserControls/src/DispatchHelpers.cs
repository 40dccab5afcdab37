/*
 * Two COM-visible helpers link FrmInfoDetail to the pages in its wbContent and wbRemark browsers,
 * one for the body text and one for the remark. Each one pushes the form's stored text into its
 * page through the page script setContent and hands that text back through GetContent. Edited text
 * comes back through RequestContent: the first call records the baseline, and later calls compare
 * against it to enable Save.
 */
using System.Windows.Forms;
using EvnoRel.Utility;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// ComVisible(true) makes the public methods callable through COM. Every method dereferences
    /// _infoDetail, so the form passed to the constructor must not be null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ContentDispatchHelper
    {
        private FrmInfoDetail _infoDetail;

        public ContentDispatchHelper(FrmInfoDetail infoDetail)
        {
            _infoDetail = infoDetail;
        }
        /// <summary>
        /// 将正文内容写入编辑页面
        /// </summary>
        public void SetDetailContent()
        {
            // This needs the browser's document to be loaded and to define a script function named
            // setContent, which gets Content as its single argument.
            _infoDetail.wbContent.Document.InvokeScript("setContent", new object[] { _infoDetail.Content });
        }

        public string GetContent()
        {
            return _infoDetail.Content;
        }

        /// <summary>
        /// 获取编辑框中的正文内容
        /// </summary>
        /// <param name="text">正文</param>
        public void RequestContent(string text)
        {
            // 首次装载HTML时获取的内容是原始内容
            if (_infoDetail.ContentIsOrigin)
            {
                // The first text received becomes the baseline, so it equals OriginContent and
                // does not enable Save.
                _infoDetail.OriginContent = text;
                _infoDetail.ContentIsOrigin = false;
            }

            // 当原始内容与用户修改后的不同时，激活“保存”按钮
            if (text != _infoDetail.OriginContent)
            {
                // Save is only ever enabled here, never disabled, so editing back to the original
                // text leaves it on.
                _infoDetail.btnSave.Enabled = true;
            }
            _infoDetail.Content = text;
        }
    }

    /// <summary>
    /// Same flow as ContentDispatchHelper, applied to wbRemark and the Remark, OriginRemark and
    /// RemarkIsOrigin fields.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class RemarkDispatchHelper
    {
        private FrmInfoDetail _infoDetail;

        public RemarkDispatchHelper(FrmInfoDetail infoDetail)
        {
            _infoDetail = infoDetail;
        }

        /// <summary>
        /// 将备注内容写入编辑页面
        /// </summary>
        public void SetDetailContent()
        {
            _infoDetail.wbRemark.Document.InvokeScript("setContent", new object[] { _infoDetail.Remark });
        }

        public string GetContent()
        {
            return _infoDetail.Remark;
        }

        /// <summary>
        /// 获取编辑框中的正文内容
        /// </summary>
        /// <param name="text">正文</param>
        public void RequestContent(string text)
        {
            // 首次装载HTML时获取的内容是原始内容
            if (_infoDetail.RemarkIsOrigin)
            {
                _infoDetail.OriginRemark = text;
                _infoDetail.RemarkIsOrigin = false;
            }

            // 当原始内容与用户修改后的不同时，激活“保存”按钮
            if (text != _infoDetail.OriginRemark)
            {
                _infoDetail.btnSave.Enabled = true;
            }
            _infoDetail.Remark = text;
        }
    }
}
