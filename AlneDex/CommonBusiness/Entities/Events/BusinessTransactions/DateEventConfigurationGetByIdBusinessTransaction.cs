// Stand-in for the product's own code: the DateEventConfigurationGetById business transaction: one date event configuration; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;

    /// <summary>
    /// Loads one DateEventConfiguration by id and throws when none exists.
    /// </summary>
    public class DateEventConfigurationGetByIdBusinessTransaction : BusinessTransaction
    {
        public DateEventConfigurationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("DateEventConfigurationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// This must be set before execution, because Input.Id is read without a null check.
        /// </summary>
        public DateEventConfigurationGetByIdBusinessTransactionInput Input { get; set; }

        public DateEventConfigurationGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // The repository result is checked for null before Output is built.
            DateEventConfiguration found = DateEventConfiguration.Repository.GetById(Input.Id);
            // For example, Id 42 with no match throws KeyNotFoundException with the message "Date
            // event configuration 42 does not exist." Output is then left unassigned.
            if (found == null)
                throw new KeyNotFoundException("Date event configuration " + Input.Id + " does not exist.");
            // Output is set only when a record was found.
            Output = new DateEventConfigurationGetByIdBusinessTransactionOuput { QueryResult = found };
        }
    }
}
