/*
 * Exposes the inbox-details response under the non-Generated name, adding nothing but a public
 * parameterless constructor that calls the base one.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcedureInboxDetailsForExternalIntegrationResponseMessage : GetProcedureInboxDetailsForExternalIntegrationResponseMessageGenerated 
	{
		public GetProcedureInboxDetailsForExternalIntegrationResponseMessage() : base() {}
    }
}
