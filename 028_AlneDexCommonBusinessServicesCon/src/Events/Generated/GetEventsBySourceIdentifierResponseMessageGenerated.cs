/*
 * Response message whose one body part is a list of business events. It also has an extension data
 * slot for unknown members, which is not itself a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    [MessageContract]
    public class GetEventsBySourceIdentifierResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Null until set, because the constructor leaves it unassigned, so an empty list and no
        /// list are different states.
        /// </summary>
        private CustomListDataContract<BusinessEventDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<BusinessEventDataContract> QueryResult { get { return _queryResult; } set { _queryResult = value; } }

        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        public GetEventsBySourceIdentifierResponseMessageGenerated() : base()
        {
	    }
	}
}
