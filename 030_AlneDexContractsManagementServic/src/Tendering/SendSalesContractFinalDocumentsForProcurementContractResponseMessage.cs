/*
 * Concrete response type for the final-documents request. Its constructor adds nothing, and the
 * Sucess flag comes from its base class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractFinalDocumentsForProcurementContractResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendSalesContractFinalDocumentsForProcurementContractResponseMessageGenerated
    {
        
        public SendSalesContractFinalDocumentsForProcurementContractResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
