/*
 * Request message for a combined create, update and delete of accounts. It adds nothing to its
 * base class, and each constructor only forwards its argument to the matching base constructor.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class CUDAccountRequestMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CUDAccountRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must build the message from a request caller or from request
        /// info.
        /// </summary>
        protected CUDAccountRequestMessage()
            : base()
        {
        }
        
        public CUDAccountRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public CUDAccountRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
