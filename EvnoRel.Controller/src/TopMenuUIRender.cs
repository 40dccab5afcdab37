/*
 * Connects the main window's top menus to their actions. Index 0 is the file menu, 1 the settings
 * menu and 2 the help menu. Some items open their dialogs directly. New, delete and set-password
 * instead forward to the AddNewInfo, DelInfo and EncryptInfo delegates. The third
 * SetNewCommandControlState overload installs those delegates and enables or disables the matching
 * items, so whichever view calls it last owns these commands. The other two overloads only switch
 * the two "new" items on or off.
 */
using System;

using System.Windows.Forms;
using EvnoRel.Entity;
using EvnoRel.Utility;
using EvnoRel.DataAccessInterface;
using EvnoRel.UserControls;
using DevComponents.DotNetBar;

namespace EvnoRel.Controller
{
    /// <summary>
    /// 顶层菜单UI处理
    /// </summary>
    public class TopMenuUIRender
    {
        #region 成员

        /// <summary>
        /// 顶层菜单相关控件
        /// </summary>
        private ButtonItem[] _topMenus;

        /// <summary>
        /// 主窗体
        /// </summary>
        private Office2007Form _frmMain;

        /// <summary>
        /// 新建信息
        /// </summary>
        public AddNewInfoEventHandler AddNewInfo;

        /// <summary>
        /// 删除信息
        /// </summary>
        public OtherEventHandler DelInfo;

        /// <summary>
        /// 加密信息
        /// </summary>
        public OtherEventHandler EncryptInfo;
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化顶层菜单UI处理器
        /// </summary>
        /// <param name="topMenus">顶层菜单相关控件</param>
        /// <param name="frmMain">主窗体</param>
        public TopMenuUIRender(ButtonItem[] topMenus, Office2007Form frmMain)
        {
            // The array needs at least three menus in the order file, settings, help, and each one
            // must hold sub items with exactly the names used below.
            _topMenus = topMenus;
            _frmMain = frmMain;

            //＝＝＝＝＝文件菜单＝＝＝＝＝
            //新文档
            _topMenus[0].SubItems["biNewText"].Click += new EventHandler(NewText);
            //剪贴板
            _topMenus[0].SubItems["biFromClipboard"].Click += new EventHandler(NewTextFromClipboard);
            //删除
            _topMenus[0].SubItems["biDelete"].Click += new EventHandler(Delete);
            //退出
            _topMenus[0].SubItems["biExit"].Click += new EventHandler(Exit);

            //＝＝＝＝＝设置菜单＝＝＝＝＝
            //生成索引
            _topMenus[1].SubItems["biCreateIndex"].Click += new EventHandler(CreateIndex);
            //设置密码
            _topMenus[1].SubItems["biSetPwd"].Click += new EventHandler(SetPwd);
            //数据操作日志
            _topMenus[1].SubItems["biDataLog"].Click += new EventHandler(DataLog);
            //系统日志
            _topMenus[1].SubItems["biLog"].Click += new EventHandler(Log);
            //系统配置
            _topMenus[1].SubItems["biConfig"].Click += new EventHandler(Config);
            //数据库备份
            _topMenus[1].SubItems["biBak"].Click += new EventHandler(Bak);
            //事件管理
            _topMenus[1].SubItems["biNotice"].Click += new EventHandler(NoticeManage);

            //＝＝＝＝＝帮助菜单＝＝＝＝＝
            //关于
            _topMenus[2].SubItems["biAbout"].Click += new EventHandler(About);
        }
        #endregion

        #region 按钮事件
        #region 菜单事件
        /// <summary>
        /// 新建文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewText(object sender, EventArgs e)
        {
            // The delegates stay null until the third SetNewCommandControlState overload has run,
            // so every forwarding handler checks first. false asks for a blank new entry; the
            // clipboard item passes true.
            if (AddNewInfo != null)
                AddNewInfo(false);
        }

