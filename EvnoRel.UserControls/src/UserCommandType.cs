namespace EvnoRel.UserControls
{
    /// <summary>
    /// 用户操作类型
    /// </summary>
    public enum UserCommandType
    {
        /// <summary>
        /// 添加信息类别
        /// </summary>
        Add,

        /// <summary>
        /// 删除信息类别
        /// </summary>
        Del,

        /// <summary>
        /// 设置密码信息类别
        /// </summary>
        SetPwd
    };
}
