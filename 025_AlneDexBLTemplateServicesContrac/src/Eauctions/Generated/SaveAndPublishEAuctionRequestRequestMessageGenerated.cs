/*
 * Carries a combined save-and-publish request as a WCF message contract. Caller context reaches
 * RequestMessageDataContract through a constructor. The body holds the current step, the eauction
 * request, an originator party, a list of PPI parties and a profile string. All five start null,
 * so a caller must set each one it needs before sending. Nothing in this class validates them or
 * ties them together.
 */
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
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
    public class SaveAndPublishEAuctionRequestRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// The step the caller is on. The response answers with DorviFen.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// The eauction request to save; null until set.
        /// </summary>
        private EAuctionRequestDataContract _eAuctionRequest;

        /// <summary>
        /// A single party kept apart from the PPIParties list; nothing here stops the same party
        /// from appearing in both.
        /// </summary>
        private PartyDataContract _originatorParty;

        /// <summary>
        /// Null until set, which is not the same as an empty list; the class accepts either.
        /// </summary>
        private CustomListDataContract<PartyDataContract> _pPIParties;

        /// <summary>
        /// A plain string with no format check here; null until set.
        /// </summary>
        private string _uriProfile;

        [NonSerialized] 
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected SaveAndPublishEAuctionRequestRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Both public constructors pass their argument to the base class and set no body member.
        /// </summary>
        public SaveAndPublishEAuctionRequestRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SaveAndPublishEAuctionRequestRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The currentStep generated backing field
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get { return this._currentStep; }

            set { this._currentStep = value; }
        }

        /// <summary>
        ///     The eAuctionRequest generated backing field
        /// </summary>
        [MessageBodyMember]
        public EAuctionRequestDataContract EAuctionRequest
        {
            get { return this._eAuctionRequest; }

            set { this._eAuctionRequest = value; }
        }

        /// <summary>
        ///     The originatorParty generated backing field
        /// </summary>
        [MessageBodyMember]
        public PartyDataContract OriginatorParty
        {
            get { return this._originatorParty; }

            set { this._originatorParty = value; }
        }

        /// <summary>
        ///     The PPIParties generated backing field
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<PartyDataContract> PPIParties
        {
            get { return this._pPIParties; }

            set { this._pPIParties = value; }
        }

        /// <summary>
        ///     The uriProfile generated backing field
        /// </summary>
        [MessageBodyMember]
        public string UriProfile
        {
            get { return this._uriProfile; }

            set { this._uriProfile = value; }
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
