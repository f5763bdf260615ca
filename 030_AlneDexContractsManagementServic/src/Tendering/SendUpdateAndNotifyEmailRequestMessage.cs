/*
 * Concrete request type for the update-and-notify email. Each of its three constructors only
 * forwards to the base class, which holds all five strings.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendUpdateAndNotifyEmailRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SendUpdateAndNotifyEmailRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected SendUpdateAndNotifyEmailRequestMessage()
        {
        }
        
        public SendUpdateAndNotifyEmailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendUpdateAndNotifyEmailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
