/*
 * Defines the indexed search response message, whose only body member, QueryResult, is a
 * CustomListDataContract of sent payment note result rows. It has only the implicit parameterless
 * constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class SentPaymentNotesIndexedSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        private CustomListDataContract<SentPaymentNotesIndexedSearchQueryResultSetDataContract> _queryResult;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<SentPaymentNotesIndexedSearchQueryResultSetDataContract> QueryResult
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
        /// Not a header or body member, so it is not written into the message.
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
