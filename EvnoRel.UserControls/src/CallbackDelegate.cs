using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoRel.Entity;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 搜索结束委托
    /// </summary>
    public delegate void SearchEndEventHandler();

    /// <summary>
    /// 正在搜索信息委托
    /// </summary>
    /// <param name="searchParams">搜索参数类</param>
    /// <param name="SearchEnd">搜索结束委托</param>
    public delegate void SearchingInfoEventHandler(SearchParams searchParams, SearchEndEventHandler SearchEnd);

    /// <summary>
    /// 节点类别修改委托
    /// </summary>
    public delegate void TypeChangeEventHandler(string newType, string newTypeDesc);

    /// <summary>
    /// 逻辑删除节点委托
    /// </summary>
    public delegate void RemoveOneTypeEventHandler(string infoType);

    /// <summary>
    /// 增加新信息委托
    /// </summary>
    /// <param name="isFromClipboard">是否来自剪贴板</param>
    public delegate void AddNewInfoEventHandler(bool isFromClipboard);

    /// <summary>
    /// 其它事件
    /// </summary>
    public delegate void OtherEventHandler();

    /// <summary>
    /// 信息类别用户操作委托
    /// </summary>
    public delegate void UserSelectChangeEventHandler(UserCommandType userCommanType, bool state, AddNewInfoEventHandler AddNewInfoHandler, OtherEventHandler DelInfoHandler, OtherEventHandler EncryptInfoHandler);

    /// <summary>
    /// 信息列表改变窗体委托
    /// </summary>
    /// <param name="formWainting"></param>
    /// <param name="formMain"></param>
    internal delegate void ShowFormHandler(Office2007Form formWainting, Office2007Form formMain);
}
