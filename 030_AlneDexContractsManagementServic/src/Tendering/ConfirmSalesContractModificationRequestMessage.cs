/*
 * Request type for ConfirmSalesContractModification with no members of its own; each constructor
 * passes straight to the generated base, which holds the sales contract modification and the
 * current step.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ConfirmSalesContractModificationRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ConfirmSalesContractModificationRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected ConfirmSalesContractModificationRequestMessage()
                :
                base()
        {
        }
        
        public ConfirmSalesContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ConfirmSalesContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
