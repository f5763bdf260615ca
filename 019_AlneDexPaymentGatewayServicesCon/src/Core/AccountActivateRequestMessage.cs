/*
 * Request message for account activation. The AccountsToActivate body and ExtensionData live in
 * AccountActivateRequestMessageGenerated, and this class only forwards its three constructors.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountActivateRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountActivateRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info to build one.
        /// </summary>
        protected AccountActivateRequestMessage()
        {
        }

        public AccountActivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountActivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
