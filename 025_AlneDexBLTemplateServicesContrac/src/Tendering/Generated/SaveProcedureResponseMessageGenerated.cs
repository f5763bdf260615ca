namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    ///     Defines the data structure of a .NET message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        ///     The next request step Meta Data.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _nextRequestStep;

        /// <summary>
        ///     The next dossier step Meta Data.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _nextDossierStep;

        /// <summary>
        ///     Indicates if the user should be redirected to the next step.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        ///     Error Message.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        ///     The error message code.
        /// </summary>
        private string _errorMessageCode;

        /// <summary>
        ///     Gets or sets the saved dossier. This is basically the same as returning the value of the dossier in the request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _savedDossier;

        /// <summary>
        ///     Gets or sets the saved auction. This is basically the same as returning the value of the auction in the request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _savedAuction;

        /// <summary>
        ///     Gets or sets the saved request. This is basically the same as returning the value of the request in the request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _savedRequest;

        /// <summary>
        ///     Gets or sets the saved EAuctioRequest.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _savedEAuctionRequest;

        /// <summary>
        ///     Gets or sets the saved Contract Documents List.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _savedContractDocumentList;

        /// <summary>
        ///     The team
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;

        /// <summary>
        ///     Gets or sets the saved Request Attestation List. This is basically the same as returning the value of the RequestAttestationList in the request.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _savedRequestAttestationList;

        /// <summary>
        ///     Gets or sets the request invitation configuration.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InvitationConfigDataContract _requestInvitationConfig;

        /// <summary>
        ///     Extension data object
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField = null;

        /// <summary>
        ///     The next request step Meta Data.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract NextRequestStep
        {
            // Request and dossier steps are returned separately because each flow moves on its
            // own.
            get
            {
                return this._nextRequestStep;
            }
            set
            {
                this._nextRequestStep = value;
            }
        }

        /// <summary>
        ///     The next dossier step Meta Data.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract NextDossierStep
        {
            get
            {
                return this._nextDossierStep;
            }
            set
            {
                this._nextDossierStep = value;
            }
        }

        /// <summary>
        ///     Indicates if the user should be redirected to the next step.
        /// </summary>
        [MessageBodyMember]
        public bool NeedsRedirectToDorviFen
        {
            // A plain bool, so it is always serialized and defaults to false.
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
            }
        }

        /// <summary>
        ///     Error Message.
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        /// <summary>
        ///     The error message code.
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessageCode
        {
            // Error code for the caller, separate from the message text.
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }

        /// <summary>
        ///     Gets or sets the saved dossier. This is basically the same as returning the value of the dossier in the request.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract SavedDossier
        {
            // Echoes the dossier as stored after the save.
            get
            {
                return this._savedDossier;
            }
            set
            {
                this._savedDossier = value;
            }
        }

        /// <summary>
        ///     Gets or sets the saved auction. This is basically the same as returning the value of the auction in the request.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract SavedAuction
        {
            get
            {
                return this._savedAuction;
            }
            set
            {
                this._savedAuction = value;
            }
        }

        /// <summary>
        ///     Gets or sets the saved request. This is basically the same as returning the value of the request in the request.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract SavedRequest
        {
            get
            {
                return this._savedRequest;
            }
            set
            {
                this._savedRequest = value;
            }
        }

        /// <summary>
        ///     Gets or sets the saved EAuctioRequest.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract SavedEAuctionRequest
        {
            // E-auction request as saved; the request save response has no counterpart.
            get
            {
                return this._savedEAuctionRequest;
            }
            set
            {
                this._savedEAuctionRequest = value;
            }
        }

        /// <summary>
        ///     Gets or sets the saved Contract Documents List.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract SavedContractDocumentList
        {
            // Same type as SavedDocumentList in the request save response, under another name.
            get
            {
                return this._savedContractDocumentList;
            }
            set
            {
                this._savedContractDocumentList = value;
            }
        }

        /// <summary>
        ///     The team
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            get
            {
                return this._team;
            }
            set
            {
                this._team = value;
            }
        }

        /// <summary>
        ///     Gets or sets the saved Request Attestation List. This is basically the same as returning the value of the RequestAttestationList in the request.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> SavedRequestAttestationList
        {
            get
            {
                return this._savedRequestAttestationList;
            }
            set
            {
                this._savedRequestAttestationList = value;
            }
        }

        /// <summary>
        ///     Gets or sets the request invitation configuration.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InvitationConfigDataContract RequestInvitationConfig
        {
            // Invitation configuration for the request, returned only in this response; null
            // unless set.
            get
            {
                return this._requestInvitationConfig;
            }
            set
            {
                this._requestInvitationConfig = value;
            }
        }

        /// <summary>
        ///     Extension data object
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Holds elements from newer contract versions so they survive a round trip.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
