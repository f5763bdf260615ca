/*
 * Request type for ChangeContractInvoiceToEdition with no members of its own; each constructor
 * passes straight to the generated base, which holds the ContractInvoice body part.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeContractInvoiceToEditionRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ChangeContractInvoiceToEditionRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must build the message with a caller or a message info.
        /// </summary>
        protected ChangeContractInvoiceToEditionRequestMessage()
                :
                base()
        {
        }
        
        public ChangeContractInvoiceToEditionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeContractInvoiceToEditionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
