// Stand-in for the product's own code: the DateEventConfigurationDateTypeGetAll business transaction: the types of date a date event configuration may count from (the list of values stored).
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
            Output = new DateEventConfigurationDateTypeGetAllBusinessTransactionOuput { QueryResult = DateEventConfiguration.Repository.GetDateTypes() };
        }
    }
}
