// Stand-in for the product's own code: the EventCatalogGetByUID business transaction: TODO
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class EventCatalogGetByUIDBusinessTransaction : BusinessTransaction
    {
        public EventCatalogGetByUIDBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EventCatalogGetByUID", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EventCatalogGetByUIDBusinessTransactionInput Input { get; set; }

        public EventCatalogGetByUIDBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
