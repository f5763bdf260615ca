// Stand-in for the product's own code: the DateEventConfigurationDateTypeGetAll business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class DateEventConfigurationDateTypeGetAllBusinessTransaction : BusinessTransaction
    {
        public DateEventConfigurationDateTypeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("DateEventConfigurationDateTypeGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public DateEventConfigurationDateTypeGetAllBusinessTransactionInput Input { get; set; }

        public DateEventConfigurationDateTypeGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
