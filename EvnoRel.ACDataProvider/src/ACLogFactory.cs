/*
 * Creates a new ACLogAccess each time Create is called, as this provider's LogFactory.
 */
using EvnoRel.DataAccessInterface;

namespace EvnoRel.ACDataProvider
{
    /// <summary>
    /// ACLogFactory。
    /// </summary>
    public class ACLogFactory : LogFactory
    {
        public override ILoggable Create()
        {
            return new ACLogAccess();
        }
    }
}
