// Stand-in for the product's own code: the generated base of the output of the InitEventSubscriptionEditModel business transaction, with the members of its InitEventSubscriptionEditModelResponseMessage.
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
    /// Holds every member of the edit output. The concrete
    /// InitEventSubscriptionEditModelBusinessTransactionOuput adds none.
    /// </summary>
    [Serializable]
    public abstract class InitEventSubscriptionEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string AdministrativeModeSelectedCompanyCode { get; set; }

        public string AdministrativeModeSelectedUserCode { get; set; }

        /// <summary>
        /// This and CurrentUserCode are filled from GetCompanyCode() and GetUserCode() when the
        /// model is built.
        /// </summary>
        public string CurrentCompanyCode { get; set; }

        public string CurrentUserCode { get; set; }

        /// <summary>
        /// The stored subscription, or a new one carrying only the event type from the input.
        /// </summary>
        public EventSubscription CurrentEventSub { get; set; }

        public CustomList<EventSubscriptionParameter> Conditions { get; set; }

        /// <summary>
        /// The whole list returned by the catalog query. SelectedEventCatalog is an entry of this
        /// same list or null, while FoundEventCatalog starts empty.
        /// </summary>
        public CustomList<EventCatalog> AllEventCatalog { get; set; }

        public CustomList<EventCatalog> FoundEventCatalog { get; set; }

        public EventCatalog SelectedEventCatalog { get; set; }

        /// <summary>
        /// Starts as a new parameter object with nothing set.
        /// </summary>
        public GetEventCatalogByTextQueryParameters EventCatalogSearchCriteria { get; set; }

        /// <summary>
        /// Starts at 1. StartIndex and EndIndex are left null when the model is first built.
        /// </summary>
        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public CustomList<long> SelectedRecipients { get; set; }

        public CustomList<string> SelectedMarkets { get; set; }

        public CustomList<string> SelectedConditions { get; set; }

        /// <summary>
        /// Names of the selected catalog entry's exposed parameters. The list is empty, not null,
        /// when no entry was selected.
        /// </summary>
        public CustomList<string> ListVarNames { get; set; }

        public CustomList<EventSubscriptionParameter> AllowedFunctions { get; set; }

        public CustomList<EventSubscriptionJobTypeEnum> JobTypes { get; set; }

        public CustomList<EmailContent> EmailContentList { get; set; }

        public CustomList<MailPriorityEnum> EmailPriorities { get; set; }

        public CustomList<TaskRelatedToEnum> TaskRelations { get; set; }

        public CustomList<UserTaskTypeEnum> TaskTypes { get; set; }

        public CustomList<TaskPriorityEnum> TaskPriorities { get; set; }

        public CustomList<ReminderPeriodsEnum> ReminderPeriods { get; set; }

        /// <summary>
        /// Starts as an empty list, as does SelectedConfigurations.
        /// </summary>
        public CustomList<long> DateEventConfigurationIdsListToDelete { get; set; }

        public CustomList<long> SelectedConfigurations { get; set; }
    }
}
