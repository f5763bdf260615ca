// Stand-in for the product's own code: the FindItemByDateEventConfigurationParameters business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class FindItemByDateEventConfigurationParametersBusinessTransaction : BusinessTransaction
    {
        public FindItemByDateEventConfigurationParametersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FindItemByDateEventConfigurationParameters", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public FindItemByDateEventConfigurationParametersBusinessTransactionInput Input { get; set; }

        public FindItemByDateEventConfigurationParametersBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
