/*
 * Builds the main window in code: a menu, a category tree, a search box and a result list. Tree,
 * search and result events go through TopMenuUIRender, which sets the menu state, and then to
 * searchResultBlock, which lists the results. Load shows the categories and starts the notify
 * engine and a one second UI timer that opens each queued popup. Shown runs a backup or index
 * build when one is due, and closing stops the timer and the engine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using EvnoRel.Controller;
using EvnoRel.Entity;
using EvnoRel.NotifyControls;
using EvnoRel.UserControls;
using EvnoRel.Utility;

namespace EvnoRel
{
    /// <summary>
    /// 主窗口：类别树、搜索框、资料列表和顶层菜单，后台运行事件提醒引擎
    /// </summary>
    public class FrmMain : Office2007Form
    {
        /// <summary>
        /// 提醒引擎每秒通知一次（毫秒），NotifyComponent 每10次检查一遍事件，即每10秒一次：
        /// 提醒的时间窗口从提醒时刻前8秒到其后至少20秒，每次检查都落在窗口之内
        /// </summary>
        private const int NotifyInterval = 1000;

        private MenuStrip msMain;
        private ButtonItem biFile;
        private ButtonItem biSettings;
        private ButtonItem biHelp;
        private AdvTree treeTypeList;
        private SearchBlock searchBlock;
        private SearchResultBlock searchResultBlock;
        private Timer timerNotify;

        private TopMenuUIRender _topMenuRender;
        private TreeUIRender _treeRender;
        private NotifyEngine _notifyEngine;

        public FrmMain()
        {
            Text = "EvnoRel 资料管理";
            ClientSize = new Size(1140, 640);
            StartPosition = FormStartPosition.CenterScreen;

            // The item names given here are the keys that SubItems looks up below, so a renamed
            // item must be renamed in both places.
            biFile = new ButtonItem("biFile", "文件(&F)");
            biFile.DropDownItems.AddRange(new ToolStripItem[] {
                new ButtonItem("biNewText", "新建资料(&N)"), new ButtonItem("biFromClipboard", "从剪贴板新建(&C)"),
                new ButtonItem("biDelete", "删除资料(&D)"), new ToolStripSeparator(), new ButtonItem("biExit", "退出(&X)") });
            biSettings = new ButtonItem("biSettings", "设置(&S)");
            biSettings.DropDownItems.AddRange(new ToolStripItem[] {
                new ButtonItem("biCreateIndex", "生成索引(&I)"), new ButtonItem("biSetPwd", "资料加密(&P)"),
                new ButtonItem("biDataLog", "数据日志(&D)"), new ButtonItem("biLog", "系统日志(&L)"),
                new ButtonItem("biConfig", "系统配置(&C)"), new ButtonItem("biBak", "数据库备份(&B)"),
                new ButtonItem("biNotice", "事件管理(&E)") });
            biHelp = new ButtonItem("biHelp", "帮助(&H)");
            biHelp.DropDownItems.Add(new ButtonItem("biAbout", "关于(&A)"));
            // These three start disabled; the top items are handed to TopMenuUIRender, whose
            // SetNewCommandControlState is called on each category change, search and result
            // selection.
            foreach (string name in new string[] { "biNewText", "biFromClipboard", "biDelete" })
                biFile.SubItems[name].Enabled = false;
            biSettings.SubItems["biSetPwd"].Enabled = false;
            msMain = new MenuStrip();
            msMain.Name = "msMain";
            msMain.Items.AddRange(new ToolStripItem[] { biFile, biSettings, biHelp });

            ContextMenuStrip menuType = new ContextMenuStrip();
            menuType.Items.Add(new ToolStripMenuItem("添加类别(&A)") { Name = "tsmiAddType" });
            menuType.Items.Add(new ToolStripMenuItem("修改类别(&M)") { Name = "tsmiModType" });
            menuType.Items.Add(new ToolStripMenuItem("删除类别(&D)") { Name = "tsmiDelType" });
            // 三个空白图像：折叠的类别、展开的类别、基本类别
            ImageList ilTypeList = new ImageList();
            for (int i = 0; i < 3; i++)
                ilTypeList.Images.Add(new Bitmap(16, 16));
            treeTypeList = new AdvTree();
            treeTypeList.Name = "treeTypeList";
            treeTypeList.Dock = DockStyle.Fill;
            treeTypeList.AllowDrop = true;
            treeTypeList.ImageList = ilTypeList;
            treeTypeList.ContextMenuStrip = menuType;

            searchBlock = new SearchBlock();
            searchBlock.Name = "searchBlock";
            searchBlock.Dock = DockStyle.Top;
            searchResultBlock = new SearchResultBlock();
            searchResultBlock.Name = "searchResultBlock";
            searchResultBlock.Dock = DockStyle.Fill;

            SplitContainer scMain = new SplitContainer();
            scMain.Dock = DockStyle.Fill;
            scMain.Panel1.Controls.Add(treeTypeList);
            scMain.Panel2.Controls.Add(searchResultBlock);
            scMain.Panel2.Controls.Add(searchBlock);
            // The menu strip, added last, is docked first and takes the top; the split container
            // then fills the rest. In Panel2 the same order puts the search box above the result
            // list.
            Controls.Add(scMain);
            Controls.Add(msMain);
            MainMenuStrip = msMain;
            scMain.SplitterDistance = 240;

            _topMenuRender = new TopMenuUIRender(new ButtonItem[] { biFile, biSettings, biHelp }, this);
            // Left and Top are read in the constructor, before the form is centred on screen when
            // shown.
            _treeRender = new TreeUIRender(new Point(Left + 120, Top + 200), treeTypeList);
            _treeRender.TypeChange += new TypeChangeEventHandler(TypeChange);
            searchBlock.SearchingInfo += new SearchingInfoEventHandler(SearchingInfo);
            // Result selections go straight to the menu render, not through this form.
            searchResultBlock.UserSelectChange += new UserSelectChangeEventHandler(_topMenuRender.SetNewCommandControlState);

            timerNotify = new Timer();
            // A Windows Forms timer, so Tick runs on the UI thread, where the popup forms can be
            // created.
            timerNotify.Interval = 1000;
            timerNotify.Tick += new EventHandler(timerNotify_Tick);

            Load += new EventHandler(FrmMain_Load);
            Shown += new EventHandler(FrmMain_Shown);
            FormClosing += new FormClosingEventHandler(FrmMain_FormClosing);
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The engine is created here and not in the constructor, so it is still null if the
            // form closes before Load; FrmMain_FormClosing checks for that.
            _treeRender.ShowTypeList();

            _notifyEngine = new NotifyEngine(NotifyInterval);
            // One NotifyComponent observer; the timer started next reads the popups queued in
            // NotifyComponentConfig.
            _notifyEngine.Attach(new NotifyComponent());
            _notifyEngine.StartWork();
            timerNotify.Start();
        }

        /// <summary>
        /// 主窗口显示后：到了备份或建立索引的间隔天数时执行
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Due when the interval in days has passed since the last backup: last backup 10 days
            // ago with BakInterval 7 is due, and an interval of 0 makes it due on every start. The
            // backup finishes before the index check runs.
            if (DateTime.Now >= ApplicationConfig.Instance.LastBakDate.AddDays(ApplicationConfig.Instance.BakInterval))
                new DBBak().Do();
            if (DateTime.Now >= ApplicationConfig.Instance.LastIndexDate.AddDays(ApplicationConfig.Instance.IndexInterval))
                new IndexProcessing("距上次生成索引已超过 " + ApplicationConfig.Instance.IndexInterval + " 天，现在生成索引吗？", this).Do();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first, so no popup opens while the form closes.
            timerNotify.Stop();
            if (_notifyEngine != null)
                _notifyEngine.StopWork();
        }

        /// <summary>
        /// 选择类别：列出该类别的资料
        /// </summary>
        private void TypeChange(string newType, string newTypeDesc)
        {
            // Lists page 1 of the chosen category, with the page size from the settings.
            _topMenuRender.SetNewCommandControlState(newType, newTypeDesc);
            searchResultBlock.SearchInfo(1, new SearchParams(RetrieveType.Database, DBSearchType.TypeList, null, null, false,
                new List<string> { newType }, 1, ApplicationConfig.Instance.PageSize, null, null, null));
        }

        /// <summary>
        /// 搜索框搜索
        /// </summary>
        private void SearchingInfo(SearchParams searchParams, SearchEndEventHandler searchEnd)
        {
            _topMenuRender.SetNewCommandControlState(searchParams, searchEnd);
            // The search is called before searchEnd, so the callback runs after SearchInfo
            // returns; a null callback is skipped.
            searchResultBlock.SearchInfo(1, searchParams);
            if (searchEnd != null)
                searchEnd();
        }

        /// <summary>
        /// 弹出提醒引擎排队的事件
        /// </summary>
        private void timerNotify_Tick(object sender, EventArgs e)
        {
            PopWindowInfo pwi;
            // Loops until OutQueue gives null, so each tick opens all popups queued since the last
            // one, each as a modeless form.
            while ((pwi = NotifyComponentConfig.Instance.OutQueue()) != null)
            {
                new FrmNotify(pwi).Show();
            }
        }
    }
}
