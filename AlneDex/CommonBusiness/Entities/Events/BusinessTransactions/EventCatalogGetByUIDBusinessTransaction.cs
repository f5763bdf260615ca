// Stand-in for the product's own code: the EventCatalogGetByUID business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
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
