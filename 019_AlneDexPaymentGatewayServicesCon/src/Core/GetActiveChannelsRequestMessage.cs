/*
 * Request message for the active channels query, adding nothing to its base class. Each
 * constructor passes its argument on to the base constructor.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class GetActiveChannelsRequestMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetActiveChannelsRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must supply a request caller or request info.
        /// </summary>
        protected GetActiveChannelsRequestMessage()
            : base()
        {
        }
        
        public GetActiveChannelsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public GetActiveChannelsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
