// Stand-in for the product's own code: the DateEventConfigurationGetById business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class DateEventConfigurationGetByIdBusinessTransaction : BusinessTransaction
    {
        public DateEventConfigurationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("DateEventConfigurationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public DateEventConfigurationGetByIdBusinessTransactionInput Input { get; set; }

        public DateEventConfigurationGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
