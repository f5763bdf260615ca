/*
 * Request message that wraps one query-parameters object as its only body part. The public
 * constructors pass caller or request information to the base request type, while the protected
 * one calls the base without any.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;


namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class GetEventsBySourceIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null unless set, because nothing here creates a default parameters object.
        /// </summary>
        private GetEventsBySourceIdentifierQueryParametersDataContract _queryParameters;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        

        /// <summary>
        /// Only derived types can call this, so other code must supply caller or request
        /// information.
        /// </summary>
        protected GetEventsBySourceIdentifierRequestMessageGenerated()
        {
        }

        public GetEventsBySourceIdentifierRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public GetEventsBySourceIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        [MessageBodyMember]
        public GetEventsBySourceIdentifierQueryParametersDataContract QueryParameters { get { return _queryParameters; } set { _queryParameters = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
