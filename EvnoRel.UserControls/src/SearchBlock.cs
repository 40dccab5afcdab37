/*
 * A search bar control that turns the keyword box, or the detail-search dialog, into a
 * SearchParams object and hands it out through SearchingInfo. Each search disables both buttons
 * and shows the shared loading dialog on a separate thread. The SearchEnd callback is passed along
 * with the parameters, and whoever handles the search calls it when done. That call closes the
 * dialog and then re-enables the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EvnoRel.Entity;

namespace EvnoRel.UserControls
{
    public class SearchBlock : UserControl
    {
        private FrmLoading _frmLoading;
        /// <summary>
        /// Holds two handlers that run in order: first the dialog is closed, then the buttons come
        /// back.
        /// </summary>
        private volatile SearchEndEventHandler SearchEnd;
        /// <summary>
        /// A plain public delegate field rather than an event. OnSearchingInfo calls it only when
        /// it is not null.
        /// </summary>
        public SearchingInfoEventHandler SearchingInfo;
        private IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX tbKeyword;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.ButtonX btnMore;
        private DevComponents.DotNetBar.BalloonTip btKeyPrompt;

        public SearchBlock()
        {
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// 初始化资料
        /// </summary>
        private void Init()
        {
            // One loading dialog is made here and reused for every search.
            if (_frmLoading == null)
            {
                _frmLoading = new FrmLoading(180, 50, new Point(0, 0), "正在搜索，请稍候...", false);
            }

            // The plain assignment replaces any earlier handler list before the += adds the second
            // handler.
            SearchEnd = HideWaitingForm;
            SearchEnd += EnableSearchButton;
        }

        /// <summary>
        /// 输入关键词回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeywordEnter(object sender, KeyPressEventArgs e)
        {
            // Enter goes through the same click path as btnSearch, whose Tag is "Standard", so it
            // runs a standard search.
            if (e.KeyChar == '\r')
            {
                btnSearch.PerformClick();
            }
        }

        private void OpenWaitingForm()
        {
            // ShowDialog blocks this worker thread until HideWaitingForm sets DialogResult.
            _frmLoading.ShowDialog();
        }

        private void HideWaitingForm()
        {
            // The dialog opens on its own thread and a search may end before it is up, so this
            // waits (at most two seconds) for it to show with its window made: Invoke needs the
            // window.
            for (int i = 0; i < 200 && !(_frmLoading.Visible && _frmLoading.IsHandleCreated); i++)
            {
                Thread.Sleep(10);
            }
            // From a search-end thread, Invoke runs this same method again on the dialog's thread,
            // where the else branch ends the dialog.
            if (_frmLoading.InvokeRequired)
            {
                SearchEndEventHandler eventHandler = HideWaitingForm;
                _frmLoading.Invoke(eventHandler);
                // The next search shows the dialog again, which fails until this ShowDialog has
                // returned.
                for (int i = 0; i < 200 && _frmLoading.Modal; i++)
                {
                    Thread.Sleep(10);
                }
            }
            else
            {
                // Ended, not disposed, so the single instance made in Init can be shown again for
                // the next search; Mono keeps a hidden dialog modal, so it is not just hidden.
                _frmLoading.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 搜索结束，按钮重现可用
        /// </summary>
        private void EnableSearchButton()
        {
            btnSearch.Enabled = true;
            btnMore.Enabled = true;
        }

        private void SearchInfo(object sender, EventArgs e)
        {
            var btn = (DevComponents.DotNetBar.ButtonX) sender;
            // The Tag chooses the branch: btnMore carries "Detail" and btnSearch carries
            // "Standard".
            if (btn.Tag.ToString() == "Detail")
            {
                var detailSearchWindow = new FrmDetailSearch();
                detailSearchWindow.RawKeywords = tbKeyword.Text.Trim();
                DialogResult dialog = detailSearchWindow.ShowDialog();
                // If the detail dialog is not confirmed with OK, nothing runs and both buttons
                // stay enabled.
                if (dialog == DialogResult.OK)
                {
                    btnMore.Enabled = false;
                    btnSearch.Enabled = false;
                    // The dialog gets its own thread so this thread can go on to raise
                    // SearchingInfo.
                    var td = new Thread(OpenWaitingForm);
                    td.Start();
                    var template = new SearchParams();

                    template.RtvType = detailSearchWindow.RtvType;
                    // DBSType is forced to Keywords only when the database retrieve type was chosen.
                    if (template.RtvType != RetrieveType.Lucene)
                    {
                        template.DBSType = DBSearchType.Keywords;
                    }
                    
                    template.BeginDate = detailSearchWindow.BeginDate;
                    template.EndDate = detailSearchWindow.EndDate;
                    template.IfKeywordSplit = detailSearchWindow.IfKeywordSplit;
                    template.Keywords = detailSearchWindow.Keywords;
                    template.SearchTypes = detailSearchWindow.SearchTypes;
                    // The box is updated to the raw keywords from the detail dialog.
                    tbKeyword.Text = detailSearchWindow.RawKeywords;
                    OnSearchingInfo(template, SearchEnd);
                }
            }
            else
            {
                btnMore.Enabled = false;
                btnSearch.Enabled = false;
                var td = new Thread(OpenWaitingForm);
                td.Start();
               
                var template = new SearchParams();

                // These are the defaults for a keyword search; an empty box overrides them below.
                template.RtvType = RetrieveType.Lucene;
                template.DBSType = DBSearchType.None;

                string keywordText = tbKeyword.Text.Trim();
                // An empty box searches everything in the database and leaves Keywords unset.
                if (keywordText.Length == 0)
                {
                    template.RtvType = RetrieveType.Database;
                    template.DBSType = DBSearchType.All;
                }
                else
                {
                    var splitOperator = new[] { ' ' };
                    // For example, "a  b" gives ["a", "b"], because RemoveEmptyEntries drops the
                    // empty piece between the two spaces.
                    string[] keywords = keywordText.Split(splitOperator, StringSplitOptions.RemoveEmptyEntries);
                    var keywordList = new List<string>();
                    foreach (string item in keywords)
                    {
                        keywordList.Add(item);
                    }
                    template.Keywords = keywordList;
                }
                // A standard search never has a date range or keyword splitting.
                template.BeginDate = null;
                template.EndDate = null;
                template.IfKeywordSplit = false;

                OnSearchingInfo(template, SearchEnd);
            }
        }

        /// <summary>
        /// The callback travels with the parameters so the receiver can end the waiting state.
        /// </summary>
        protected void OnSearchingInfo(SearchParams searchParams, SearchEndEventHandler SearchEndHandler)
        {
            if (SearchingInfo != null)
            {
                SearchingInfo(searchParams, SearchEndHandler);
            }
        }

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Both buttons share the SearchInfo handler and differ only by Tag. The balloon tips
        /// appear when the box or btnMore gets focus.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SearchBlock));
            tbKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnSearch = new DevComponents.DotNetBar.ButtonX();
            btnMore = new DevComponents.DotNetBar.ButtonX();
            btKeyPrompt = new DevComponents.DotNetBar.BalloonTip();
            SuspendLayout();
            // 
            // tbKeyword
            // 
            btKeyPrompt.SetBalloonCaption(tbKeyword, "输入关键词");
            btKeyPrompt.SetBalloonText(tbKeyword, "多个关键词之间请用空格隔开!支持三个联想关键词.空关键词检索全部资料.");
            tbKeyword.Border.Class = "TextBoxBorder";
            tbKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            tbKeyword.Location = new Point(15, 13);
            tbKeyword.Name = "tbKeyword";
            tbKeyword.Size = new Size(197, 21);
            tbKeyword.TabIndex = 0;
            tbKeyword.Tag = "Key1";
            tbKeyword.KeyPress += KeywordEnter;
            // 
            // btnSearch
            // 
            btnSearch.AccessibleRole = AccessibleRole.PushButton;
            btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnSearch.Location = new Point(137, 48);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSearch.TabIndex = 2;
            btnSearch.Tag = "Standard";
            btnSearch.Text = "搜索(&S)";
            btnSearch.Click += SearchInfo;
            // 
            // btnMore
            // 
            btnMore.AccessibleRole = AccessibleRole.PushButton;
            btKeyPrompt.SetBalloonCaption(btnMore, "更多条件检索");
            btKeyPrompt.SetBalloonText(btnMore, "点击可以使用更多的条件检索");
            btnMore.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnMore.Location = new Point(15, 48);
            btnMore.Name = "btnMore";
            btnMore.Size = new Size(96, 23);
            btnMore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnMore.TabIndex = 1;
            btnMore.Tag = "Detail";
            btnMore.Text = "更多模式...(&M)";
            btnMore.Click += SearchInfo;
            // 
            // btKeyPrompt
            // 
            btKeyPrompt.CaptionImage = (Image)resources.GetObject("btKeyPrompt.CaptionImage");
            btKeyPrompt.ShowBalloonOnFocus = true;
            // 
            // SearchBlock
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(btnMore);
            Controls.Add(btnSearch);
            Controls.Add(tbKeyword);
            Name = "SearchBlock";
            Size = new Size(226, 86);
            ResumeLayout(false);
        }
    }
}
