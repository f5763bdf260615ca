/*
 * Concrete request message for ApplySelectedFunctionToVariable whose constructors forward to the
 * generated base, which defines EvalSystemId, SelectedFunctionId and VariableToApply as body
 * members.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class ApplySelectedFunctionToVariableRequestMessage : ApplySelectedFunctionToVariableRequestMessageGenerated
    {

        /// <summary>
        /// Protected, so callers outside the hierarchy must pass an IRequestCaller or
        /// RequestMessageInfo to the public constructors.
        /// </summary>
        protected ApplySelectedFunctionToVariableRequestMessage()
        : base()
        {
        }

        public ApplySelectedFunctionToVariableRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)        
        {
        }
        public ApplySelectedFunctionToVariableRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)        
        {
        }
    }
}
