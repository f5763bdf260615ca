namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    ///     Defines the data structure of a .NET message.
    /// </summary>
    [MessageContract]
    public class SaveProcedureRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        ///     The current step Meta Data.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        ///     The request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _request;

        /// <summary>
        ///     The Documents list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _documentList;

        /// <summary>
        ///     The document request Attestation list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _requestAttestationList;

        /// <summary>
        ///     An indication if the contract notice should be updated.
        /// </summary>
        private bool? _dontUpdateContractNotice;

        /// <summary>
        ///     The dossier.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _dossier;

        /// <summary>
        ///     The auction.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _auction;

        /// <summary>
        ///     The additional locations list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;

        /// <summary>
        ///     The resulting team
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;

        /// <summary>
        ///     The update dates.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigUpdateDatesOnlyDataContract> _phaseDates2Update;

        /// <summary>
        ///     The PCI Code.
        /// </summary>
        private string _pCICode;

        /// <summary>
        ///     The shows estimated total value.
        /// </summary>
        private bool? _showsEstimatedTotalValue;

        /// <summary>
        ///     The shows menor cuantia.
        /// </summary>
        private bool? _showsMenorCuantia;

        /// <summary>
        ///     The shows minima cuantia.
        /// </summary>
        private bool? _showsMinimaCuantia;

        /// <summary>
        ///     Extension data object
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField = null;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestRequestMessageGenerated" /> class.
        /// </summary>
        protected SaveProcedureRequestRequestMessageGenerated()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public SaveProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public SaveProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The current step Meta Data.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            // Single step field; this message covers only the request flow, not the dossier flow.
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }

        /// <summary>
        ///     The request.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract Request
        {
            get
            {
                return this._request;
            }
            set
            {
                this._request = value;
            }
        }

        /// <summary>
        ///     The Documents list.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract DocumentList
        {
            // Named DocumentList here but ContractDocumentList in the procedure save message,
            // though the type is the same.
            get
            {
                return this._documentList;
            }
            set
            {
                this._documentList = value;
            }
        }

        /// <summary>
        ///     The document request Attestation list.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> RequestAttestationList
        {
            get
            {
                return this._requestAttestationList;
            }
            set
            {
                this._requestAttestationList = value;
            }
        }

        /// <summary>
        ///     An indication if the contract notice should be updated.
        /// </summary>
        [MessageBodyMember]
        public bool? DontUpdateContractNotice
        {
            // Nullable; null is distinct from an explicit false.
            get
            {
                return this._dontUpdateContractNotice;
            }
            set
            {
                this._dontUpdateContractNotice = value;
            }
        }

        /// <summary>
        ///     The dossier.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract Dossier
        {
            // Dossier sent with the request save; may be null.
            get
            {
                return this._dossier;
            }
            set
            {
                this._dossier = value;
            }
        }

        /// <summary>
        ///     The auction.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract Auction
        {
            get
            {
                return this._auction;
            }
            set
            {
                this._auction = value;
            }
        }

        /// <summary>
        ///     The additional locations list.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
        {
            get
            {
                return this._additionalLocationsList;
            }
            set
            {
                this._additionalLocationsList = value;
            }
        }

        /// <summary>
        ///     The resulting team
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            // Team after the caller's changes; this message carries no original team id to compare
            // against.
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
        ///     The update dates.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigUpdateDatesOnlyDataContract> PhaseDates2Update
        {
            get
            {
                return this._phaseDates2Update;
            }
            set
            {
                this._phaseDates2Update = value;
            }
        }

        /// <summary>
        ///     The PCI Code.
        /// </summary>
        [MessageBodyMember]
        public string PCICode
        {
            // Code passed through as a plain string.
            get
            {
                return this._pCICode;
            }
            set
            {
                this._pCICode = value;
            }
        }

        /// <summary>
        ///     The shows estimated total value.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowsEstimatedTotalValue
        {
            // Display flag; null leaves the choice unset.
            get
            {
                return this._showsEstimatedTotalValue;
            }
            set
            {
                this._showsEstimatedTotalValue = value;
            }
        }

        /// <summary>
        ///     The shows menor cuantia.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowsMenorCuantia
        {
            get
            {
                return this._showsMenorCuantia;
            }
            set
            {
                this._showsMenorCuantia = value;
            }
        }

        /// <summary>
        ///     The shows minima cuantia.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowsMinimaCuantia
        {
            get
            {
                return this._showsMinimaCuantia;
            }
            set
            {
                this._showsMinimaCuantia = value;
            }
        }

        /// <summary>
        ///     Extension data object
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Keeps unknown elements for round trips between contract versions.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
