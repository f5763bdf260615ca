/*
 * Exposes the opportunity-dossier reply request as a subclass that adds no members. It forwards
 * both public constructors to the Generated base and keeps the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcedureReplyByOpportunityDossierRequestMessage : GetProcedureReplyByOpportunityDossierRequestMessageGenerated 
	{
		protected GetProcedureReplyByOpportunityDossierRequestMessage(){}
        public GetProcedureReplyByOpportunityDossierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcedureReplyByOpportunityDossierRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
