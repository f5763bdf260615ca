/*
 * Request type for CreateContractDetailFromSalesContract with no members of its own; each
 * constructor passes straight to the generated base, which holds the sales contract and the
 * questionnaire HTML.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateContractDetailFromSalesContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateContractDetailFromSalesContractRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected CreateContractDetailFromSalesContractRequestMessage()
                :
                base()
        {
        }
        
        public CreateContractDetailFromSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CreateContractDetailFromSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
