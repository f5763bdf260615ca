// Stand-in for the product's own code: the TotalFeedbackInfoGetById business transaction: one total feedback info; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;

    public class TotalFeedbackInfoGetByIdBusinessTransaction : BusinessTransaction
    {
        public TotalFeedbackInfoGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("TotalFeedbackInfoGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads Input.Id with no null check.
        /// </summary>
        public TotalFeedbackInfoGetByIdBusinessTransactionInput Input { get; set; }

        public TotalFeedbackInfoGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Id is a long and defaults to 0 when the caller never sets it; that 0 is looked up
            // like any other id.
            TotalFeedbackInfo found = TotalFeedbackInfo.Repository.GetById(Input.Id);
            // A null result becomes an exception, and Output then stays null. With Id 42 the
            // message reads "Total feedback info 42 does not exist."
            if (found == null)
                throw new KeyNotFoundException("Total feedback info " + Input.Id + " does not exist.");
            // Input.GetAuditFields is not read, so the found record is returned as the repository
            // gives it.
            Output = new TotalFeedbackInfoGetByIdBusinessTransactionOuput { QueryResult = found };
        }
    }
}
