// Stand-in for the product's own code: the InitEventSubscriptionManagementBulkActionModel business transaction: the bulk action screen's first model: its search criteria and choices, no subscription chosen; nothing is searched until the screen asks.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Builds the first model of the bulk action screen without reading any stored subscription.
    /// </summary>
    public class InitEventSubscriptionManagementBulkActionModelBusinessTransaction : BusinessTransaction
    {
        public InitEventSubscriptionManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitEventSubscriptionManagementBulkActionModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitEventSubscriptionManagementBulkActionModelBusinessTransactionInput Input { get; set; }

        public InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput Output { get; private set; }

        /// <summary>
        /// Reads only Input.InitialSearchParameters, so Input must be set before this runs. Every
        /// other output value is fixed starting state.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // SearchExecuted false, an empty MatchingResult and PageNumber 1 mark that no search
            // has run yet. The job type and base state lists hold every value of their enums, and
            // EventSubscriptionsSelected starts empty. A null InitialSearchParameters is replaced
            // with new default parameters.
            Output = new InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput
            {
                SearchCriteria = Input.InitialSearchParameters ?? new EventSubscriptionIndexedSearchQueryParameters(),
                MatchingResult = new CustomList<EventSubscriptionIndexedSearchQueryResultSet>(),
                SearchExecuted = false,
                PageNumber = 1,
                EventSubscriptionJobTypes = new CustomList<EventSubscriptionJobTypeEnum>(Enum.GetValues(typeof(EventSubscriptionJobTypeEnum)).Cast<EventSubscriptionJobTypeEnum>()),
                BaseStates = new CustomList<BaseStateEnum>(Enum.GetValues(typeof(BaseStateEnum)).Cast<BaseStateEnum>()),
                EventSubscriptionsSelected = new CustomList<long>(),
            };
        }
    }
}
