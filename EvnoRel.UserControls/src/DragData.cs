/*
 * Plain holder of four string properties describing a dragged record; it does no work of its own.
 */
namespace EvnoRel.UserControls
{
    /// <summary>
    /// 从资料列表拖到类别树上的资料
    /// </summary>
    public class DragData
    {
        public string InfoId { get; set; }
        public string Title { get; set; }
        public string InfoType { get; set; }
        public string TypeEntireDesc { get; set; }
    }
}
