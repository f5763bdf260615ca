/*
 * Derives the public request message for evaluation system management from its generated base,
 * adding only constructors that forward to the base's matching ones.
 */
using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    ///  Request Message used for initialize the Evaluation System Management
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemManagementBulkActionModelRequestMessage : InitEvaluationSystemManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// Stays protected like the base, so creating this request from outside needs an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected InitEvaluationSystemManagementBulkActionModelRequestMessage() : base() { }

        public InitEvaluationSystemManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitEvaluationSystemManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
