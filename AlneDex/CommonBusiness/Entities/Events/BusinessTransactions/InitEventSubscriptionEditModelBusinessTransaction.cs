// Stand-in for the product's own code: the InitEventSubscriptionEditModel business transaction: the edit screen's model: the stored subscription (an unknown id is refused) or a new one on the event asked, the events of the catalog (its own chosen, with its parameters' names), the e-mail contents and the choices of its lists; the screen's selections start empty.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Builds the subscription edit screen's model, either for a stored subscription or for a new
    /// one.
    /// </summary>
    public class InitEventSubscriptionEditModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionEditModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionEditModelBusinessTransactionOuput Output { get; private set; }

        /// <summary>
        /// Chooses the subscription, loads the event catalog, picks the catalog entry the
        /// subscription points to, then fills the output. A throw in the first step leaves Output
        /// unassigned.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EventSubscription current;
            // An Id that is null, 0 or negative means a new subscription. For example, Id = 0 with
            // EventType "X" builds a subscription whose EventCatalog is "X".
            if (Input.Id.HasValue && Input.Id.Value > 0)
            {
                current = EventSubscription.Repository.GetById(Input.Id.Value);
                // A positive Id with no stored subscription is refused with KeyNotFoundException;
                // the method does not fall back to building a new subscription.
                if (current == null)
                    throw new KeyNotFoundException("Event subscription " + Input.Id + " does not exist.");
            }
            else
                current = new EventSubscription { EventCatalog = Input.EventType };
            // Called with all four arguments null. The same list becomes AllEventCatalog and is
            // the only list searched for the selected entry.
            CustomList<EventCatalog> catalog = EventCatalog.Repository.GetByText(null, null, null, null);
            // Matches the entry whose UniqueIdentifier equals the subscription's EventCatalog
            // string, compared ordinally. The result is null when nothing matches, for example a
            // new subscription whose EventType names no entry.
            EventCatalog selected = catalog.FirstOrDefault(c => c.UniqueIdentifier == current.EventCatalog);
            // Selections, conditions and found catalog entries start as empty lists, and the page
            // starts at 1; StartIndex and EndIndex stay null. ListVarNames takes the Name of each
            // of the selected entry's ExposedParameters in order, and is empty when no entry was
            // selected.
            Output = new InitEventSubscriptionEditModelBusinessTransactionOuput
            {
                CurrentCompanyCode = GetCompanyCode(),
                CurrentUserCode = GetUserCode(),
                CurrentEventSub = current,
                Conditions = new CustomList<EventSubscriptionParameter>(),
                AllEventCatalog = catalog,
                FoundEventCatalog = new CustomList<EventCatalog>(),
                SelectedEventCatalog = selected,
                EventCatalogSearchCriteria = new GetEventCatalogByTextQueryParameters(),
                PageNumber = 1,
                SelectedRecipients = new CustomList<long>(),
                SelectedMarkets = new CustomList<string>(),
                SelectedConditions = new CustomList<string>(),
                ListVarNames = new CustomList<string>(selected == null ? Enumerable.Empty<string>() : selected.ExposedParameters.Select(p => p.Name)),
                AllowedFunctions = new CustomList<EventSubscriptionParameter>(),
                JobTypes = AllOf<EventSubscriptionJobTypeEnum>(),
                EmailContentList = EmailContent.Repository.GetAll(),
                EmailPriorities = AllOf<MailPriorityEnum>(),
                TaskRelations = AllOf<TaskRelatedToEnum>(),
                TaskTypes = AllOf<UserTaskTypeEnum>(),
                TaskPriorities = AllOf<TaskPriorityEnum>(),
                ReminderPeriods = AllOf<ReminderPeriodsEnum>(),
                DateEventConfigurationIdsListToDelete = new CustomList<long>(),
                SelectedConfigurations = new CustomList<long>(),
            };
        }

        /// <summary>
        /// Same helper as in the detail transaction: each call returns a new list of every value of
        /// enum T, so the output's lists never share one object.
        /// </summary>
        private static CustomList<T> AllOf<T>()
        {
            return new CustomList<T>(Enum.GetValues(typeof(T)).Cast<T>());
        }
    }
}
