// Stand-in for the product's own code: the GetDateEventConfigurationsByDateType business transaction: the date event configurations on a type of date.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Read-only lookup whose ExecuteInternal forwards the input's date type to the configuration
    /// repository and wraps the returned list as Output.
    /// </summary>
    public class GetDateEventConfigurationsByDateTypeBusinessTransaction : BusinessTransaction
    {
        public GetDateEventConfigurationsByDateTypeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetDateEventConfigurationsByDateType", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Must be set before the transaction runs; a null Input makes ExecuteInternal throw a
        /// NullReferenceException.
        /// </summary>
        public GetDateEventConfigurationsByDateTypeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Null until ExecuteInternal assigns it.
        /// </summary>
        public GetDateEventConfigurationsByDateTypeBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The repository list is placed into the output as returned, with no filtering or
            // sorting.
            Output = new GetDateEventConfigurationsByDateTypeBusinessTransactionOuput { QueryResult = DateEventConfiguration.Repository.GetByDateType(Input.DateType) };
        }
    }
}
