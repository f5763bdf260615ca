/*
 * Exposes the inbox-details request under the non-Generated name. It adds no members and only
 * forwards the IRequestCaller and RequestMessageInfo constructors to the Generated base, keeping
 * the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcedureInboxDetailsForExternalIntegrationRequestMessage : GetProcedureInboxDetailsForExternalIntegrationRequestMessageGenerated 
	{
		protected GetProcedureInboxDetailsForExternalIntegrationRequestMessage(){}
        public GetProcedureInboxDetailsForExternalIntegrationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureInboxDetailsForExternalIntegrationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
