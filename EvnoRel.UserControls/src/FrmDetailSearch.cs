/*
 * Collects search settings in a dialog: the search mode (full-text or database), the keywords, an
 * optional date range and up to four info types picked from a tree. On load the type tree is
 * filled from one table and the database mode is checked, which enables the dates and the tree.
 * Clicking a checked tree node adds its type code to SearchTypes and shows a SelectedTypeBlock in
 * a row, recording the block's X position in _address. Unchecking the node, or closing the block
 * through its CloseNotify event, goes through RemoveOneType, which also slides the blocks to its
 * right one slot left. The search button validates the input and closes with DialogResult.OK, and
 * the caller then reads the public properties.
 */
using System.Data;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using EvnoRel.Utility;
using EvnoRel.Entity;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 详细搜索窗口。可以添加关键词和种类搜索。
    /// </summary>
    public partial class FrmDetailSearch : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Selected type codes in the order they were chosen; created on first use by SearchTypes,
        /// so callers never see null.
        /// </summary>
        private List<string> _searchTypes;
        /// <summary>
        /// Maps each block's control name ("panel" plus type code) to its X position, so a removal
        /// can tell which blocks sit to its right.
        /// </summary>
        private Dictionary<string, int> _address;

        public FrmDetailSearch()
        {
            InitializeComponent();
            _searchTypes = null; ;
            _address = new Dictionary<string, int>();
        }

        /// <summary>
        /// 返回搜索类型：基于Lucene还是基于数据库
        /// </summary>
        public RetrieveType RtvType
        {
            get
            {
                // Only a checked rbtnLucene gives Lucene; any other state, including neither
                // button checked, gives Database.
                if (this.rbtnLucene.Checked)
                {
                    return RetrieveType.Lucene;
                }
                else
                {
                    return RetrieveType.Database;
                }
            }
        }

        /// <summary>
        /// 返回搜索的起始日期。若没有设置，则为null。
        /// </summary>
        public string BeginDate
        {
            get
            {
                // A date that formats as 0001-01-01 (DateTime.MinValue) counts as unset and gives
                // null.
                string _beginDate = dtiBeginDate.Value.ToString("yyyy-MM-dd");
                if ("0001-01-01" == _beginDate)  //起始时间没有设置
                {
                    return null;
                }

                return _beginDate;
            }
        }

        /// <summary>
        /// 返回搜索的终止日期。若没有设置，则为null。
        /// </summary>
        public string EndDate
        {
            get
            {
                string _endDate = dtiEndDate.Value.ToString("yyyy-MM-dd");
                if ("0001-01-01" == _endDate)  //终止时间没有设置
                {
                    return null;
                }

                return _endDate;
            }
        }

        /// <summary>
        /// 返回是否进行关键字分词的信息。
        /// </summary>
        public bool IfKeywordSplit
        {
            get
            {
                return this.cbKeywordSplit.Checked;
            }
        }

        /// <summary>
        /// 返回用户输入的原始关键词。如果关键词多于一个，关键词之间使用空格隔开。
        /// </summary>
        public string RawKeywords
        {
            get
            {
                // Trim only strips the ends; spacing between keywords is kept and is handled by
                // Keywords.
                return this.tbKeyword.Text.Trim();
            }
            set
            {
                this.tbKeyword.Text = value;
            }
        }

        /// <summary>
        /// 返回包含一个或多个关键词的关键词字符串向量。如果关键词多于一个，每项表示一个关键词。
        /// </summary>
        public List<string> Keywords
        {
            get
            {
                // Null rather than an empty list when nothing but whitespace was typed; callers
                // must check for null.
                if (string.IsNullOrEmpty(this.RawKeywords))
                {
                    return null;
                }

                char[] separators = new char[1] { ' ' };

                // Lowercases, then splits on spaces only, dropping empty pieces: "  Foo  bar "
                // gives ["foo", "bar"]. A new list is built on every access.
                string[] keywords = this.RawKeywords.ToLower().Split(separators, StringSplitOptions.RemoveEmptyEntries);
                List<string> list = new List<string>();
                foreach (string keyword in keywords)
                {
                    list.Add(keyword);
                }

                return list;
            }
        }

        /// <summary>
        /// 返回被选种类集合
        /// </summary>
        public List<string> SearchTypes
        {
            get
            {
                if (this._searchTypes == null)
                {
                    this._searchTypes = new List<string>();
                }

                return this._searchTypes;
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 执行关键词搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.CheckKeywordInput())
            {
                // Setting DialogResult to OK before Close lets a ShowDialog caller tell a
                // submitted search from btnClose, which closes with the default Cancel result.
                this.btnSearch.Enabled = false;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                this.tbKeyword.Focus();
                // One message covers both failure cases from CheckKeywordInput: no keyword, or a
                // begin date after the end date.
                FrmMessageBoxError errorBox = new FrmMessageBoxError("关键词错误", "您必须至少输入一个关键词或者日期设置错误！");
                errorBox.ShowDialog();
            }
        }

        /// <summary>
        /// 验证用户输入。检查是否输入了一个或多个关键词，以及起始日期是否晚于终止日期。
        /// </summary>
        /// <returns></returns>
        private bool CheckKeywordInput()
        {
            //验证关键词是否存在
            if (this.Keywords == null || this.Keywords.Count == 0)
            {
                return false;
            }

            // The dates are compared only when both are set, and equal dates pass; begin
            // 2012-06-05 with end 2012-06-01 fails. At least one keyword is required even if types
            // or dates are chosen.
            if (this.BeginDate != null && this.EndDate != null && DateTime.Parse(this.BeginDate) > DateTime.Parse(this.EndDate))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 关键词框回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeywordEnter(object sender, KeyPressEventArgs e)
        {
            // '\r' is the KeyChar for Enter; PerformClick sends it through the same validation as
            // a button click.
            if (e.KeyChar == '\r')
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// 控制初始化
        /// </summary>
        private void ControlInit()
        {
            // Restores the full-text layout. Chosen dates and selected types are left as they are.
            this.cbKeywordSplit.Enabled = true;
            this.dtiBeginDate.Enabled = false;
            this.dtiEndDate.Enabled = false;
            this.treeType.Enabled = false;
        }

        /// <summary>
        /// 传统自定义关键词搜索和全文搜索切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RetrieveTypeChange(object sender, EventArgs e)
        {
            //获取当前Checked按钮的Tag值，确定其是自定义搜索还是全文搜索
            RadioButton rbtn = (RadioButton)sender;
            // Both radio buttons share this handler, but only the button tagged "Keyword" acts.
            // CheckedChanged fires when it becomes checked and when it becomes unchecked, so this
            // one button covers both directions of the switch.
            if (rbtn.Tag.ToString() == "Keyword")
            {
                if (rbtn.Checked)
                {
                    this.cbKeywordSplit.Enabled = false;
                    this.dtiBeginDate.Enabled = true;
                    this.dtiEndDate.Enabled = true;
                    this.treeType.Enabled = true;
                }
                else
                {
                    this.ControlInit();
                }
            }
        }

        private void FrmDetailSearch_Load(object sender, EventArgs e)
        {
            // The table supplies InfoType, TypeDesc and IsBaseType, the columns LoadTypeList
            // reads. BeginUpdate and EndUpdate wrap the node inserts so the tree redraws once.
            DataTable dt = ApplicationDataModule.Instance.DataAccessModule.GetInfoType("all");
            treeType.BeginUpdate();
            LoadTypeList(treeType.Nodes, null, dt);
            treeType.EndUpdate(true);
            // Checking this button fires RetrieveTypeChange, so the form opens in database mode
            // with the dates and the tree enabled, even though the designer checks the full-text
            // button.
            this.rbtnDatabase.Checked = true;
        }

        private void LoadTypeList(NodeCollection nodes, string parentType, DataTable dt)
        {
            List<EntityInfoType> info;
            //表示顶层节点
            if (parentType == null)
            {
                // Top-level codes are one character long, so with the two-character step below,
                // levels have code lengths 1, 3, 5 and so on. Rows of any other length never
                // appear in the tree.
                info = dt.AsEnumerable().Where(t => t.Field<string>("InfoType").Length == 1).Select(t =>
                   new EntityInfoType
                   {
                       InfoType = t.Field<string>("InfoType"),
                       TypeDesc = t.Field<string>("TypeDesc"),
                       IsBaseType = t.Field<bool>("IsBaseType")
                   }).ToList<EntityInfoType>();
            }
            else
            {
                // A child's code is its parent's code plus two characters, so one level down adds
                // exactly two to the length and starts with the parent code.
                info = dt.AsEnumerable().Where(t => t.Field<string>("InfoType").Length == parentType.Length + 2 &&
                    t.Field<string>("InfoType").StartsWith(parentType)).Select(t =>
                     new EntityInfoType
                     {
                         InfoType = t.Field<string>("InfoType"),
                         TypeDesc = t.Field<string>("TypeDesc"),
                         IsBaseType = t.Field<bool>("IsBaseType")
                     }
                   ).ToList<EntityInfoType>();
            }

            foreach (EntityInfoType t in info)
            {
                Node nodeType = new Node();
                nodeType.Text = t.TypeDesc;
                string key = t.InfoType;
                // The "N" prefix is the name RemoveOneType searches for, and the TagString
                // "code|description" is split on '|' in treeType_NodeClick.
                nodeType.Name = "N" + key;
                nodeType.TagString = key + "|" + nodeType.Text;   //text和key
                nodeType.CheckBoxVisible = true;
                // Non-base types get the expand and collapse images (0 and 1); base types get
                // image 2.
                if (!t.IsBaseType)
                {
                    nodeType.ImageIndex = 0;
                    nodeType.ImageExpandedIndex = 1;
                }
                else
                {
                    nodeType.ImageIndex = 2;
                }

                nodes.Add(nodeType);
                // Each node's children are loaded right after it is added, so the whole tree is
                // built depth first, for example A, then A01, then A0101.
                LoadTypeList(nodeType.Nodes, key, dt);
            }
        }

        private void treeType_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Nodes without a tag are ignored. Any other click toggles expansion first and then
            // acts on the node's current checked state.
            string tagString = e.Node.TagString;
            if (string.IsNullOrEmpty(tagString))
            {
                return;
            }

            char[] separators = new char[1] { '|' };
            string[] tagParts = tagString.Split(separators);

            //展开和收缩节点
            if (e.Node.Expanded)
            {
                e.Node.Collapse();
            }
            else
            {
                e.Node.Expand();
            }

            if (e.Node.Checked)  //检查当前节点是否被选择
            {
                // Clicking a node that is already checked and listed, for example only to expand
                // it, must not add a second block.
                if (SearchTypes.Contains(tagParts[0]))   //检查是否在列表中已经包含此种类
                {
                    return;
                }
                else   //若不包含此种类，则此种类被选择
                {
                    // At most four types: a fifth check is undone and reported.
                    if (SearchTypes.Count == 4)
                    {
                        e.Node.Checked = false;
                        FrmMessageBoxError errorBox = new FrmMessageBoxError("操作错误", "您只能选择四个之内的类别！");
                        errorBox.ShowDialog();
                        return;
                    }

                    SelectedTypeBlock sel = new SelectedTypeBlock(tagParts[0], tagParts[1]);
                    // The code is added before the position is computed, so Count - 1 is the new
                    // block's slot index.
                    SearchTypes.Add(tagParts[0]);

                    //注册关闭事件
                    sel.CloseNotify += new RemoveOneTypeEventHandler(RemoveOneType);

                    //添加到Panel上
                    panelSelectedType.Controls.Add(sel);
                    sel.Width = 136;
                    sel.Height = 55;
                    // The block's position is inside the panel, from its top-left corner. Blocks sit
                    // in a single row, 141 pixels apart (width 136 plus a 5-pixel gap), offset 5
                    // pixels; the third block starts at X = 2*141 + 5 = 287.
                    sel.Location = new Point((SearchTypes.Count - 1) * (sel.Width + 5) + 5, 5);
                    // This name is the key RemoveOneType uses both for RemoveByKey and for
                    // _address.
                    sel.Name = "panel" + tagParts[0];

                    //保存相关信息，在Panel移除的时候用到
                    _address.Add(sel.Name, sel.Location.X);
                }
            }
            else              //节点取消选择，则执行相应的操作
            {
                // Unchecking a node removes its code and its block through the same path that a
                // block's own close uses.
                RemoveOneType(tagParts[0]);
            }
        }


        /// <summary>
        /// 移除一个已经选择的类别
        /// </summary>
        /// <param name="infoType"></param>
        private void RemoveOneType(string infoType)
        {
            string panelName = "panel" + infoType;
            SearchTypes.Remove(infoType);
            panelSelectedType.Controls.RemoveByKey(panelName); //从Panel中移除此方框
            Node[] nodes = this.treeType.Nodes.Find("N" + infoType, true);
            // Unchecking the tree node here keeps the tree in step when the removal starts from a
            // block's close notification.
            nodes[0].Checked = false;    //恢复此类别的选择程度

            //恢复Panel中其他方框的位置
            if (_address.ContainsKey(panelName))
            {
                // Blocks to the right of the removed one move left by width + 5 = 141. With blocks
                // at 5, 146 and 287, removing 146 moves 287 to 146. The positions stay in line
                // with (Count - 1) * 141 + 5, which is used for the next added block.
                int locationDistance = _address[panelName];
                _address.Remove(panelName);

                // A new dictionary is built because the entries of _address cannot be changed
                // while it is being enumerated.
                Dictionary<string, int> tmp = new Dictionary<string, int>();

                foreach (KeyValuePair<string, int> item in _address)
                {
                    int loc = item.Value;
                    if (item.Value > locationDistance)
                    {
                        Control[] controlVec = this.panelSelectedType.Controls.Find(item.Key, false);

                        SelectedTypeBlock sel = (SelectedTypeBlock)controlVec[0];
                        sel.Location = new Point(sel.Location.X - sel.Width - 5, sel.Location.Y);
                        loc = sel.Location.X;
                    }

                    tmp.Add(item.Key, loc);
                }

                _address = tmp;
            }
        }
    }
}
