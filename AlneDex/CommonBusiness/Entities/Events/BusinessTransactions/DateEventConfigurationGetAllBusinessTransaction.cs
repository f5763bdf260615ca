// Stand-in for the product's own code: the DateEventConfigurationGetAll business transaction: every date event configuration.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Returns every DateEventConfiguration the repository holds.
    /// </summary>
    public class DateEventConfigurationGetAllBusinessTransaction : BusinessTransaction
    {
        public DateEventConfigurationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("DateEventConfigurationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public DateEventConfigurationGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// This is null until ExecuteInternal runs.
        /// </summary>
        public DateEventConfigurationGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The result is whatever Repository.GetAll returns. It is read with no filter and
            // outside any transaction scope.
            Output = new DateEventConfigurationGetAllBusinessTransactionOuput { QueryResult = DateEventConfiguration.Repository.GetAll() };
        }
    }
}
