/*
 * Exposes the reply-identifier request as a subclass that adds no members, forwarding both public
 * constructors to the Generated base and keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcedureReplyIdentifierRequestMessage : GetProcedureReplyIdentifierRequestMessageGenerated 
	{
		protected GetProcedureReplyIdentifierRequestMessage(){}
        public GetProcedureReplyIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureReplyIdentifierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
