/*
 * A user control that shows one page of search results in a grid bound to the in-memory Info
 * table, with paging buttons, a context menu, keyboard navigation and row dragging. SearchInfo
 * fills the table through the data retrieve module, builds the result title and calls
 * SetNavControls, and the paging buttons call SearchInfo again with page numbers read back from
 * the navigation labels. CurrentRowIndex is the shared state: mouse, RowEnter and arrow-key
 * handlers set it, and its setter raises UserSelectChange so the host can enable delete and
 * encrypt, passing along AddNewInfo, DelInfo and EncryptInfo. Rows whose InfoStatus is "2" are
 * shown as "***", need FrmInputPwd to return OK before the detail form opens, and have keyword and
 * edit menu items disabled. Add, edit, delete, encrypt and drag-move change the local table
 * directly, so the grid updates without a new search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvnoRel.Entity;
using EvnoRel.Utility;
using DevComponents.AdvTree;
using System.Text;

namespace EvnoRel.UserControls
{
    public partial class SearchResultBlock : UserControl
    {
        /// <summary>
        /// Set by SearchInfo to one of three values: the type description for a type-list database
        /// search, the keywords joined with "|", or "全部资料".
        /// </summary>
        private string _resultTitle;
        /// <summary>
        /// Total number of matches reported by Search across all pages, not the number of rows on
        /// the current page; SetNavControls derives the page count from it.
        /// </summary>
        private int _infoCount;
        /// <summary>
        /// Index into the Info table's Rows for the selected record, or -1 when nothing is
        /// selected.
        /// </summary>
        private int _currentRowIndex;
        /// <summary>
        /// 按钮状态变更通知
        /// </summary>
        public UserSelectChangeEventHandler UserSelectChange;
        /// <summary>
        /// 当前搜索参数
        /// </summary>
        public SearchParams Params { get; set; }
        /// <summary>
        /// 当前行索引
        /// </summary>
        public int CurrentRowIndex
        {
            get { return _currentRowIndex; }
            // Every assignment raises two notifications, even when the value does not change: the
            // Del state (true for any index above -1) and the SetPwd state from CanEncrypt.
            set
            {
                _currentRowIndex = value;
                if (_currentRowIndex > -1)
                {
                    OnUserSelectChange(UserCommandType.Del, true, AddNewInfo, DelInfo, EncryptInfo);
                }
                else
                {
                    OnUserSelectChange(UserCommandType.Del, false, AddNewInfo, DelInfo, EncryptInfo);
                }
                // CanEncrypt reads CurrentRowIndex, so the field must already hold the new value
                // before this call.
                OnUserSelectChange(UserCommandType.SetPwd, CanEncrypt, AddNewInfo, DelInfo, EncryptInfo);
            }
        }
        public SearchResultBlock()
        {
            InitializeComponent();
            // Mono binds the list when DataMember is set, and the designer sets it before the
            // data set holds the Info table, so it is set again here.
            bsInfo.DataMember = "Info";
            // Starts empty until the first SearchInfo.
            _resultTitle = string.Empty;
            // UserSelectChange has no subscriber yet, so the setter's notifications do nothing
            // here; only the field is initialised.
            this.CurrentRowIndex = -1;
        }
        /// <summary>
        /// 返回搜索结果的标题
        /// </summary>
        public string ResultTitle
        {
            get
            {
                return _resultTitle;
            }
        }
        public bool CanEncrypt
        {
            get
            {
                // Returns true only when a row is selected, the table has rows, the row is not in
                // Deleted state and its InfoStatus is "1". For example, index 0 with status "2"
                // gives false.
                if (CurrentRowIndex < 0 || dsInfo.Tables["Info"].Rows.Count == 0)
                {
                    return false;
                }
                if (dsInfo.Tables["Info"].Rows[CurrentRowIndex].RowState != DataRowState.Deleted &&
                    dsInfo.Tables["Info"].Rows[CurrentRowIndex]["InfoStatus"].ToString() == "1")
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 搜索资料
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="searchParams"></param>
        public void SearchInfo(int pageIndex, SearchParams searchParams)
        {
            // Stored so that the paging buttons can repeat the search with the same parameter
            // object.
            this.Params = searchParams;
            // Cleared first so the data set passed by ref receives only the new page.
            dsInfo.Tables["Info"].Clear();
            // These writes change the caller's object. Results are sorted newest first by
            // EmbodyTime, which is why a newly added record is inserted at row 0.
            searchParams.PageSize = ApplicationConfig.Instance.PageSize;
            searchParams.PageIndex = pageIndex;
            searchParams.SortField = "EmbodyTime";
            searchParams.SortType = "Desc";
            // Fills dsInfo through ref and returns the total match count through _infoCount.
            ApplicationDataModule.Instance.DataRetrieveModule.Search(searchParams, ref dsInfo, out _infoCount);
            // When the page is empty the selection is reset. Otherwise the previous index is kept.
            if (dsInfo.Tables["Info"].Rows.Count == 0)
            {
                CurrentRowIndex = -1;
            }
            if (searchParams.RtvType == RetrieveType.Database && searchParams.DBSType == DBSearchType.TypeList)
            {
                // In type-list mode the first keyword is passed to GetTypeDesc, and adding new
                // records is allowed only in this mode.
                _resultTitle = ApplicationDataModule.Instance.DataRetrieveModule.GetTypeDesc(searchParams.Keywords[0]);
                tsmiAddNewInfo.Enabled = true;
            }
            else
            {
                if (searchParams.Keywords != null && searchParams.Keywords.Count > 0)
                {
                    // Example: keywords "a" and "b" build "a|b|", and the trailing "|" is then
                    // removed to give "a|b". The Count > 0 guard keeps the Remove call valid.
                    StringBuilder keywords = new StringBuilder();
                    foreach (string keyword in searchParams.Keywords)
                    {
                        keywords.Append(keyword);
                        keywords.Append("|");
                    }
                    keywords.Remove(keywords.Length - 1, 1);
                    _resultTitle = keywords.ToString();
                }
                else
                {
                    _resultTitle = "全部资料";
                }
                tsmiAddNewInfo.Enabled = false;
            }
            SetNavControls(pageIndex);
        }
        /// <summary>
        /// 设置翻页数量
        /// </summary>
        /// <param name="pageIndex"></param>
        private void SetNavControls(int pageIndex)
        {
            // Must be positive: a PageSize of 0 would throw DivideByZeroException at the % below.
            int pageSize = ApplicationConfig.Instance.PageSize;

            // This computes a ceiling division. With a page size of 20: 45 records leave a rest of
            // 5, so (45 - 5) / 20 + 1 = 3 pages; 40 records give 2 pages; 0 records give 0 pages.
            int restInfoCount = _infoCount % pageSize;
            int pageCount;
            if (restInfoCount == 0)
            {
                pageCount = _infoCount / pageSize;
            }
            else
            {
                pageCount = (_infoCount - restInfoCount) / pageSize + 1;
            }
            // Clamps the requested page to the last page. With 0 records, pageIndex becomes 0.
            if (pageIndex > pageCount)
            {
                pageIndex = pageCount;
            }
            // The Go box is prefilled with the number of the page after the current one, so on
            // page 2 it shows "3".
            tbPage.Text = (pageIndex + 1).ToString();
            lblRecCount.Text = _infoCount.ToString();
            lblPageSize.Text = pageSize.ToString();
            // The previous and next buttons read this label back, so it holds the current page
            // between clicks.
            lblCurrentPage.Text = pageIndex.ToString();
            lblTotalPage.Text = pageCount.ToString();
            // With no records the page is 0, and there is no page before it either.
            if (pageIndex <= 1)
            {
                btnPrevious.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
            }
            // Next is disabled on the last page. With 0 records the page and the count are both 0,
            // so Next is also disabled.
            if (pageIndex == pageCount)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
        }
        /// <summary>
        /// 定位到第一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Page numbers passed to SearchInfo start at 1.
            SearchInfo(1, this.Params);
        }
        /// <summary>
        /// 定位到最后页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            // With no records there are 0 pages, and page 1 is shown (empty).
            SearchInfo(Math.Max(1, int.Parse(lblTotalPage.Text)), this.Params);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Previous is disabled on page 1 or lower, so the result here is at least 1 whenever
            // the button can be clicked.
            SearchInfo(int.Parse(lblCurrentPage.Text) - 1, this.Params);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next is disabled when the current page equals the page count.
            SearchInfo(int.Parse(lblCurrentPage.Text) + 1, this.Params);
        }
        /// <summary>
        /// 跳转页码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNavigate_Click(object sender, EventArgs e)
        {
            // A page number that is not a number is ignored; one out of range goes to the first or
            // last page.
            int pageIndex;
            if (int.TryParse(this.tbPage.Text, out pageIndex))
            {
                // Example: with 3 total pages, an entry of "99" goes to page 3 and an entry of "0"
                // goes to page 1.
                SearchInfo(Math.Max(1, Math.Min(pageIndex, int.Parse(lblTotalPage.Text))), this.Params);
            }
        }
        /// <summary>
        /// 弹出详情的form
        /// </summary>
        /// <param name="isFromClipboard"></param>
        /// <param name="isAdd"></param>
        /// <param name="rowIndex"></param>
        /// <param name="source"></param>
        private void PopInfoDetailForm(bool isFromClipboard, bool isAdd, int rowIndex, DataRow source)
        {
            // For an add, source is the detached new row. For an edit, it is the row fetched by
            // GetSinInfo, which is separate from the grid's table.
            FrmInfoDetail info = new FrmInfoDetail(isFromClipboard, isAdd, source, this.Params);
            if (info.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (isAdd)//添加
                {
                    // The new row is inserted at the top to match the newest-first sort. Making
                    // cell (0,0) current scrolls the row into view, and setting CurrentRowIndex to
                    // 0 publishes the button states.
                    dsInfo.Tables["Info"].Rows.InsertAt(source, 0);
                    this.dgvResult.Focus();
                    dgvResult.ClearSelection();
                    dgvResult.CurrentCell = dgvResult[0, 0]; // 使选中的行显示
                    CurrentRowIndex = 0;
                }
                else
                {
                    // The status of the edited record decides how much is copied back to the
                    // displayed row.
                    string infoStatus = source["InfoStatus"].ToString();
                    if (infoStatus == "1")//明文
                    {
                        // Copies every displayed column into the table row; InfoId and InfoType
                        // are not copied.
                        dsInfo.Tables["Info"].Rows[rowIndex]["InfoTitle"] = source["InfoTitle"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["ContentAbstract"] = source["ContentAbstract"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["InfoAuthor"] = source["InfoAuthor"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["AuthorAge"] = source["AuthorAge"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["InfoRemarkAbstract"] = source["InfoRemarkAbstract"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["InfoStatus"] = source["InfoStatus"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["InfoTypeDesc"] = source["InfoTypeDesc"];
                        dsInfo.Tables["Info"].Rows[rowIndex]["EmbodyTime"] = source["EmbodyTime"];
                    }
                    else if (infoStatus == "2")//密文
                    {
                        // Only the status is copied: CellFormatting masks an encrypted row, and its
                        // data stays intact.
                        dsInfo.Tables["Info"].Rows[rowIndex]["InfoStatus"] = source["InfoStatus"];
                    }
                    // The edit may have changed the status, so the encrypt state is published
                    // again.
                    OnUserSelectChange(UserCommandType.SetPwd, CanEncrypt, AddNewInfo, DelInfo, EncryptInfo);
                }
            }
        }
        /// <summary>
        /// 弹出资料详情窗口
        /// </summary>
        private void ShowInfoDetail(int rowIndex)
        {
            // Works on CurrentRowIndex and does nothing when no row is selected.
            if (CurrentRowIndex == -1)
            {
                return;
            }
            // Loads the record again by InfoId from the data access module, so the form gets
            // stored data rather than the abstracts shown in the grid. A null result means the
            // list and the store no longer match.
            DataRow sinInfo = ApplicationDataModule.Instance.DataAccessModule.GetSinInfo(dsInfo.Tables["Info"].Rows[this.CurrentRowIndex]["InfoId"].ToString());
            if (sinInfo == null)
            {
                FrmMessageBoxError msgErr = new FrmMessageBoxError("索引不同步异常", "该资料不存在或已经被删除！");
                msgErr.ShowDialog();
                return;
            }
            string infoStatus = sinInfo["InfoStatus"].ToString();
            // For encrypted records the detail form opens only if the password dialog returns OK.
            if (infoStatus == "2")//密文
            {
                FrmInputPwd frmInputPwd = new FrmInputPwd();
                if (frmInputPwd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            PopInfoDetailForm(false, false, this.CurrentRowIndex, sinInfo);
        }
        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CellMouseDown has already set CurrentRowIndex for the clicked row. A double-click on
            // the column header sets it to -1, so nothing opens.
            this.ShowInfoDetail(e.RowIndex);
        }
        /// <summary>
        /// 遍行加密资料内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResult_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A RowIndex of -1 is the header row and is left alone.
            if (e.RowIndex > -1)
            {
                string infoStatus = dsInfo.Tables["Info"].Rows[e.RowIndex]["InfoStatus"].ToString();
                if (infoStatus == "2")
                {
                    // Every cell of an encrypted row is masked, including the date column.
                    e.Value = "***";
                }
                else if (e.ColumnIndex == 6)
                {
                    // Column 6 is the entry-time column, the seventh in the grid's column order.
                    // The formatting step runs only for rows that are not encrypted.
                    e.Value = Convert.ToDateTime(dsInfo.Tables["Info"].Rows[e.RowIndex]["EmbodyTime"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                return;
            }
        }
        private void menuInfo_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataTable dt = dsInfo.Tables["Info"];
            // With no selection all four items are disabled. For an encrypted row only delete
            // stays enabled.
            if (this.CurrentRowIndex < 0 || dt.Rows.Count == 0)
            {
                this.tsmiAddKeyword.Enabled = false;
                this.tsmiCheckKeyword.Enabled = false;
                this.tsmiEditInfo.Enabled = false;
                this.tsmiDelInfo.Enabled = false;
            }
            else
            {
                this.tsmiAddKeyword.Enabled = true;
                this.tsmiCheckKeyword.Enabled = true;
                this.tsmiEditInfo.Enabled = true;
                this.tsmiDelInfo.Enabled = true;
                if (dt.Rows[this.CurrentRowIndex]["InfoStatus"].ToString() == "2")
                {
                    this.tsmiAddKeyword.Enabled = false;
                    this.tsmiCheckKeyword.Enabled = false;
                    this.tsmiEditInfo.Enabled = false;
                }
                else
                {
                    this.tsmiAddKeyword.Enabled = true;
                    this.tsmiCheckKeyword.Enabled = true;
                    this.tsmiEditInfo.Enabled = true;
                }
            }
        }

        private void dgvResult_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs for any mouse button, so a right-click selects the row that the context menu
            // will act on. A header click sets -1.
            CurrentRowIndex = e.RowIndex;
            this.dgvResult.ClearSelection();
            // A click on the row header (ColumnIndex -1) sets CurrentRowIndex but selects nothing.
            // That index is what CellMouseDown's drag handler reads.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.dgvResult.Rows[e.RowIndex].Selected = true;
                this.dgvResult.CurrentCell = this.dgvResult.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        /// <summary>
        /// 添加自定义关键词
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiAddKeyword_Click(object sender, EventArgs e)
        {
            // The context menu enables this item only for a selected row that is not encrypted.
            DataRow dr = dsInfo.Tables["Info"].Rows[this.CurrentRowIndex];
            FrmAddKeyword fakw = new FrmAddKeyword(dr["InfoTitle"].ToString(), Convert.ToInt32(dr["InfoId"]));
            fakw.ShowDialog();
        }

        /// <summary>
        /// 上下方向键遍行记录
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Intercepts the arrow keys before the grid handles them. Down stops at the last row,
            // and in an empty grid the index stays at -1.
            if (keyData == Keys.Down)
            {
                if (CurrentRowIndex < this.dgvResult.RowCount - 1)
                {
                    CurrentRowIndex++;
                }
                if (CurrentRowIndex > -1)
                {
                    this.dgvResult.ClearSelection();
                    this.dgvResult.Rows[CurrentRowIndex].Selected = true;
                    // Scrolls so that the selected row is the first one shown.
                    this.dgvResult.FirstDisplayedScrollingRowIndex = CurrentRowIndex;
                }
                return true;
            }
            else if (keyData == Keys.Up)
            {
                if (CurrentRowIndex > 0)
                {
                    CurrentRowIndex--;
                }
                if (CurrentRowIndex > -1)
                {
                    this.dgvResult.ClearSelection();
                    this.dgvResult.Rows[CurrentRowIndex].Selected = true;
                    this.dgvResult.FirstDisplayedScrollingRowIndex = CurrentRowIndex;
                }
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter opens the detail form for the selected row, the same as a double-click.
                this.ShowInfoDetail(CurrentRowIndex);
                return true;
            }
            else
            {
                // Other keys keep their normal handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        /// <summary>
        /// 编辑资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiEditInfo_Click(object sender, EventArgs e)
        {
            this.ShowInfoDetail(CurrentRowIndex);
        }
        /// <summary>
        /// 查看之前录入的自定义关键词
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCheckKeyword_Click(object sender, EventArgs e)
        {
            DataRow dr = dsInfo.Tables["Info"].Rows[this.CurrentRowIndex];
            FrmCheckKeyword fCheckKW = new FrmCheckKeyword(dr["InfoId"].ToString(), dr["InfoTitle"].ToString());
            fCheckKW.ShowDialog();
        }

        /// <summary>
        /// 添加新资料
        /// </summary>
        public void AddNewInfo(bool isFromClipboard)
        {
            DataTable dt = dsInfo.Tables["Info"];
            // The row stays detached, with plain-text status "1", and is added to the table only
            // if the detail form returns OK.
            DataRow newRow = dt.NewRow();
            newRow["InfoStatus"] = "1";
            this.PopInfoDetailForm(isFromClipboard, true, dt.Rows.Count, newRow);
        }
        /// <summary>
        /// 删除资料
        /// </summary>
        public void DelInfo()
        {
            FrmMessageBoxWithResult msg = new FrmMessageBoxWithResult("删除资料", "确认删除该资料?");
            DialogResult dr = msg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                DataRow dataSource = dsInfo.Tables["Info"].Rows[this.CurrentRowIndex];
                // The delete call is given the InfoId and the entry date formatted as yyyy-MM-dd.
                bool delResult = ApplicationDataModule.Instance.DataAccessModule.DelInfo(dataSource["InfoId"].ToString(), Convert.ToDateTime(dataSource["EmbodyTime"]).ToString("yyyy-MM-dd"));
                if (delResult)
                {
                    // AcceptChanges after Remove means no row is left in Deleted state for
                    // CanEncrypt or CellFormatting to see.
                    dsInfo.Tables["Info"].Rows.Remove(dataSource);
                    dsInfo.Tables["Info"].AcceptChanges();
                    if (dsInfo.Tables["Info"].Rows.Count == 0)
                    {
                        this.CurrentRowIndex = -1;
                    }
                    // Publishes the delete state again, false once the table is empty.
                    OnUserSelectChange(UserCommandType.Del, this.CurrentRowIndex > -1, AddNewInfo, DelInfo, EncryptInfo);
                }
            }
        }
        /// <summary>
        /// 加密
        /// </summary>
        public void EncryptInfo()
        {
            // Without a selected row there is nothing to encrypt.
            if (this.CurrentRowIndex < 0)
            {
                return;
            }
            FrmMessageBoxWithResult msg = new FrmMessageBoxWithResult("资料加密", "您需要对此资料加密吗?");
            DialogResult dr = msg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                ApplicationDataModule.Instance.DataAccessModule.EncryptInfo(dsInfo.Tables["Info"].Rows[this.CurrentRowIndex]["InfoId"].ToString());

                // Marking the row as status "2" makes CellFormatting mask it. SetPwd is then
                // published as false, which matches what CanEncrypt now returns.
                dsInfo.Tables["Info"].Rows[this.CurrentRowIndex]["InfoStatus"] = "2";
                OnUserSelectChange(UserCommandType.SetPwd, false, AddNewInfo, DelInfo, EncryptInfo);
            }
        }
        /// <summary>
        /// 添加新资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiAddNewInfo_Click(object sender, EventArgs e)
        {
            // Opens the detail form for a new record, not from the clipboard.
            this.AddNewInfo(false);
        }
        /// <summary>
        /// 删除资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDelInfo_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, inside DelInfo.
            this.DelInfo();
        }
        /// <summary>
        /// 必须行可以通过按上下方向键选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvResult_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Also fires when the grid's current cell is changed in code, as in the add branch of
            // PopInfoDetailForm.
            CurrentRowIndex = e.RowIndex;
        }
        /// <summary>
        /// 传出按钮状态变更消息
        /// </summary>
        /// <param name="userCommanType"></param>
        /// <param name="state"></param>
        protected void OnUserSelectChange(UserCommandType userCommanType, bool state, AddNewInfoEventHandler AddNewInfoHandler, OtherEventHandler DelInfoHandler, OtherEventHandler EncryptInfoHandler)
        {
            // With no subscriber the notification does nothing.
            if (UserSelectChange != null)
            {
                UserSelectChange(userCommanType, state, AddNewInfoHandler, DelInfoHandler, EncryptInfoHandler);
            }
        }

        private void dgvResult_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            //e.RowIndex中行和列是分开的无法判断鼠标所在是表格内，只能列索引为-1判断。
            if (e.Clicks < 2 && e.Button == MouseButtons.Left && e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                DragData dragData = new DragData();
                dragData.InfoId = dsInfo.Tables["Info"].Rows[CurrentRowIndex]["InfoId"].ToString();
                dragData.Title = dsInfo.Tables["Info"].Rows[CurrentRowIndex]["InfoTitle"].ToString();
                dragData.InfoType = dsInfo.Tables["Info"].Rows[CurrentRowIndex]["InfoType"].ToString();
                dragData.TypeEntireDesc = dsInfo.Tables["Info"].Rows[CurrentRowIndex]["InfoTypeDesc"].ToString();
                // DoDragDrop blocks until the drop ends. Its returned effect decides whether the
                // row leaves this list.
                DragDropEffects dropEffects = dgvResult.DoDragDrop(dragData, DragDropEffects.Move);
                // 当拖拽移动内容时需要删除原始数据当前行
                if (dropEffects == DragDropEffects.Move)
                {
                    // After a move the row is removed locally and committed, so the grid no longer
                    // lists it.
                    dsInfo.Tables["Info"].Rows.RemoveAt(CurrentRowIndex);
                    dsInfo.Tables["Info"].AcceptChanges();
                }
            }
        }
    }
}
