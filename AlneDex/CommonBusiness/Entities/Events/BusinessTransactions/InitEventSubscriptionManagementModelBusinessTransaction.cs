// Stand-in for the product's own code: the InitEventSubscriptionManagementModel business transaction: the management screen's first model: its search criteria and choices; nothing is searched until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitEventSubscriptionManagementModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Must be set before execution: ExecuteInternal reads Input.InitialSearchParameters with
        /// no null check, so a null Input throws.
        /// </summary>
        public InitEventSubscriptionManagementModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// The private setter means only ExecuteInternal assigns it. It stays null until a run
        /// completes, and also when the run throws.
        /// </summary>
        public InitEventSubscriptionManagementModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Builds the screen's first model without running a search. A null
            // InitialSearchParameters becomes fresh default parameters, so SearchCriteria is never
            // null. MatchingResult starts empty rather than null, SearchExecuted is false and
            // PageNumber is 1. The two choice lists get every defined value of their enums.
            // Members not set here, such as StartIndex, SelectedFolder or the administrative-mode
            // fields, stay null. No input member other than InitialSearchParameters is read.
            Output = new InitEventSubscriptionManagementModelBusinessTransactionOuput
            {
                SearchCriteria = Input.InitialSearchParameters ?? new EventSubscriptionIndexedSearchQueryParameters(),
                MatchingResult = new CustomList<EventSubscriptionIndexedSearchQueryResultSet>(),
                SearchExecuted = false,
                PageNumber = 1,
                EventSubscriptionJobTypes = new CustomList<EventSubscriptionJobTypeEnum>(Enum.GetValues(typeof(EventSubscriptionJobTypeEnum)).Cast<EventSubscriptionJobTypeEnum>()),
                BaseStates = new CustomList<BaseStateEnum>(Enum.GetValues(typeof(BaseStateEnum)).Cast<BaseStateEnum>()),
            };
        }
    }
}
