/*
 * Concrete request type for sending a warranty. Each constructor forwards to its base class, which
 * holds the identifier and display name.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendWarrantyRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendWarrantyRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code needs a caller or request info.
        /// </summary>
        protected SendWarrantyRequestMessage()
        {
        }
        
        public SendWarrantyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendWarrantyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