        /// <summary>
        /// 新建剪贴板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewTextFromClipboard(object sender, EventArgs e)
        {
            // true tells the AddNewInfo handler to start the new entry from the clipboard.
            if (AddNewInfo != null)
                AddNewInfo(true);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete(object sender, EventArgs e)
        {
            // Deleting only forwards to whatever DelInfo the current view registered; nothing is
            // removed here.
            if (DelInfo != null)
                DelInfo();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Exit(object sender, EventArgs e)
        {
            // Application.Exit ends the message loop and closes every open form of the
            // application.
            Application.Exit();
        }

        /// <summary>
        /// 生成索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateIndex(object sender, EventArgs e)
        {
            // The question text and the main form go to IndexProcessing; Do then runs the indexing
            // step.
            IndexProcessing ip = new IndexProcessing("您需要生成索引吗？", _frmMain);
            ip.Do();
        }

        /// <summary>
        /// 设置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetPwd(object sender, EventArgs e)
        {
            // The password item forwards to EncryptInfo, so the registering view decides what the
            // password applies to.
            if (EncryptInfo != null)
                EncryptInfo();
        }

        /// <summary>
        /// 数据操作日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataLog(object sender, EventArgs e)
        {
            // ShowDialog is modal: the main window stays blocked until the log window closes.
            FrmDataLog frmLog = new FrmDataLog();
            frmLog.ShowDialog();
        }

        /// <summary>
        /// 系统日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Log(object sender, EventArgs e)
        {
            FrmSysLog frmLog = new FrmSysLog();
            frmLog.ShowDialog();
        }

        /// <summary>
        /// 系统配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Config(object sender, EventArgs e)
        {
            //如果密码正确才允许访问
            FrmInputPwd frmPwd = new FrmInputPwd();
            // The configuration window opens only when the password dialog returns OK; cancelling
            // or closing it returns without showing anything.
            if (frmPwd.ShowDialog() == DialogResult.OK)
            {
                FrmSysConfig frmConfig = new FrmSysConfig();
                frmConfig.ShowDialog();
            }
        }

        /// <summary>
        /// 数据库备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bak(object sender, EventArgs e)
        {
            // DBBak.Do performs the backup; nothing else here depends on its outcome.
            DBBak bak = new DBBak();
            bak.Do();
        }

        /// <summary>
        /// 报事管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoticeManage(object sender, EventArgs e)
        {
            // The fully qualified name picks the event management form from the NotifyControls
            // namespace.
            EvnoRel.NotifyControls.FrmEventManagement frmNotice = new EvnoRel.NotifyControls.FrmEventManagement();
            frmNotice.ShowDialog();
        }

        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void About(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 设置新命令按钮的可用性
        /// </summary>
        /// <param name="newType">类别码（全码）</param>
        /// <param name="newTypeDesc">类别描述（全描述）</param>
        public void SetNewCommandControlState(string newType, string newTypeDesc)
        {
            // Both parameters are ignored. The signature takes a type code and full description,
            // the same pair TreeUIRender passes to TypeChange. Any call enables both "new" items.
            _topMenus[0].SubItems["biNewText"].Enabled = true;
            _topMenus[0].SubItems["biFromClipboard"].Enabled = true;
        }

        /// <summary>
        /// 设置新命令按钮的可用性
        /// </summary>
        /// <param name="searchParams">搜索参数</param>
        /// <param name="SearchEnd"></param>
        public void SetNewCommandControlState(SearchParams searchParams, SearchEndEventHandler SearchEnd)
        {
            // Both parameters are ignored. Any call disables both "new" items, so entries cannot
            // be created while this state is in force.
            _topMenus[0].SubItems["biNewText"].Enabled = false;
            _topMenus[0].SubItems["biFromClipboard"].Enabled = false;
        }

        /// <summary>
        /// 设置新命控制按钮的可用性
        /// </summary>
        /// <param name="userCommandType">控件标识</param>
        /// <param name="state">可用性</param>
        /// <param name="AddNewInfoHandler">新增事件处理</param>
        /// <param name="DelInfoHandler">删除事件处理</param>
        /// <param name="EncryptInfoHandler">加密事件处理</param>
        public void SetNewCommandControlState(UserCommandType userCommandType, bool state,
            AddNewInfoEventHandler AddNewInfoHandler, OtherEventHandler DelInfoHandler, OtherEventHandler EncryptInfoHandler)
        {
            // All three delegates are replaced on every call, even with null. A caller that passes
            // null for a handler turns its menu item into a no-op until the next call.
            AddNewInfo = AddNewInfoHandler;
            DelInfo = DelInfoHandler;
            EncryptInfo = EncryptInfoHandler;

            // Add toggles both "new" items, Del toggles delete, and SetPwd toggles set-password.
            // Any other value only swaps the delegates and leaves every item's state alone.
            switch (userCommandType)
            {
                case UserCommandType.Add:
                    {
                        _topMenus[0].SubItems["biNewText"].Enabled = state;
                        _topMenus[0].SubItems["biFromClipboard"].Enabled = state;
                        break;
                    }
                case UserCommandType.Del:
                    {
                        _topMenus[0].SubItems["biDelete"].Enabled = state;
                        break;
                    }
                case UserCommandType.SetPwd:
                    {
                        _topMenus[1].SubItems["biSetPwd"].Enabled = state;
                        break;
                    }
            }
        }
        #endregion
    }
}
