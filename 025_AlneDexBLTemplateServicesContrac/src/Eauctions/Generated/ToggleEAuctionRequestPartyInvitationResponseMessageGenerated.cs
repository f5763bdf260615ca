/*
 * Holds the reply to a party invitation change as a WCF message contract with two body members, an
 * error message and an InvitedPartiesDataContract value.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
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
    public class ToggleEAuctionRequestPartyInvitationResponseMessageGenerated : ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null unless set; nothing here ties it to whether InvitedParty is filled.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Null until the service sets it, so callers must check it before reading from it. This
        /// reply has no success flag to consult instead.
        /// </summary>
        private InvitedPartiesDataContract _invitedParty;

        /// <summary>
        /// Has no MessageBodyMember, so it stays out of the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        ///     The errorMessage generated backing field
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return this._errorMessage; }

            set { this._errorMessage = value; }
        }

        /// <summary>
        ///     The invitedParty generated backing field
        /// </summary>
        [MessageBodyMember]
        public InvitedPartiesDataContract InvitedParty
        {
            get { return this._invitedParty; }

            set { this._invitedParty = value; }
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
