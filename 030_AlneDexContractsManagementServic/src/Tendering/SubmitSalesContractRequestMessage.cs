/*
 * Concrete sales contract submission request type. Each constructor forwards to its base class,
 * which holds the contract and the buyer company code.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SubmitSalesContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SubmitSalesContractRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so a caller or request info is needed to build it.
        /// </summary>
        protected SubmitSalesContractRequestMessage()
        {
        }
        
        public SubmitSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SubmitSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
