/*
 * Request message carrying a document identifier and a controller action name, both declared in
 * the generated base. This class only re-exposes the base constructors.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract(WrapperName = "InitSupplierEvaluationQuestEditModelRequestMessage")]
	public partial class InitSupplierEvaluationQuestEditModelRequestMessage : InitSupplierEvaluationQuestEditModelRequestMessageGenerated
    {
	    protected InitSupplierEvaluationQuestEditModelRequestMessage() { }
        public InitSupplierEvaluationQuestEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
         /// <summary>
         /// Forwards the request info to the base unchanged. This file declares no fields of its
         /// own.
         /// </summary>
         public InitSupplierEvaluationQuestEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
	}
}
