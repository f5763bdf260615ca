// Stand-in for the product's own code: the output of the ProcessEvents business transaction, with the members of its ProcessEventsResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    [Serializable]
    public class ProcessEventsBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<EventSubscription> SubscriptionToProcess { get; set; }
    }
}
