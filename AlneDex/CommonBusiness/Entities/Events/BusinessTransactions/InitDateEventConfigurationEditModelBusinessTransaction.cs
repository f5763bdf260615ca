// Stand-in for the product's own code: the InitDateEventConfigurationEditModel business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitDateEventConfigurationEditModelBusinessTransaction : BusinessTransaction
    {
        public InitDateEventConfigurationEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitDateEventConfigurationEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitDateEventConfigurationEditModelBusinessTransactionInput Input { get; set; }

        public InitDateEventConfigurationEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
