/*
 * Request message for searching accounts by company code. The QueryParameters body lives in
 * AccountSearchByCompanyCodeRequestMessageGenerated, and this class forwards its three
 * constructors.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountSearchByCompanyCodeRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountSearchByCompanyCodeRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so code outside the hierarchy must supply a caller or request info to build
        /// one.
        /// </summary>
        protected AccountSearchByCompanyCodeRequestMessage()
        {
        }

        public AccountSearchByCompanyCodeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AccountSearchByCompanyCodeRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
