/*
 * Exposes the contracts-connect request as a subclass that adds no members, forwarding both public
 * constructors to the Generated base and keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContractAttribute]
	public class GetProcurementContractsConnectRequestMessage : GetProcurementContractsConnectRequestMessageGenerated 
	{
		protected GetProcurementContractsConnectRequestMessage(){}
        public GetProcurementContractsConnectRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetProcurementContractsConnectRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
