/*
 * Returns one bidders-replies list item as a WCF response body, together with lists of reply
 * documents and item envelopes and two process code strings, one for the buyer and one for the
 * supplier. The service fills the field-backed properties and the client reads them, and nothing
 * here validates or derives a value. No constructor is declared, so the implicit public
 * parameterless one is used.
 */
#region

using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBiddersRepliesListItemsDetailModelResponseMessageGenerated : ResponseMessageDataContract,
                                                                                  IExtensibleDataObject
    {
        #region Properties

        /// <summary>
        /// A single result object rather than a list; it is null unless the service assigns it.
        /// </summary>
        private GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract _currentBiddersRepliesListItem;

        [MessageBodyMember]
        public GetProcedureBiddersRepliesListItemByIdQueryResultSetDataContract CurrentBiddersRepliesListItem
        {
            get { return _currentBiddersRepliesListItem; }
            set { _currentBiddersRepliesListItem = value; }
        }

        /// <summary>
        /// ReplyDocuments and ItemEnvelopes are independent lists. A null list and an empty list
        /// are distinct, since each field starts null until its setter runs.
        /// </summary>
        private CustomListDataContract<DocumentUpdateDataContract> _replyDocuments;

        [MessageBodyMember]
        public CustomListDataContract<DocumentUpdateDataContract> ReplyDocuments
        {
            get { return _replyDocuments; }
            set { _replyDocuments = value; }
        }

        private CustomListDataContract<EnvelopeDataContract> _itemEnvelopes;

        [MessageBodyMember]
        public CustomListDataContract<EnvelopeDataContract> ItemEnvelopes
        {
            get { return _itemEnvelopes; }
            set { _itemEnvelopes = value; }
        }

        /// <summary>
        /// The two process codes are separate strings with no rule here linking them, and either
        /// may be null.
        /// </summary>
        private string _processCodeBuyer;

        [MessageBodyMember]
        public string ProcessCodeBuyer
        {
            get { return _processCodeBuyer; }
            set { _processCodeBuyer = value; }
        }

        private string _processCodeSupplier;

        [MessageBodyMember]
        public string ProcessCodeSupplier
        {
            get { return _processCodeSupplier; }
            set { _processCodeSupplier = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        [NonSerialized] private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
