/*
 * Concrete request type for sending final sales contract documents. It adds no members and
 * forwards each constructor to its base class, which holds the company codes, identifier and
 * document list.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractFinalDocumentsForProcurementContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendSalesContractFinalDocumentsForProcurementContractRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so a caller or request info is needed to build the message.
        /// </summary>
        protected SendSalesContractFinalDocumentsForProcurementContractRequestMessage()
        {
        }
        
        public SendSalesContractFinalDocumentsForProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendSalesContractFinalDocumentsForProcurementContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
