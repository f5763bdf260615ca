// Stand-in for the product's own code: the InitEventSubscriptionDetailModel business transaction: the detail screen's model: the stored subscription (an unknown id is refused) and the choices of its lists.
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
    /// Builds the subscription detail screen's model: one stored subscription plus every value of
    /// the enums its lists offer.
    /// </summary>
    public class InitEventSubscriptionDetailModelBusinessTransaction : BusinessTransaction
    {
        /// <summary>
        /// Passes the transaction name and false to the base. Input must be set before
        /// ExecuteInternal runs, because ExecuteInternal reads it with no null check.
        /// </summary>
        public InitEventSubscriptionDetailModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionDetailModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionDetailModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionDetailModelBusinessTransactionOuput Output { get; private set; }

        /// <summary>
        /// Looks the subscription up by Input.Id as given, with no range check, so an Id of 0 goes
        /// to the repository like any other. A null result throws KeyNotFoundException before
        /// Output is assigned, so Output stays null on that path.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EventSubscription found = EventSubscription.Repository.GetById(Input.Id);
            if (found == null)
                throw new KeyNotFoundException("Event subscription " + Input.Id + " does not exist.");
            // Output members not set here, such as CurrentEmailContentName and EventCatalogName,
            // keep their default of null.
            Output = new InitEventSubscriptionDetailModelBusinessTransactionOuput
            {
                CurrentCompanyCode = GetCompanyCode(),
                CurrentEventSub = found,
                JobTypes = AllOf<EventSubscriptionJobTypeEnum>(),
                EmailPriorities = AllOf<MailPriorityEnum>(),
                TaskRelations = AllOf<TaskRelatedToEnum>(),
                TaskTypes = AllOf<UserTaskTypeEnum>(),
                TaskPriorities = AllOf<TaskPriorityEnum>(),
                ReminderPeriods = AllOf<ReminderPeriodsEnum>(),
            };
        }

        /// <summary>
        /// Each call builds a new list of every value of enum T, sorted by underlying value as
        /// Enum.GetValues returns them, so no two output lists share an object. A T that is not an
        /// enum makes Enum.GetValues throw ArgumentException.
        /// </summary>
        private static CustomList<T> AllOf<T>()
        {
            return new CustomList<T>(Enum.GetValues(typeof(T)).Cast<T>());
        }
    }
}
