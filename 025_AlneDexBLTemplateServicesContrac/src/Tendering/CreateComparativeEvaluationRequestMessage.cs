/*
 * Request message for CreateComparativeEvaluation: the caller fills the inherited CurrentStep,
 * ComparativeEvaluation and Options after building it, and each constructor only forwards to the
 * generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateComparativeEvaluationRequestMessage : CreateComparativeEvaluationRequestMessageGenerated
	{
	
        #region Constructors
 
        /// <summary>
        /// Protected, so outside code must pick a constructor that takes caller or request info.
        /// </summary>
        protected CreateComparativeEvaluationRequestMessage() : base() {}
        public CreateComparativeEvaluationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        public CreateComparativeEvaluationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion Constructors
	}

}
