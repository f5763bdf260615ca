/*
 * Response message whose single body part is a list of event subscriptions. The extension data
 * slot keeps unknown members across a round trip but is not itself a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class GetEventSubscriptionByContentIdResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Stays null until set, since the constructor assigns nothing.
        /// </summary>
        private CustomListDataContract<EventSubscriptionDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionDataContract> QueryResult { get { return _queryResult; } set { _queryResult = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        public GetEventSubscriptionByContentIdResponseMessageGenerated() : base()
        {
	    }
	}
}
