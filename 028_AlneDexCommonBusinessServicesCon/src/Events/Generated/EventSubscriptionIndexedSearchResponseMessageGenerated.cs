/*
 * Base of the indexed-search response: on top of ResponseMessageDataContract it places the
 * matching rows in one body part, QueryResult, a custom list of result-set contracts.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;

    using Fenlalio.CommonLibrary.SOA;    
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract]
    [SuppressMessage( "Microsoft.Performance", "CA1812:ResponseMessage is always instantiated. Instantiate them in code instead.", Justification = "Object instantiated by WCF")]
    public class EventSubscriptionIndexedSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The element type is the public wrapper rather than the Generated row class, so items
        /// travel under the EventSubscriptionIndexedSearchQueryResultSet name.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }

        [NonSerializedAttribute]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// It has no message-part attribute, so this property is left out of the SOAP message that
        /// message-contract serialization builds.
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
