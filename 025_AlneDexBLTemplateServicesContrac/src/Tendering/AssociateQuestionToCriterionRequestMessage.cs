/*
 * Request message contract that carries a question's QuestionPimId together with an evaluation
 * config criterion id. Every body field lives in
 * AssociateQuestionToCriterionRequestMessageGenerated, and the constructors only forward to it.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Runtime;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class AssociateQuestionToCriterionRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AssociateQuestionToCriterionRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so callers outside the hierarchy must pass an IRequestCaller or
		/// RequestMessageInfo.
		/// </summary>
		protected AssociateQuestionToCriterionRequestMessage()
		{
		}
		public AssociateQuestionToCriterionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AssociateQuestionToCriterionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
