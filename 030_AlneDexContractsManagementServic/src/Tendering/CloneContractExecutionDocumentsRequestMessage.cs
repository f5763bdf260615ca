/*
 * Request type for CloneContractExecutionDocuments with no members of its own; each constructor
 * passes straight to the generated base, which holds the three document lists and the contract
 * identifier.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CloneContractExecutionDocumentsRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CloneContractExecutionDocumentsRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected CloneContractExecutionDocumentsRequestMessage()
                :
                base()
        {
        }

        public CloneContractExecutionDocumentsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public CloneContractExecutionDocumentsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
