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
    public class SaveProcedureRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        ///     The current request step Meta Data.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentRequestStep;

        /// <summary>
        ///     The current dossier step Meta Data.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentDossierStep;

        /// <summary>
        ///     The dossier to be saved.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _dossier;

        /// <summary>
        ///     The ids of the dossiers to relate.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedRelatedBuyerDossierIds;

        /// <summary>
        ///     The id of the original team.
        /// </summary>
        private long? _originalTeamId;

        /// <summary>
        ///     The company refs
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _selectedCompanyRefs;

        /// <summary>
        ///     The additional locations list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;

        /// <summary>
        ///     The request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _request;

        /// <summary>
        ///     The Contract Documents list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _contractDocumentList;

        /// <summary>
        ///     The document request Attestation list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _requestAttestationList;

        /// <summary>
        ///     An indication if the contract notice should be updated.
        /// </summary>
        private bool? _dontUpdateContractNotice;

        /// <summary>
        ///     The auction.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _auction;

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
        ///     The Save and Publish Request.
        /// </summary>
        private bool _saveAndPublishRequest;

        /// <summary>
        ///     The IsNew flag indentify update or creation of procedure profile in the current step.
        /// </summary>
        private bool? _isNew;

        /// <summary>
        ///     The New Procedure Profile Doc.
        /// </summary>
        private string _newProcedureProfileDoc;

        /// <summary>
        ///     The EAuction Request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _eAuctionRequest;

        /// <summary>
        ///     The Procedure Profile URL.
        /// </summary>
        private string _uriProfile;

        /// <summary>
        ///     The shows estimated total value.
        /// </summary>
        private bool? _showsEstimatedTotalValue;

        /// <summary>
        ///     The shows menor cuantia
        /// </summary>
        private bool? _showsMenorCuantia;

        /// <summary>
        ///     The shows minima cuantia.
        /// </summary>
        private bool? _showsMinimaCuantia;

        /// <summary>
        ///     Questionnaire is saved in HTML.
        /// </summary>
        private string _questionnaireHTML;

        /// <summary>
        ///     Evaluation is saved in HTML.
        /// </summary>
        private string _evaluationHTML;

        /// <summary>
        ///     The budget settings HTML.
        /// </summary>
        private string _budgetSettingsHTML;

        /// <summary>
        ///     Extension data object
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField = null;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestMessageGenerated" /> class.
        /// </summary>
        protected SaveProcedureRequestMessageGenerated()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public SaveProcedureRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SaveProcedureRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public SaveProcedureRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The current request step Meta Data.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentRequestStep
        {
            // Step the caller is on in the request flow; the service reads it to decide the next
            // request step.
            get
            {
                return this._currentRequestStep;
            }
            set
            {
                this._currentRequestStep = value;
            }
        }

        /// <summary>
        ///     The current dossier step Meta Data.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentDossierStep
        {
            // Step the caller is on in the dossier flow, kept apart from the request step because
            // the two flows advance independently.
            get
            {
                return this._currentDossierStep;
            }
            set
            {
                this._currentDossierStep = value;
            }
        }

        /// <summary>
        ///     The dossier to be saved.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract Dossier
        {
            // Null when only the request part is being saved.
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
        ///     The ids of the dossiers to relate.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedRelatedBuyerDossierIds
        {
            // Null and empty are distinct on the wire; callers should not assume a null list
            // clears existing relations.
            get
            {
                return this._selectedRelatedBuyerDossierIds;
            }
            set
            {
                this._selectedRelatedBuyerDossierIds = value;
            }
        }

        /// <summary>
        ///     The id of the original team.
        /// </summary>
        [MessageBodyMember]
        public long? OriginalTeamId
        {
            // Nullable, so an absent team id stays null rather than arriving as zero.
            get
            {
                return this._originalTeamId;
            }
            set
            {
                this._originalTeamId = value;
            }
        }

        /// <summary>
        ///     The company refs
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> SelectedCompanyRefs
        {
            // Companies chosen by the caller for this save.
            get
            {
                return this._selectedCompanyRefs;
            }
            set
            {
                this._selectedCompanyRefs = value;
            }
        }

        /// <summary>
        ///     The additional locations list.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
        {
            // Locations beyond the dossier's main one.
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
        ///     The request.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract Request
        {
            // The procedure request saved together with the dossier in one message.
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
        ///     The Contract Documents list.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract ContractDocumentList
        {
            get
            {
                return this._contractDocumentList;
            }
            set
            {
                this._contractDocumentList = value;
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
            // Nullable flag; null means the caller expressed no preference, which is not the same
            // as false.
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
        ///     The auction.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract Auction
        {
            // Auction data to save with the procedure; may be null when there is none.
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
        ///     The resulting team
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            // Team resulting from the caller's edits; compare with OriginalTeamId to see a change.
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
            // Only opening phase dates are carried here, not full phase configurations.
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
        ///     The Save and Publish Request.
        /// </summary>
        [MessageBodyMember]
        public bool SaveAndPublishRequest
        {
            // Non-nullable, so an unset value reaches the service as false and means save without
            // publishing.
            get
            {
                return this._saveAndPublishRequest;
            }
            set
            {
                this._saveAndPublishRequest = value;
            }
        }

        /// <summary>
        ///     The IsNew flag indentify update or creation of procedure profile in the current step.
        /// </summary>
        [MessageBodyMember]
        public bool? IsNew
        {
            // Null leaves open whether the procedure profile is created or updated in this step.
            get
            {
                return this._isNew;
            }
            set
            {
                this._isNew = value;
            }
        }

        /// <summary>
        ///     The New Procedure Profile Doc.
        /// </summary>
        [MessageBodyMember]
        public string NewProcedureProfileDoc
        {
            // Procedure profile document carried as a string.
            get
            {
                return this._newProcedureProfileDoc;
            }
            set
            {
                this._newProcedureProfileDoc = value;
            }
        }

        /// <summary>
        ///     The EAuction Request.
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract EAuctionRequest
        {
            get
            {
                return this._eAuctionRequest;
            }
            set
            {
                this._eAuctionRequest = value;
            }
        }

        /// <summary>
        ///     The Procedure Profile URL.
        /// </summary>
        [MessageBodyMember]
        public string UriProfile
        {
            // Procedure profile address carried as a plain string with no format check in this
            // contract.
            get
            {
                return this._uriProfile;
            }
            set
            {
                this._uriProfile = value;
            }
        }

        /// <summary>
        ///     The shows estimated total value.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowsEstimatedTotalValue
        {
            // Display flag; null, false and true stay distinct on the wire.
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
        ///     The shows menor cuantia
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
        ///     Questionnaire is saved in HTML.
        /// </summary>
        [MessageBodyMember]
        public string QuestionnaireHTML
        {
            // Questionnaire markup sent as a string with no size or content check in this
            // contract.
            get
            {
                return this._questionnaireHTML;
            }
            set
            {
                this._questionnaireHTML = value;
            }
        }

        /// <summary>
        ///     Evaluation is saved in HTML.
        /// </summary>
        [MessageBodyMember]
        public string EvaluationHTML
        {
            // Evaluation markup carried as a string like the questionnaire.
            get
            {
                return this._evaluationHTML;
            }
            set
            {
                this._evaluationHTML = value;
            }
        }

        /// <summary>
        ///     The budget settings HTML.
        /// </summary>
        [MessageBodyMember]
        public string BudgetSettingsHTML
        {
            // Budget settings markup carried as a string.
            get
            {
                return this._budgetSettingsHTML;
            }
            set
            {
                this._budgetSettingsHTML = value;
            }
        }

        /// <summary>
        ///     Extension data object
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Round-trip store for unknown elements; marked NonSerialized so binary
                // serialization does not persist it.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
