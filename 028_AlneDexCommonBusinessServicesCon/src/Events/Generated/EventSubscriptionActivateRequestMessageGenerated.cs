/*
 * WCF message contract that carries, in the SOAP body, the ids of the event subscriptions to
 * activate. It extends RequestMessageDataContract, and the two public constructors hand it either
 * the caller or the request info.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Permissions;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContractAttribute()]
    public partial class EventSubscriptionActivateRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backs ExtensionData, where incoming members the serializer does not recognise can be
        /// kept for round-tripping. NonSerialized keeps this field out of formatter serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        protected EventSubscriptionActivateRequestMessageGenerated() { }
        public EventSubscriptionActivateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public EventSubscriptionActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        private EntityIdListDataRecord _eventSubscriptionsToActivate;
        /// <summary>
        /// Sent as a body member of the message. The setter stores whatever it is given, null
        /// included, with no check.
        /// </summary>
        [MessageBodyMember()]
        public EntityIdListDataRecord EventSubscriptionsToActivate
        {
            get { return this._eventSubscriptionsToActivate; }
            set { this._eventSubscriptionsToActivate = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
