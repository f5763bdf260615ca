/*
 * Concrete response type for the documents request. Its public parameterless constructor adds
 * nothing, and every body member, including Sucess, comes from its base class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractDocumentsForProcurementContractResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendSalesContractDocumentsForProcurementContractResponseMessageGenerated
    {
        
        public SendSalesContractDocumentsForProcurementContractResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
