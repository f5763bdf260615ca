/*
 * Carries a request to update bidders' minimum bids as a WCF message contract. The body holds an
 * eauction request id, a question id, a line identifier and a list of
 * EAuctionBiddersMinimumBidDataContract entries. Caller context reaches RequestMessageDataContract
 * through a constructor. Nothing here checks any of the four members.
 */
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    [MessageContract]
    public class UpdateBiddersMinimumBidRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// 0 when never set; nothing here rejects 0 or negative ids.
        /// </summary>
        private long _eAuctionRequestId;

        /// <summary>
        /// Like the request id, it is 0 when unset, and any long value is accepted.
        /// </summary>
        private long _questionId;

        /// <summary>
        /// Null until set; as a string it is not checked for format here.
        /// </summary>
        private string _lineIdentifier;

        /// <summary>
        /// Null until set; nothing here checks for an empty list or for repeated entries.
        /// </summary>
        private CustomListDataContract<EAuctionBiddersMinimumBidDataContract> _minimumBids;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected UpdateBiddersMinimumBidRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base class; ids stay 0, and the string and list stay null.
        /// </summary>
        public UpdateBiddersMinimumBidRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public UpdateBiddersMinimumBidRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The eAuctionRequestId generated backing field
        /// </summary>
        [MessageBodyMember]
        public long EAuctionRequestId
        {
            get { return this._eAuctionRequestId; }

            set { this._eAuctionRequestId = value; }
        }

        /// <summary>
        ///     The questionId generated backing field
        /// </summary>
        [MessageBodyMember]
        public long QuestionId
        {
            get { return this._questionId; }

            set { this._questionId = value; }
        }

        [MessageBodyMember]
        public string LineIdentifier
        {
            get { return this._lineIdentifier; }

            set { this._lineIdentifier = value; }
        }

        /// <summary>
        ///     The minimumBids generated backing field
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<EAuctionBiddersMinimumBidDataContract> MinimumBids
        {
            get { return this._minimumBids; }

            set { this._minimumBids = value; }
        }

        /// <summary>
        ///     The extension data generated backing field
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }

            set { this._extensionDataField = value; }
        }
    }
}
