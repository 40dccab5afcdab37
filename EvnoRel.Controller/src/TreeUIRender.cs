/*
 * Keeps a category tree in step with the data layer. Every node's Tag holds an EntityInfoType, and
 * IfLoaded marks whether its children were fetched. ShowTypeList loads the configuration and data
 * modules and fills the top level. After that, the first expansion of a node fetches its children,
 * while a modal loading form runs on its own thread. That form hooks CloseForm to SearchEnd and
 * signals an AutoResetEvent before the loader starts, and the loader raises SearchEnd to close it.
 * Context menu items add, rename and delete categories. Dragging a node moves and reorders
 * categories, and dropping panel data on a node changes that note's category. Selection changes
 * reach listeners through TypeChange.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DevComponents.AdvTree;
using System.Threading;
using System.Data;
using System.Drawing;
using EvnoRel.Entity;
using EvnoRel.Utility;
using EvnoRel.DataAccessInterface;
using EvnoRel.UserControls;
using System.Windows.Forms;
using System.Reflection;

namespace EvnoRel.Controller
{
    /// <summary>
    /// 信息类别树的UI渲染类
    /// </summary>
    public sealed class TreeUIRender
    {
        /// <summary>
        /// 类别树
        /// </summary>
        private AdvTree _treeTypeList;

        /// <summary>
        /// 等待窗体坐标
        /// </summary>
        private Point _location;

        /// <summary>
        /// 当前类别编号（全编号）
        /// </summary>
        private string _currentType;

        /// <summary>
        /// 是否有树事件
        /// </summary>
        private bool _isHasEvent;

        /// <summary>
        /// 类别改变事件
        /// </summary>
        public TypeChangeEventHandler TypeChange;

        /// <summary>
        /// 树搜索完成
        /// </summary>
        private SearchEndEventHandler SearchEnd;

        /// <summary>
        /// Set once the loading form has registered with SearchEnd, so that a quick load cannot
        /// raise SearchEnd before the form can hear it.
        /// </summary>
        private readonly AutoResetEvent _loadingFormRegistered = new AutoResetEvent(false);

        #region 初始化
        /// <summary>
        /// 初始化配置
        /// </summary>
        private void LoadConfiguration()
        {
            //加载配置文件
            ApplicationConfig.Instance.Load();
            //加载数据访问接口
            DataFactory dataFact = (DataFactory)Assembly.Load(ApplicationConfig.Instance.DataFactoryName).CreateInstance(ApplicationConfig.Instance.DataFactoryClassName);
            // Each factory class is named in the configuration by assembly and class name, built
            // by reflection, cast, and asked for its module, which goes on the shared
            // ApplicationDataModule. Assembly.CreateInstance returns null for an unknown class, so
            // Create then throws; a class of the wrong base type fails the cast.
            ApplicationDataModule.Instance.DataAccessModule = dataFact.Create();
            //加载日志访问接口
            LogFactory logFact = (LogFactory)Assembly.Load(ApplicationConfig.Instance.LogFactoryName).CreateInstance(ApplicationConfig.Instance.LogFactoryClassName);
            // The log module is set up the same way from its own configured assembly and class.
            ApplicationDataModule.Instance.LogModule = logFact.Create();
            //加载信息访问接口
            DataRetrieveFactory dataRetrieveFact = (DataRetrieveFactory)Assembly.Load(ApplicationConfig.Instance.DataRetrieveFactoryName).CreateInstance(ApplicationConfig.Instance.DataRetrieveFactoryClassName);
            // The retrieval module follows the same pattern.
            ApplicationDataModule.Instance.DataRetrieveModule = dataRetrieveFact.Create();
            //记录真正的数据库地址
            ApplicationDataModule.Instance.GenuineDBFilepath = ApplicationConfig.Instance.DBFilepath.Replace("@Dir@", AppDomain.CurrentDomain.BaseDirectory);
        }
        #endregion

        #region 工具方法
        /// <summary>
        /// 获取类型的全路径
        /// </summary>
        ///<param name="currentNode">当前类型节点</param>
        /// <returns>当前类型的全路径描述</returns>
        private string GetTypeEntireDescr(Node currentNode)
        {
            // A null node stands for the root. Returning null lets the drop handler treat "no
            // parent path" separately from an empty description.
            if (currentNode == null)
                return null;

            StringBuilder sb = new StringBuilder();
            EntityInfoType theType = (EntityInfoType)currentNode.Tag;
            sb.Append(theType.TypeDesc);
            // Each ancestor is put in front of the path with a "->" separator. For example,
            // "Ideas" under "Notes" under "Work" gives "Work->Notes->Ideas".
            for (Node node = currentNode.Parent; node != null; node = node.Parent)
            {
                theType = (EntityInfoType)node.Tag;
                sb.Insert(0, theType.TypeDesc + "->");
            }

            return sb.ToString();
        }
        #endregion

        #region 类别列表处理

        /// <summary>
        /// 节点拖拽之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeTypeList_BeforeNodeDrop(object sender, TreeDragDropEventArgs e)
        {
            // This text only fills the confirmation message; a drop at top level names the root.
            string placeAfter = string.Empty;
            if (e.NewParentNode == null)
                placeAfter = "根目录";
            else
                placeAfter = e.NewParentNode.Text;

            // The target's stored children are fetched before the node arrives. Otherwise, the
            // target's first expansion would read the moved category from storage and add it a
            // second time.
            LoadChildTypes(e.NewParentNode);
            //－－－－－－－－－－－－－－－首先确认移动类别－－－－－－－－－－－－
            //如果父类别改变了
            if (e.OldParentNode != e.NewParentNode)
            {
                //提示类别移动
                FrmMessageBoxWithResult msgResult = new FrmMessageBoxWithResult("类别移动确认", "确定移动类别“" + e.Node.Text + "”到“" + placeAfter + "”下吗？");
                // Any result other than OK cancels the drop at 563, and the reordering step is
                // skipped too.
                DialogResult dlgResult = msgResult.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    //允许类型移动
                    e.Cancel = false;

                    //－－－－－－－－－－－－－－－处理新类型的全类型编号－－－－－－－－
                    EntityInfoType theMoveType = (EntityInfoType)e.Node.Tag;
                    // Full paths before and after the move are the parent's path plus "->" plus
                    // the category's description, or just the description at the root. For
                    // example, moving "Ideas" from "Work->Notes" to "Home" gives
                    // "Work->Notes->Ideas" and "Home->Ideas".
                    string oldEntireTypeDesc = GetTypeEntireDescr(e.OldParentNode);
                    if (oldEntireTypeDesc == null)
                        oldEntireTypeDesc = theMoveType.TypeDesc;
                    else
                        oldEntireTypeDesc = oldEntireTypeDesc + "->" + theMoveType.TypeDesc;

                    string newEntireTypeDesc = GetTypeEntireDescr(e.NewParentNode);
                    if (newEntireTypeDesc == null)
                        newEntireTypeDesc = theMoveType.TypeDesc;
                    else
                        newEntireTypeDesc = newEntireTypeDesc + "->" + theMoveType.TypeDesc;

                    //新父类别、旧父类别
                    string newParentType = null;
                    // A null parent code stands for the top level on both sides of the move.
                    if (e.NewParentNode != null)
                        newParentType = ((EntityInfoType)e.NewParentNode.Tag).InfoType;

                    //－－－－－－－－－－－－－－－处理类型关联关系－－－－－－－－－－－
                    string oldParentType = null;
                    if (e.OldParentNode != null)
                        oldParentType = ((EntityInfoType)e.OldParentNode.Tag).InfoType;

                    //需要禁用旧父类别为子类别
                    bool oldParentHasNoChild = false;
                    // When the dragged node is the old parent's last child, the old parent becomes
                    // a leaf type; the flag tells the data layer to mark it so, and once the move
                    // succeeds the icon switches to the leaf image.
                    if (e.OldParentNode != null && e.OldParentNode.Nodes.Count <= 1)
                    {
                        // The count still includes the dragged node, since the tree has not moved
                        // it yet during BeforeNodeDrop.
                        oldParentHasNoChild = true;
                    }   
                    //移动类别
                    string newInfoType;
                    // The data layer reports success and returns the category's new code through
                    // newInfoType. The tree uses that code because it is not derived here.
                    bool r = ApplicationDataModule.Instance.DataAccessModule.MoveInfoType(
                        theMoveType.InfoType,
                        oldParentType,
                        newParentType,
                        oldEntireTypeDesc,
                        newEntireTypeDesc,
                        oldParentHasNoChild,//需要禁用旧父类别为子类别
                        out newInfoType);

                    //类别移动成功
                    if (r == true)
                    {
                        // Image 2 is the leaf icon; 0 and 1 are the closed and open folder icons,
                        // as in LoadTypeList.
                        if (oldParentHasNoChild)
                        {
                            ((EntityInfoType)e.OldParentNode.Tag).IsBaseType = true;
                            e.OldParentNode.ImageIndex = 2;
                        }
                        //设置新的类别编号，已加载的子类别随之改用新编号
                        ReplaceChildTypes(e.Node, theMoveType.InfoType, newInfoType);
                        ((EntityInfoType)e.Node.Tag).InfoType = newInfoType;

                        //需要恢复新父类别为子父类别
                        if (e.NewParentNode != null && ((EntityInfoType)e.NewParentNode.Tag).IsBaseType == true)
                        {
                            ((EntityInfoType)e.NewParentNode.Tag).IsBaseType = false;
                            // The former leaf now has a child, so it takes the folder icons and
                            // IsBaseType becomes false.
                            e.NewParentNode.ImageIndex = 0;
                            e.NewParentNode.ImageExpandedIndex = 1;
                        }
                    }
                    else
                    {
                        // A move the data layer refused leaves the node where it was.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // The user declined the move, so the node stays put and no ranks change.
                    e.Cancel = true;
                    return;
                }
            }

            //－－－－－－－－－－－－－－－然后确定对类别排序－－－－－－－－－－－－
            // The new parent's children in their order after the drop (the node goes before the
            // one now at InsertPosition + 1) are stored with the ranks 0, 1, 2...: ranks kept in
            // the nodes go stale after a change, and new categories share the highest rank.
            NodeCollection siblings = e.NewParentNode == null ? _treeTypeList.Nodes : e.NewParentNode.Nodes;
            List<Node> order = new List<Node>();
            // Walk: with siblings [A,B,C], the dragged node X and InsertPosition 1, i=0 adds A,
            // i=1 adds B, i=2 adds X then C, and i=3 adds nothing, giving [A,B,X,C]. Running i up
            // to Count lets an insert after the last child land at the end.
            for (int i = 0; i <= siblings.Count; i++)
            {
                if (i == e.InsertPosition + 1)
                    order.Add(e.Node);
                // On a reorder within the same parent, the dragged node is skipped at its old
                // index, so it appears only once.
                if (i < siblings.Count && siblings[i] != e.Node)
                    order.Add(siblings[i]);
            }
            // The parent code sent with each rank change is null when the children sit at the top
            // level.
            string parentId = e.NewParentNode == null ? null : ((EntityInfoType)e.NewParentNode.Tag).InfoType;
            for (int i = 0; i < order.Count; i++)
            {
                EntityInfoType theInfoType = (EntityInfoType)order[i].Tag;
                // The rank is also written into the node's Tag, so the tree agrees with storage.
                // For the first child, i - 1 is -1.
                theInfoType.DispRank = i;
                //'1'：排在等级为 i-1 的兄弟类别之后
                ApplicationDataModule.Instance.DataAccessModule.ChangeRank('1', parentId, theInfoType.InfoType, null, i - 1);
            }
        }

        /// <summary>
        /// 判断node2是否包含node1节点
        /// </summary>
        /// <param name="node1"></param>
        /// <param name="node2"></param>
        /// <returns></returns>
        private bool ContainsNode(Node node1, Node node2)
        {
            // The check walks up from node2 one parent at a time and returns true when it meets
            // node1. This means node1 is an ancestor of node2, and a top-level node2 gives false.
            // For example, with Work>Notes>Ideas, ContainsNode(Work, Ideas) checks Notes and then
            // Work.
            if (node2.Parent == null)
                return false;

            if (node2.Parent.Equals(node1))
                return true;

            return ContainsNode(node1, node2.Parent);
        }

        /// <summary>
        /// Gives the loaded categories under a moved one the moved category's new code in place
        /// of its old one, as the data layer does for the stored ones.
        /// </summary>
        private void ReplaceChildTypes(Node node, string oldType, string newType)
        {
            // Only children already in the tree are visited, depth first. Children not yet loaded
            // get their codes from storage when their parent first expands.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                EntityInfoType theType = (EntityInfoType)node.Nodes[i].Tag;
                // The old code's length is cut off and the new code put in front. For example,
                // oldType "0102", newType "03" and child "010205" give "0305". The caller passes
                // the moved node's code before changing that node's own Tag, which holds the same
                // object.
                theType.InfoType = newType + theType.InfoType.Substring(oldType.Length);
                ReplaceChildTypes(node.Nodes[i], oldType, newType);
            }
        }

        /// <summary>
        /// 打开等待窗体
        /// </summary>
        private void OpenLoadingForm()
        {
            // Runs on a separate thread. ShowDialog blocks that thread, not the tree's, until
            // CloseForm ends the dialog.
            FrmLoading waitForm = new FrmLoading(150, 30, _location,"Loading...");
            SearchEnd += new SearchEndEventHandler(waitForm.CloseForm);
            // Set releases the WaitOne of the thread that started this one. The AutoResetEvent
            // returns to unset after releasing it, so each load waits for its own form.
            _loadingFormRegistered.Set();
            waitForm.ShowDialog();
            // Removing an equal delegate unhooks this form's CloseForm, so SearchEnd does not
            // collect handlers of closed forms across loads.
            SearchEnd -= new SearchEndEventHandler(waitForm.CloseForm);
            while (waitForm.LoadedFlag == false)
            {
                // After the dialog closes, the thread polls every 100 ms until the form's
                // LoadedFlag is true.
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// 树节点单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeTypeList_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // A click toggles the node open or closed. Only the first expansion of a node whose
            // children were never fetched shows the loading form and queries the data layer.
            EntityInfoType theInfoType = (EntityInfoType)e.Node.Tag;
            //如果没有加载过子类型,则开启一个线程修改类型数据
            bool notLoaded = !theInfoType.IfLoaded;

            Thread t = null;

            //闭合树节点
            if (e.Node.Expanded == true)
            {
                // Collapsing never loads anything, and t stays null.
                e.Node.Collapse();
            }
            else
            {
                //打开树节点
                e.Node.Expand();

                if (notLoaded == true)
                {
                    // The position is set before the loading thread starts, which opens the
                    // form there.
                    _location = new Point(e.X - 20, e.Y - 40);
                    // The loading form's position is relative to the click. The thread starts
                    // before the query so the form can show while the query runs.
                    t = new Thread(OpenLoadingForm);
                    t.Start();
                    // Blocks until OpenLoadingForm has hooked SearchEnd and called Set.
                    _loadingFormRegistered.WaitOne();
                    //加载子类型，并记录该类型已经加载过所有子类型了
                    LoadChildTypes(e.Node);
                }
            }

            //检查类型是否有所改变
            if (_currentType != theInfoType.InfoType)
            {
                // TypeChange fires only when a different category is clicked. The full description
                // comes from the data layer rather than the tree path.
                _currentType = theInfoType.InfoType;
                //获取当前类型全路径
                OnTypeChange(_currentType, ApplicationDataModule.Instance.DataAccessModule.GetTypeEntireDescr(_currentType, true));
            }

            // SearchEnd closes the loading form, whose thread then removes its handler.
            if (notLoaded == true && SearchEnd != null)
            {
                // Raising SearchEnd closes the form. Join then waits until its thread has unhooked
                // the handler and finished. t is null when the click collapsed the node, and then
                // nothing is joined.
                SearchEnd();
                if(t != null)
                    t.Join();
            }
        }

        /// <summary>
        /// 加载类别信息到树列表中
        /// </summary>
        /// <param name="nodes">类别列表</param>
        /// <param name="parentType">父类别</param>
        private void LoadTypeList(NodeCollection nodes, string parentType)
        {
            // Fetches the rows of categories under parentType, with null for the top level as
            // ShowTypeList passes it. The rows are added in the order the table returns them.
            DataTable theData = ApplicationDataModule.Instance.DataAccessModule.GetInfoType(parentType);

            Node currentNode;
            EntityInfoType theInfoType;
            // BeginUpdate and EndUpdate hold back repainting while the nodes are added one by one.
            _treeTypeList.BeginUpdate();
            for (int i = 0; i < theData.Rows.Count; i++)
            {
                currentNode = new Node();
                theInfoType = new EntityInfoType();
                theInfoType.InfoType = theData.Rows[i]["InfoType"].ToString();
                theInfoType.TypeDesc = theData.Rows[i]["TypeDesc"].ToString();
                // The InfoType, TypeDesc, IsBaseType and DispRank columns must be present; Convert
                // throws if IsBaseType or DispRank cannot be converted.
                theInfoType.IsBaseType = Convert.ToBoolean(theData.Rows[i]["IsBaseType"]);
                theInfoType.DispRank = Convert.ToInt32(theData.Rows[i]["DispRank"]);
                // A new node starts unloaded, so its first expansion fetches its children.
                theInfoType.IfLoaded = false;

                currentNode.Text = theInfoType.TypeDesc;
                if (theInfoType.IsBaseType == false)
                {
                    currentNode.ImageIndex = 0;
                    currentNode.ImageExpandedIndex = 1;
                }
                else
                    currentNode.ImageIndex = 2;
                currentNode.Tag = theInfoType;

                nodes.Add(currentNode);
            }
            _treeTypeList.EndUpdate(true);
        }

        /// <summary>
        /// Loads a category's children unless they are loaded, before a category is added or
        /// dropped under it: loading them later would add that category a second time.
        /// </summary>
        private void LoadChildTypes(Node node)
        {
            // A null node means the top level, which ShowTypeList loads, so there is nothing to
            // fetch.
            if (node == null || ((EntityInfoType)node.Tag).IfLoaded)
                return;
            // Setting IfLoaded after the fetch makes later calls for this node return at once.
            LoadTypeList(node.Nodes, ((EntityInfoType)node.Tag).InfoType);
            ((EntityInfoType)node.Tag).IfLoaded = true;
        }

        /// <summary>
        /// 类别改变时触发
        /// </summary>
        /// <param name="newType">新类别码（全码）</param>
        /// <param name="newTypeDesc">新类别描述（全描述）</param>
        private void OnTypeChange(string newType, string newTypeDesc)
        {
            if (TypeChange != null)
            {
                // The handlers run synchronously on the calling thread, which for a click is the
                // UI thread.
                TypeChange(newType, newTypeDesc);
            }
        }
        #endregion

        #region 类别操作
        /// <summary>
        /// 初始化类别树UI处理器
        /// </summary>
        /// <param name="location">加载窗体显示位置</param>
        /// <param name="tree">类别树</param>
        public TreeUIRender(Point location, AdvTree tree)
        {
            // With no tree, the object does nothing: no events are hooked, and ShowTypeList
            // returns at once.
            if (tree == null)
                return;

            _treeTypeList = tree;

            //注册树事件
            _treeTypeList.NodeClick += new TreeNodeMouseEventHandler(_treeTypeList_NodeClick);
            // DragEnter decides for each drag which of the panel-data handlers are attached.
            _treeTypeList.DragEnter += new DragEventHandler(_treeTypeList_DragEnter);
            _treeTypeList.BeforeNodeDrop += new TreeDragDropEventHandler(_treeTypeList_BeforeNodeDrop);


            //菜单事件
            ContextMenuStrip theTypeMenu = _treeTypeList.ContextMenuStrip;
            // The tree must have a ContextMenuStrip with items of these names; otherwise these
            // lookups throw.
            theTypeMenu.Items["tsmiAddType"].Click += new EventHandler(AddType);
            theTypeMenu.Items["tsmiModType"].Click += new EventHandler(ModType);
            theTypeMenu.Items["tsmiDelType"].Click += new EventHandler(DelType);
            theTypeMenu.Opening += new System.ComponentModel.CancelEventHandler(menuType_Opening);


            _currentType = null;
            _location = location;
            // true here means the panel-data DragDrop handler is not attached yet.
            _isHasEvent = true;
        }

        /// <summary>
        /// 树列表进入拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeTypeList_DragEnter(object sender, DragEventArgs e)
        {
            //如果是节点拖拽
            if (e.Data.GetData(typeof(Node)) != null)
            {
                // A node drag is handled by the tree's own drop and BeforeNodeDrop. The panel-data
                // handlers are taken off, and removing one that is not attached has no effect.
                _treeTypeList.DragLeave -= new EventHandler(_treeTypeList_DragLeave);
                _treeTypeList.DragOver -= new DragEventHandler(_treeTypeList_DragOver);
                _treeTypeList.DragDrop -= new DragEventHandler(_treeTypeList_DragDrop);
                _isHasEvent = true;
            }
            //如果是主面板数据拖拽
            else if (e.Data != null)
            {
                // Data from outside the tree, such as a dragged note, needs the leave and over
                // handlers to show drop targets.
                _treeTypeList.DragLeave += new EventHandler(_treeTypeList_DragLeave);
                _treeTypeList.DragOver += new DragEventHandler(_treeTypeList_DragOver);

                // The flag keeps DragDrop attached at most once, because each drag of outside data
                // passes through here.
                if (_isHasEvent)
                {
                    _isHasEvent = false;
                    _treeTypeList.DragDrop += new DragEventHandler(_treeTypeList_DragDrop);
                }

                // The tree's own node dragging is turned off while outside data is over it.
                // DragLeave and DragDrop turn it back on.
                _treeTypeList.DragDropEnabled = false;
            }
        }

        /// <summary>
        /// 拖拽离开树列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeTypeList_DragLeave(object sender, EventArgs e)
        {
            _treeTypeList.DragDropEnabled = true;
        }

        /// <summary>
        /// 进入树列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeTypeList_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data != null)
            {
                // The drop effect is Move. The node under the cursor is expanded and selected so
                // the user sees the target, and empty space clears the selection.
                e.Effect = DragDropEffects.Move;
                // e.X and e.Y are screen coordinates and must be converted to the tree's client
                // area before the hit test.
                Point p = _treeTypeList.PointToClient(new Point(e.X, e.Y));
                Node node = _treeTypeList.GetNodeAt(p);
                if (node != null)
                {
                    if (!node.Expanded)
                        node.Expanded = true;
                }
                _treeTypeList.SelectedNode = node;
            }
        }

        /// <summary>
        /// 在树列表上释放数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeTypeList_DragDrop(object sender, DragEventArgs e)
        {
            // Node dragging comes back however the drop ends.
            _treeTypeList.DragDropEnabled = true;
            // Without data there is nothing to move, and the effect is set to None.
            if (e.Data == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The format name must be the DragData type's full name. Data in any other format
            // yields null.
            DragData theData = (DragData)e.Data.GetData("EvnoRel.UserControls.DragData");
            // Anything else, such as files, is not a note and is not taken.
            if (theData == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            //获取源节点和目标节点
            Point p = _treeTypeList.PointToClient(new Point(e.X, e.Y));
            // No node at the drop point means the top level, where notes are refused.
            Node targetNode = _treeTypeList.GetNodeAt(p);
            //如果目标节点不存在
            if (targetNode == null)
            {
                //不在根目录下存放信息
                FrmMessageBoxError msgWarning = new FrmMessageBoxError("类别移动失败", "不能将资料移动到根目录下！");
                msgWarning.ShowDialog();
                e.Effect = DragDropEffects.None;
                return;
            }

            // The note will take the target node's category code.
            string pasteType = ((EntityInfoType)targetNode.Tag).InfoType;

            //类型是否相同（相同不用移动了）
            if (pasteType == theData.InfoType)
            {
                // Dropping a note on its own category changes nothing.
                e.Effect = DragDropEffects.None;
                return;
            }

            //转移之前询问用户
            string messageCaption = "删除资料";
            FrmMessageBoxWithResult msgResult = new FrmMessageBoxWithResult(messageCaption, "确认要把标题为“" + theData.Title + "”的资料从#" + theData.TypeEntireDesc + "#移动到#" + targetNode.Text + "#下吗？");
            // Only Cancel stops the move; OK and any other result go on.
            DialogResult dlgResult=msgResult.ShowDialog();
            //如果用户不想转移则直接退出
            if (dlgResult == DialogResult.Cancel)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            //修改信息的类型编号而已
            ApplicationDataModule.Instance.DataAccessModule.ModSingleInfoType(theData.InfoId, null, null, pasteType);

            // After a completed drop, the handler is detached and the flag reset, so the next drag
            // of outside data attaches it exactly once.
            _treeTypeList.DragDrop -= new DragEventHandler(_treeTypeList_DragDrop);
            _isHasEvent = true;
        }

        /// <summary>
        /// 类别菜单打开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuType_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Renaming and deleting need a selected node. Adding does not, since with no selection
            // it creates a top-level category.
            ContextMenuStrip theMenu = _treeTypeList.ContextMenuStrip;
            if (_treeTypeList.SelectedNode == null)
            {
                theMenu.Items["tsmiModType"].Enabled = false;
                theMenu.Items["tsmiDelType"].Enabled = false;
            }
            else
            {
                theMenu.Items["tsmiModType"].Enabled = true;
                theMenu.Items["tsmiDelType"].Enabled = true;
            }
        }

        /// <summary>
        /// 添加类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddType(object sender, EventArgs e)
        {
            //父类别编号
            Node currentNode = _treeTypeList.SelectedNode;

            // Both values stay null for a top-level category.
            string parentType = null;
            string parentText = null;
            // Stored children are loaded before the new one is added, so the first expansion does
            // not add it again.
            LoadChildTypes(currentNode);
            if (currentNode != null)
            {
                parentType = ((EntityInfoType)_treeTypeList.SelectedNode.Tag).InfoType;
                parentText = _treeTypeList.SelectedNode.Text;
            }

            //添加类型
            FrmAddType frmAddType = new FrmAddType(parentType, parentText);
            // The add form returns the description and whether the new category is a leaf.
            if (frmAddType.ShowDialog() == DialogResult.OK)
            {
                string newTypeDesc = frmAddType.NewTypeDesc;
                bool isBaseType = frmAddType.IsBaseType;

                //添加到数据库
                string newTypeId;
                // The data layer reports success and hands back the new category's code.
                bool r = ApplicationDataModule.Instance.DataAccessModule.AddInfoType(parentType, newTypeDesc, isBaseType, out newTypeId);

                //添加成功
                if (r == true)
                {
                    // The node is built the same way as in LoadTypeList. DispRank keeps its
                    // default, and IfLoaded is false, so a first expansion queries for children.
                    Node addNode = new Node();
                    addNode.Text = newTypeDesc;
                    EntityInfoType theInfoType = new EntityInfoType();
                    theInfoType.InfoType = newTypeId;
                    theInfoType.TypeDesc = newTypeDesc;
                    theInfoType.IsBaseType = isBaseType;
                    theInfoType.IfLoaded = false;
                    addNode.Tag = theInfoType;
                    if (isBaseType == false)
                    {
                        addNode.ImageIndex = 0;
                        addNode.ImageExpandedIndex = 1;
                    }
                    else
                        addNode.ImageIndex = 2;
                    // The node goes under the selection, or at the top level when nothing was
                    // selected.
                    if (currentNode == null)
                        _treeTypeList.Nodes.Add(addNode);
                    else
                        _treeTypeList.SelectedNode.Nodes.Add(addNode);

                    FrmMessageBoxInfo successDlg = new FrmMessageBoxInfo("类别添加", "新类别添加成功！");
                    successDlg.ShowDialog();
                }
                else
                {
                    // A failed insert leaves the tree unchanged and only shows the message.
                    FrmMessageBoxError failDlg = new FrmMessageBoxError("类别添加", "新类别添加失败，可能是因为类别重复！");
                    failDlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 修改类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModType(object sender, EventArgs e)
        {
            //选中节点对应的类别编号
            string theType = ((EntityInfoType)_treeTypeList.SelectedNode.Tag).InfoType;
            //选中节点的描述
            string theTypeDesc = _treeTypeList.SelectedNode.Text;

            //修改类型
            FrmModType frmModType = new FrmModType(theType, theTypeDesc);
            // menuType_Opening disables this item when nothing is selected, which is why
            // SelectedNode is read without a check.
            if (frmModType.ShowDialog() == DialogResult.OK)
            {
                string newTypeDesc = frmModType.NewTypeDesc;

                //在数据库中修改类型
                bool r = ApplicationDataModule.Instance.DataAccessModule.ModInfoType(theType, newTypeDesc);
                // The node text and the Tag change only when the data layer reports success;
                // otherwise the old name stays.
                if (r == true)
                {
                    _treeTypeList.SelectedNode.Text = newTypeDesc;
                    ((EntityInfoType)_treeTypeList.SelectedNode.Tag).TypeDesc = newTypeDesc;
                }
            }
        }

        /// <summary>
        /// 删除类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelType(object sender, EventArgs e)
        {
            FrmMessageBoxWithResult frmHint = new FrmMessageBoxWithResult("删除类型", "删除该类型将删除该类型所有的子类型和信息，请慎重！确认删除该类型吗？");
            // Any result other than OK returns before the data layer is touched.
            DialogResult dlgResult = frmHint.ShowDialog();
            //如果用户没有确定删除
            if (dlgResult != DialogResult.OK)
            {
                return;
            }

            //选中节点对应的类别编号
            string theType = ((EntityInfoType)_treeTypeList.SelectedNode.Tag).InfoType;
            //在数据库中删除类型
            bool r = ApplicationDataModule.Instance.DataAccessModule.DelInfoType(theType);
            if (r == true)
            {
                // The node leaves the tree with all its loaded children, and only after the data
                // layer reports success.
                _treeTypeList.SelectedNode.Remove();
            }
        }
        #endregion

        #region 接口方法
        /// <summary>
        /// 启动展示类型列表
        /// </summary>
        public void ShowTypeList()
        {
            // A constructor given no tree leaves nothing to fill.
            if (_treeTypeList == null)
                return;

            // This uses the same handshake as a node click: the loading form runs on its own
            // thread, and the caller waits until it has hooked SearchEnd.
            Thread t = new Thread(new ThreadStart(OpenLoadingForm));
            t.Start();
            _loadingFormRegistered.WaitOne();
            // The configuration must load first, because it installs the DataAccessModule that
            // LoadTypeList queries.
            LoadConfiguration();
            // A null parent type fetches the top-level categories into the tree's root collection.
            LoadTypeList(_treeTypeList.Nodes, null);
            if (SearchEnd != null)
            {
                // Raising SearchEnd closes the loading form. Join waits until its thread has
                // unhooked CloseForm and finished.
                SearchEnd();
                t.Join();
            }
        }
        #endregion
    }
}
