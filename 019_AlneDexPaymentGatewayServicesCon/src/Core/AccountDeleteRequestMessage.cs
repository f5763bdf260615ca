/*
 * Request message for deleting accounts by id. The AccountIds body lives in
 * AccountDeleteRequestMessageGenerated, and this class only forwards its constructors.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountDeleteRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountDeleteRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected AccountDeleteRequestMessage()
        {
        }

        public AccountDeleteRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountDeleteRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
