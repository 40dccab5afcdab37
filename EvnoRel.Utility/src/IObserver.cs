namespace EvnoRel.Utility
{
    /// <summary>
    /// 观察者
    /// </summary>
    public interface IObserver
    {
        void Update(int observeInterval);
    }
}
