// Stand-in for the maker's framework: the base of the entities, with the transaction options that
// the entities' writes use.
namespace Fenlalio.CommonLibrary.Entities
{
    using System.Transactions;

    public abstract class BaseEntity
    {
        public static TransactionOptions DefaultTransactionOptions => new TransactionOptions
        {
            IsolationLevel = IsolationLevel.ReadCommitted,
            Timeout = TransactionManager.DefaultTimeout,
        };
    }
}
