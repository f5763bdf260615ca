/*
 * Final request message type over the generated final documents and integrations contract. Each
 * constructor is forwarded because constructors are not inherited.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessage : SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessageGenerated
    {
        /// <summary>
        /// Protected and chaining implicitly to the protected base constructor.
        /// </summary>
        protected SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessage() { }
        public SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        public SendProcurementContractFinalDocumentsAndSIIFIntegrationsForSalesContractRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
