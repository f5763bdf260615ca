/*
 * Defines the search response message, whose only body member, QueryResult, is a
 * CustomListDataContract of received payment note result rows. Unlike the request, it has a public
 * parameterless constructor and takes no caller or request info.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class ReceivedPaymentNotesSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        private CustomListDataContract<ReceivedPaymentNotesSearchQueryResultSetDataContract> _queryResult;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ReceivedPaymentNotesSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                _queryResult = value;
            }
        }

        /// <summary>
        /// Not marked as a message header or body member, so it is not a part of the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}



namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [MessageContract()]
    public class ReceivedPaymentNotesSearchResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.ReceivedPaymentNotesSearchResponseMessageGenerated
    {
        public ReceivedPaymentNotesSearchResponseMessage() : base()
        {}
    }
}
