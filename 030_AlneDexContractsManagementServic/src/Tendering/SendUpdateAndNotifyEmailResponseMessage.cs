/*
 * Concrete response type for the update-and-notify email. Its constructor adds nothing beyond the
 * inherited Success flag.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendUpdateAndNotifyEmailResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendUpdateAndNotifyEmailResponseMessageGenerated
    {
        
        public SendUpdateAndNotifyEmailResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
