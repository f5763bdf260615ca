// Stand-in for the product's own code: the EventCatalogGetByUID business transaction: the event of the catalog with that unique identifier, with its names, descriptions and parameters; an unknown identifier is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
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
            EventCatalog found = EventCatalog.Repository.GetByUniqueIdentifier(Input.QueryParameters.UID);
            if (found == null)
                throw new KeyNotFoundException("Event catalog " + Input.QueryParameters.UID + " does not exist.");
            Output = new EventCatalogGetByUIDBusinessTransactionOuput { QueryResult = found };
        }
    }
}
