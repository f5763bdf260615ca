/*
 * Base of the indexed-search request: it forwards each constructor argument to
 * RequestMessageDataContract and adds a single SOAP body part, QueryParameters, which carries the
 * search criteria contract.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EventSubscriptionIndexedSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        [NonSerializedAttribute]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Parameterless and protected, so only derived messages and reflection-based creation
        /// reach it.
        /// </summary>
        protected EventSubscriptionIndexedSearchRequestMessageGenerated() : base()
        {
        }

        public EventSubscriptionIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public EventSubscriptionIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #region Service Parameters
        /// <summary>
        /// The only body part declared here; its element name defaults to the property name.
        /// </summary>
        [MessageBodyMember]
        public EventSubscriptionIndexedSearchQueryParametersDataContract QueryParameters { get; set; }

        #endregion

        /// <summary>
        /// It has no header or body attribute, so message-contract serialization does not carry it
        /// as a part of the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
