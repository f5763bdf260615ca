/*
 * Request contract for creating an opportunity dossier from scratch, the largest request in this
 * set. It carries descriptive dossier text, company and contracting-entity codes, optional source
 * and operation or lead ids, three optional deadlines, a team, contract type codes, a duration
 * with its type, and a CALVALIO classification split into code, norm and version. Every member
 * declared with Nullable stays null when unset, instead of holding 0 or DateTime.MinValue, and
 * strings are null until assigned. The constructors forward a caller or request info to
 * RequestMessageDataContract, and every property is a bare accessor, so nothing validates or
 * cross-checks the values.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierFromScratchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatters such as BinaryFormatter.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// There is no matching version field here, unlike the company-group request, which pairs
        /// the profile name with ProcedureProfileVersion.
        /// </summary>
        private string _procedureProfileName;
        private string _dossierReference;
        private string _dossierName;
        private string _dossierDescription;
        private string _companyCode;
        /// <summary>
        /// Nullable requires a value type, so OpportunitySourceDataContract is a struct or an enum;
        /// null here means no source was given, which is distinct from any defined value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract> _creationSource;
        /// <summary>
        /// OperationId and LeadId are independent optional longs; the class does not require one,
        /// both or neither, and it keeps null distinct from 0.
        /// </summary>
        private System.Nullable<long> _operationId;
        private System.Nullable<long> _leadId;
        /// <summary>
        /// The strings below are sent as given; nothing checks that the codes match any list or
        /// that TypeOfContractCode and SubTypeOfContractCode belong together.
        /// </summary>
        private string _contractingEntityCode;
        /// <summary>
        /// The three deadlines are set separately and never compared, so this class accepts a
        /// ContractDeadline earlier than ProposalDeadline; each value keeps whatever DateTime Kind
        /// the caller gave it.
        /// </summary>
        private System.Nullable<System.DateTime> _proposalDeadline;
        private System.Nullable<System.DateTime> _replySubmissionDeadline;
        private System.Nullable<System.DateTime> _contractDeadline;
        /// <summary>
        /// Team is not wrapped in Nullable and gets no value here, so it holds the default of
        /// ProcedureTeamDataContract until it is set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;
        private string _typeOfContractCode;
        private string _subTypeOfContractCode;
        private string _objectDescription;
        /// <summary>
        /// Duration and DurationType are separate Nullable fields, so Duration = 12 with
        /// DurationType null is stored and sent as it is; nothing pairs the two.
        /// </summary>
        private System.Nullable<int> _duration;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> _durationType;
        /// <summary>
        /// The classification is split over three strings with no link between them, so a code can
        /// be sent without its norm or version.
        /// </summary>
        private string _classificationCALVALIOCode;
        private string _classificationCALVALIONorm;
        private string _classificationCALVALIOVersion;
        /// <summary>
        /// Protected, with an implicit call to the base parameterless constructor; derived types
        /// such as CreateOpportunityDossierFromScratchRequestMessage chain to it.
        /// </summary>
        protected CreateOpportunityDossierFromScratchRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Passes the caller to the base and leaves every body member at its default, so strings
        /// and Nullable members are null until they are set.
        /// </summary>
        public CreateOpportunityDossierFromScratchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// Works like the caller overload but takes a RequestMessageInfo; the body members still
        /// start at their defaults.
        /// </summary>
        public CreateOpportunityDossierFromScratchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// No MessageBodyMember here sets a Name, so each element is named after its property;
        /// renaming a property breaks peers that use the old name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierReference
        {
            get
            {
                return this._dossierReference;
            }
            set
            {
                this._dossierReference = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierName
        {
            get
            {
                return this._dossierName;
            }
            set
            {
                this._dossierName = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierDescription
        {
            get
            {
                return this._dossierDescription;
            }
            set
            {
                this._dossierDescription = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        /// <summary>
        /// Assigning a non-null value makes HasValue true; reading .Value on the getter's result
        /// throws InvalidOperationException if nothing was ever set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract> CreationSource
        {
            get
            {
                return this._creationSource;
            }
            set
            {
                this._creationSource = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> OperationId
        {
            get
            {
                return this._operationId;
            }
            set
            {
                this._operationId = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> LeadId
        {
            get
            {
                return this._leadId;
            }
            set
            {
                this._leadId = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractingEntityCode
        {
            get
            {
                return this._contractingEntityCode;
            }
            set
            {
                this._contractingEntityCode = value;
            }
        }
        /// <summary>
        /// Example: a caller that sets only ProposalDeadline leaves ReplySubmissionDeadline and
        /// ContractDeadline null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ProposalDeadline
        {
            get
            {
                return this._proposalDeadline;
            }
            set
            {
                this._proposalDeadline = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ReplySubmissionDeadline
        {
            get
            {
                return this._replySubmissionDeadline;
            }
            set
            {
                this._replySubmissionDeadline = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ContractDeadline
        {
            get
            {
                return this._contractDeadline;
            }
            set
            {
                this._contractDeadline = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TypeOfContractCode
        {
            get
            {
                return this._typeOfContractCode;
            }
            set
            {
                this._typeOfContractCode = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SubTypeOfContractCode
        {
            get
            {
                return this._subTypeOfContractCode;
            }
            set
            {
                this._subTypeOfContractCode = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ObjectDescription
        {
            get
            {
                return this._objectDescription;
            }
            set
            {
                this._objectDescription = value;
            }
        }
        /// <summary>
        /// A negative or zero Duration is stored unchanged, because the setter does no range check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> Duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> DurationType
        {
            get
            {
                return this._durationType;
            }
            set
            {
                this._durationType = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ClassificationCALVALIOCode
        {
            get
            {
                return this._classificationCALVALIOCode;
            }
            set
            {
                this._classificationCALVALIOCode = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ClassificationCALVALIONorm
        {
            get
            {
                return this._classificationCALVALIONorm;
            }
            set
            {
                this._classificationCALVALIONorm = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ClassificationCALVALIOVersion
        {
            get
            {
                return this._classificationCALVALIOVersion;
            }
            set
            {
                this._classificationCALVALIOVersion = value;
            }
        }
        /// <summary>
        /// Lacks MessageBodyMember, so it is not sent as a body part; it holds unknown elements for
        /// the IExtensibleDataObject round-trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
