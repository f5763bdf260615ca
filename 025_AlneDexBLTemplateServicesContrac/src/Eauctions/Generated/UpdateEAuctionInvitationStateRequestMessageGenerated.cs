/*
 * Carries a request to change an eauction invitation's state as a WCF message contract. The body
 * holds an external id, the new state, and new start and end dates. Caller context reaches
 * RequestMessageDataContract through a constructor. All four members are plain fields, and none of
 * them is checked here.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    [MessageContract]
    public class UpdateEAuctionInvitationStateRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null until set; a string id, not a numeric one like the ids in the minimum bid request.
        /// </summary>
        private string _externalId;

        /// <summary>
        /// Before it is set, it holds the default value of EAuctionStatesDataContract.
        /// </summary>
        private EAuctionStatesDataContract _newState;

        /// <summary>
        /// DateTime.MinValue when never set; its Kind is left as the caller gives it.
        /// </summary>
        private DateTime _newStartDate;

        /// <summary>
        /// DateTime.MinValue when never set. Nothing here checks that it falls after NewStartDate,
        /// so an end before the start passes through unchanged.
        /// </summary>
        private DateTime _newEndDate;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected UpdateEAuctionInvitationStateRequestMessageGenerated()
        {
        }

        public UpdateEAuctionInvitationStateRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public UpdateEAuctionInvitationStateRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The externalId generated backing field
        /// </summary>
        [MessageBodyMember]
        public string ExternalId
        {
            get { return this._externalId; }

            set { this._externalId = value; }
        }

        /// <summary>
        ///     The newState generated backing field
        /// </summary>
        [MessageBodyMember]
        public EAuctionStatesDataContract NewState
        {
            get { return this._newState; }

            set { this._newState = value; }
        }

        /// <summary>
        ///     The newStartDate generated backing field
        /// </summary>
        [MessageBodyMember]
        public DateTime NewStartDate
        {
            get { return this._newStartDate; }

            set { this._newStartDate = value; }
        }

        /// <summary>
        ///     The newEndDate generated backing field
        /// </summary>
        [MessageBodyMember]
        public DateTime NewEndDate
        {
            get { return this._newEndDate; }

            set { this._newEndDate = value; }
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
