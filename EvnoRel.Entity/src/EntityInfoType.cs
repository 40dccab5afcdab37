namespace EvnoRel.Entity
{
    /// <summary>
    /// 资源类型
    /// </summary>
    public class EntityInfoType
    {
        /// <summary>
        /// Parameterless so callers can fill properties after creation; until then the strings are
        /// null, both flags false and DispRank zero.
        /// </summary>
        public EntityInfoType()
        { }

        /// <summary>
        /// 资源类型ID
        /// </summary>
        public string InfoType { get; set; }

        /// <summary>
        /// 该类型的描述
        /// </summary>
        public string TypeDesc { get; set; }

        /// <summary>
        /// 是否作为一级外类型
        /// </summary>
        public bool IsBaseType { get; set; }

        /// <summary>
        /// 类型配置是否已经加载
        /// </summary>
        public bool IfLoaded { get; set; }

        /// <summary>
        /// 排序优先级
        /// </summary>
        public int DispRank { get; set; }
    }
}
