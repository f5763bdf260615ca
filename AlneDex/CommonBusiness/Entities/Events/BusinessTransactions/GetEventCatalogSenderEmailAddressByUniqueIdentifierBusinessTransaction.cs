// Stand-in for the product's own code: the GetEventCatalogSenderEmailAddressByUniqueIdentifier business transaction: the address the e-mails of an event of the catalog are sent from (null for an unknown event).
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
            Output = new GetEventCatalogSenderEmailAddressByUniqueIdentifierBusinessTransactionOuput { QueryResult = EventCatalog.Repository.GetSenderEmailAddress(Input.QueryParameters.UniqueIdentifier) };
        }
    }
}
