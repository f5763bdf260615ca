// Stand-in for the product's own code: the GetDateEventConfigurationsByEventSubscriptionId business transaction: the date event configurations of an event subscription.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Looks up the date event configurations tied to one subscription id, passing the id from
    /// Input straight to the repository and wrapping the list it returns.
    /// </summary>
    public class GetDateEventConfigurationsByEventSubscriptionIdBusinessTransaction : BusinessTransaction
    {
        public GetDateEventConfigurationsByEventSubscriptionIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetDateEventConfigurationsByEventSubscriptionId", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Set before running; a null Input throws in ExecuteInternal.
        /// </summary>
        public GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput Input { get; set; }

        public GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // EventSubscriptionId is a non-nullable long, so an input whose id was never set sends
            // 0 to GetByEventSubscriptionId rather than failing here.
            Output = new GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuput { QueryResult = DateEventConfiguration.Repository.GetByEventSubscriptionId(Input.EventSubscriptionId) };
        }
    }
}
