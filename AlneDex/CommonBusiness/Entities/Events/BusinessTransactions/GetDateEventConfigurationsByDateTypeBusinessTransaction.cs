// Stand-in for the product's own code: the GetDateEventConfigurationsByDateType business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetDateEventConfigurationsByDateTypeBusinessTransaction : BusinessTransaction
    {
        public GetDateEventConfigurationsByDateTypeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetDateEventConfigurationsByDateType", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetDateEventConfigurationsByDateTypeBusinessTransactionInput Input { get; set; }

        public GetDateEventConfigurationsByDateTypeBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
