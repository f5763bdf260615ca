/*
 * Concrete request type for sending sales contract documents. It adds no members and forwards each
 * constructor to SendSalesContractDocumentsForProcurementContractRequestMessageGenerated, which
 * holds every body member.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractDocumentsForProcurementContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendSalesContractDocumentsForProcurementContractRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must build the message from a caller or request info.
        /// </summary>
        protected SendSalesContractDocumentsForProcurementContractRequestMessage()
        {
        }
        
        public SendSalesContractDocumentsForProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendSalesContractDocumentsForProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
