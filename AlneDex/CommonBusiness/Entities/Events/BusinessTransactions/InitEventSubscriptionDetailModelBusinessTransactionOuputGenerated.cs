// Stand-in for the product's own code: the generated base of the output of the InitEventSubscriptionDetailModel business transaction, with the members of its InitEventSubscriptionDetailModelResponseMessage.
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

    /// <summary>
    /// Holds every member of the detail output. The concrete
    /// InitEventSubscriptionDetailModelBusinessTransactionOuput adds none and is the type the
    /// transaction creates.
    /// </summary>
    [Serializable]
    public abstract class InitEventSubscriptionDetailModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string AdministrativeModeSelectedCompanyCode { get; set; }

        public string AdministrativeModeSelectedUserCode { get; set; }

        /// <summary>
        /// Set from GetCompanyCode() when the model is built.
        /// </summary>
        public string CurrentCompanyCode { get; set; }

        /// <summary>
        /// The subscription found by the input's Id. A successful run never leaves this null,
        /// because a missing subscription throws instead.
        /// </summary>
        public EventSubscription CurrentEventSub { get; set; }

        public string CurrentEmailContentName { get; set; }

        /// <summary>
        /// This list and the five after it each hold every value of their enum, as the screen's
        /// choices. AllOf builds each one as a separate list.
        /// </summary>
        public CustomList<EventSubscriptionJobTypeEnum> JobTypes { get; set; }

        public CustomList<MailPriorityEnum> EmailPriorities { get; set; }

        public CustomList<TaskRelatedToEnum> TaskRelations { get; set; }

        public CustomList<UserTaskTypeEnum> TaskTypes { get; set; }

        public CustomList<TaskPriorityEnum> TaskPriorities { get; set; }

        public CustomList<ReminderPeriodsEnum> ReminderPeriods { get; set; }

        public string EventCatalogName { get; set; }
    }
}
