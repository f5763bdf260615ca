namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts;
    using System.ServiceModel;

	//Object to transfer which items are to be selected
    [MessageContract()]
    public partial class AwardBoQIncludeAndSelectItemRequestMessage : AwardBoQIncludeAndSelectItemRequestMessageGenerated
    {
        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardBoQIncludeAndSelectItemRequestMessage() : base()
        {        
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBoQIncludeAndSelectItemRequestMessage(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBoQIncludeAndSelectItemRequestMessage(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }
    }
}
