// Stand-in for the product's own code: the TotalFeedbackInfoGetAll business transaction: every total feedback record.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class TotalFeedbackInfoGetAllBusinessTransaction : BusinessTransaction
    {
        public TotalFeedbackInfoGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("TotalFeedbackInfoGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        /// <summary>
        /// Not read by ExecuteInternal, so GetAuditFields has no effect on the result here.
        /// </summary>
        public TotalFeedbackInfoGetAllBusinessTransactionInput Input { get; set; }

        public TotalFeedbackInfoGetAllBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Passes on whatever the repository's GetAll returns, with no filtering or paging.
            Output = new TotalFeedbackInfoGetAllBusinessTransactionOuput { QueryResult = TotalFeedbackInfo.Repository.GetAll() };
        }
    }
}
