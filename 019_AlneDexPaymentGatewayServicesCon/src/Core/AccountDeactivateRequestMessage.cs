/*
 * Request message for account deactivation. The AccountsToDeactivate body lives in
 * AccountDeactivateRequestMessageGenerated, and this class forwards its three constructors
 * unchanged.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeactivateRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountDeactivateRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so code outside the hierarchy must build the message from a caller or from
        /// request info.
        /// </summary>
        protected AccountDeactivateRequestMessage()
        {
        }

        public AccountDeactivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountDeactivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
