// Stand-in for the product's own code: the GetEventCatalogSenderEmailAddressByUniqueIdentifier business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransaction : BusinessTransaction
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventCatalogSenderEmailAddressByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionInput Input { get; set; }

        public GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
