/*
 * Carries a request to change one party's invitation as a WCF message contract. The body holds a
 * company code, an invitation config id, a buyer dossier PPI string and the IsToInvite flag.
 * Caller context reaches RequestMessageDataContract through a constructor. Value-type members
 * start at 0 and false, and strings start at null.
 */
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
    public class ToggleEAuctionRequestPartyInvitationRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null until set; no format or emptiness check here.
        /// </summary>
        private string _companyCode;

        /// <summary>
        /// 0 when never set, so an unset id cannot be told apart from an id of 0 in the message.
        /// </summary>
        private long _invitationConfigId;

        /// <summary>
        /// Null until set; nothing here checks it against CompanyCode.
        /// </summary>
        private string _buyerDossierPPI;

        /// <summary>
        /// False when never set, so a message built without assigning it sends false.
        /// </summary>
        private bool _isToInvite;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected ToggleEAuctionRequestPartyInvitationRequestMessageGenerated()
        {
        }

        public ToggleEAuctionRequestPartyInvitationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ToggleEAuctionRequestPartyInvitationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The companyCode generated backing field
        /// </summary>
        [MessageBodyMember]
        public string CompanyCode
        {
            get { return this._companyCode; }

            set { this._companyCode = value; }
        }

        /// <summary>
        ///     The invitationConfigId generated backing field
        /// </summary>
        [MessageBodyMember]
        public long InvitationConfigId
        {
            get { return this._invitationConfigId; }

            set { this._invitationConfigId = value; }
        }

        /// <summary>
        ///     The buyerDossierPPI generated backing field
        /// </summary>
        [MessageBodyMember]
        public string BuyerDossierPPI
        {
            get { return this._buyerDossierPPI; }

            set { this._buyerDossierPPI = value; }
        }

        /// <summary>
        ///     The isToInvite generated backing field
        /// </summary>
        [MessageBodyMember]
        public bool IsToInvite
        {
            get { return this._isToInvite; }

            set { this._isToInvite = value; }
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
