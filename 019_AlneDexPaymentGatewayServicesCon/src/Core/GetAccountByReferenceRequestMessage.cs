/*
 * Request message for the account lookup by reference, adding nothing to its base class. Each
 * constructor hands its argument to the base constructor of the same shape.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class GetAccountByReferenceRequestMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetAccountByReferenceRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code has to pass a request caller or request info.
        /// </summary>
        protected GetAccountByReferenceRequestMessage()
            : base()
        {
        }
        
        public GetAccountByReferenceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public GetAccountByReferenceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
