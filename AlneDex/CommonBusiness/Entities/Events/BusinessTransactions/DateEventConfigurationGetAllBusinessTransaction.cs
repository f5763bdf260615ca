// Stand-in for the product's own code: the DateEventConfigurationGetAll business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class DateEventConfigurationGetAllBusinessTransaction : BusinessTransaction
    {
        public DateEventConfigurationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("DateEventConfigurationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public DateEventConfigurationGetAllBusinessTransactionInput Input { get; set; }

        public DateEventConfigurationGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
