/*
 * Concrete warranty response type. Its constructor adds nothing, and all four result members are
 * inherited.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendWarrantyResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendWarrantyResponseMessageGenerated
    {
        
        public SendWarrantyResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
