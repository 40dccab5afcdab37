/*
 * Lets callers holding a DataRetrieveFactory obtain an ACDataRetriever as an IDataRetrievable.
 */
using EvnoRel.DataAccessInterface;

namespace EvnoRel.ACRetriever
{
    public class AcDataRetrieveFactory : DataRetrieveFactory
    {
        public override IDataRetrievable Create()
        {
            return new ACDataRetriever();
        }

    }
}
