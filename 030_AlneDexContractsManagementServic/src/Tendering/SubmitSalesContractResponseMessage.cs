/*
 * Concrete sales contract submission response type. Its constructor adds nothing, and
 * SavedContract and ErrorMessage are inherited.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SubmitSalesContractResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SubmitSalesContractResponseMessageGenerated
    {
        
        public SubmitSalesContractResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
