namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    
    /// <summary>
    /// <para xml:lang="pt">Mensagem "AwardGetBasketItemsRequestMessage"</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class AwardGetBasketItemsRequestMessage : AwardGetBasketItemsRequestMessageGenerated
    {
        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardGetBasketItemsRequestMessage() : base()
        {        
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardGetBasketItemsRequestMessage(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardGetBasketItemsRequestMessage(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }
    }
}
