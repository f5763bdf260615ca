// Stand-in for the product's own code: the FindItemByDateEventConfigurationParameters business transaction: whether another date event configuration (not the one being edited, Id) already has the same type of date, recipients, trigger and number of days (the edit screen's duplicate check).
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
            Output = new FindItemByDateEventConfigurationParametersBusinessTransactionOuput
            {
                QueryResult = new FindItemByDateEventConfigurationParametersQueryResultSet { FoundItem = DateEventConfiguration.Repository.ExistsWith(Input.DateType, Input.EventRecipients, Input.WhenToTrigger, Input.NumberOfDays, Input.Id) },
            };
        }
    }
}
