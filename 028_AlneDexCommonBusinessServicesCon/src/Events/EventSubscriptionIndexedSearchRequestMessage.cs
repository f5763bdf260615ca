/*
 * Request message of the indexed event-subscription search; it only re-declares the base
 * constructors, each passing its argument on unchanged, so the QueryParameters body part and the
 * extension data come from EventSubscriptionIndexedSearchRequestMessageGenerated.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Facades.Exceptions;

    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;


    [MessageContract]
    [SuppressMessage("Microsoft.Performance", "CA1812:ResponseMessage is always instantiated. Instantiate them in code instead.", Justification = "Object instantiated by WCF")]
    public class EventSubscriptionIndexedSearchRequestMessage : EventSubscriptionIndexedSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the class hierarchy must supply either a caller or request
        /// info; only subclasses and reflection-based creation can get an empty message.
        /// </summary>
        protected EventSubscriptionIndexedSearchRequestMessage() : base()
        {
        }

        public EventSubscriptionIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public EventSubscriptionIndexedSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
