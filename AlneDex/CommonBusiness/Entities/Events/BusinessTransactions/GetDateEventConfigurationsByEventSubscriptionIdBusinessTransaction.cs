// Stand-in for the product's own code: the GetDateEventConfigurationsByEventSubscriptionId business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetDateEventConfigurationsByEventSubscriptionIdBusinessTransaction : BusinessTransaction
    {
        public GetDateEventConfigurationsByEventSubscriptionIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetDateEventConfigurationsByEventSubscriptionId", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionInput Input { get; set; }

        public GetDateEventConfigurationsByEventSubscriptionIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
