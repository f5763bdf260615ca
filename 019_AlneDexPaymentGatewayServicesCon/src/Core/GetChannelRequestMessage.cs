/*
 * Request message for the channel lookup, with no members of its own. Each constructor forwards
 * its argument to the base constructor.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class GetChannelRequestMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetChannelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must supply a request caller or request info.
        /// </summary>
        protected GetChannelRequestMessage()
            : base()
        {
        }
        
        public GetChannelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public GetChannelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
