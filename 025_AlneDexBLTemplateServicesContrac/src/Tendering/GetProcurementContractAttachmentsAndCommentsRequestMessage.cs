/*
 * Exposes the attachments-and-comments request as a subclass that adds no members, forwarding both
 * public constructors to the Generated base and keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcurementContractAttachmentsAndCommentsRequestMessage : GetProcurementContractAttachmentsAndCommentsRequestMessageGenerated 
	{
		protected GetProcurementContractAttachmentsAndCommentsRequestMessage(){}
        public GetProcurementContractAttachmentsAndCommentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcurementContractAttachmentsAndCommentsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
