/*
 * Exposes the edit-model initialisation request as a thin subclass of the generated contract,
 * forwarding each constructor unchanged, so all body members and extension data come from the
 * generated base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	/// <summary>
	/// Message contract that represents the service request data.
	/// </summary>
	[MessageContract]
    public class InitProcurementContractEditModelRequestMessage : InitProcurementContractEditModelRequestMessageGenerated
    {		

        protected InitProcurementContractEditModelRequestMessage()
        {
        }

        public InitProcurementContractEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitProcurementContractEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
