/*
 * Holds the body of the opportunity dossier creation request. Each public property except
 * ExtensionData is a WCF message body part backed by one private field, with a plain get and set
 * and no checks, defaults or links between fields. Construction needs either a caller or request
 * info, which goes straight to RequestMessageDataContract. The body fields start at their type
 * defaults and keep them until a caller sets them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    #endregion

    /// <summary>
    /// Implements IExtensibleDataObject, so a DataContractSerializer reading a newer shape of this
    /// type can keep unknown members in ExtensionData and write them out again rather than drop
    /// them.
    /// </summary>
    [MessageContract]
    public class CreateOpportunityDossierRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization. It is reached only
        /// through ExtensionData and holds null until a serializer or caller sets it.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        private string _buyerPPIUniqueIdentifier;

        private string _procedureProfileName;

        /// <summary>
        /// A plain int, so an unset version reads as 0 and can't be told apart from a real version
        /// 0.
        /// </summary>
        private int _procedureProfileVersion;

        private string _opportunityDossierUniqueName;

        private string _companyCode;

        private string _requestUniqueIdentifier;

        private string _contractUniqueIdentifier;

        /// <summary>
        /// A plain bool: left unset it goes out as false, the same as an explicit false.
        /// </summary>
        private bool _shouldCreateMessage;

        private string _partyUniqueIdentifierToAssign;

        private string _supplierFeedbackMessage;

        /// <summary>
        /// Nullable, unlike the version and flag fields above, so a receiver can tell "not given"
        /// (null) from any real value.
        /// </summary>
        private RelatedPPIStateDataContract? _interestType;

        private string _originatorInterestCode;

        /// <summary>
        /// Left unset it goes out as null; the class never creates an instance of it.
        /// </summary>
        private OpportunitySourceDataContract _creationSource;

        private OpportunityDossierDataContract _systemOpportunity;

        private string _opportunityDossierState;

        /// <summary>
        /// Three states: null when not given, otherwise true or false.
        /// </summary>
        private bool? _originatedFromExternalProposal;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so outside code must choose the caller or request-info constructor; the
        /// subclass's protected constructor chains here.
        /// </summary>
        protected CreateOpportunityDossierRequestMessageGenerated()
            : base()
        {
        }

        public CreateOpportunityDossierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateOpportunityDossierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// No body member sets Order, so WCF lays the body parts out by name. Renaming a property
        /// changes both its element name and its place in the message.
        /// </summary>
        [MessageBodyMember()]
        public string BuyerPPIUniqueIdentifier
        {
            get
            {
                return this._buyerPPIUniqueIdentifier;
            }
            set
            {
                this._buyerPPIUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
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

        /// <summary>
        /// Returns whatever was last set, 0 by default; nothing checks the range.
        /// </summary>
        [MessageBodyMember()]
        public int ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }

        [MessageBodyMember()]
        public string OpportunityDossierUniqueName
        {
            get
            {
                return this._opportunityDossierUniqueName;
            }
            set
            {
                this._opportunityDossierUniqueName = value;
            }
        }

        [MessageBodyMember()]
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

        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public bool ShouldCreateMessage
        {
            get
            {
                return this._shouldCreateMessage;
            }
            set
            {
                this._shouldCreateMessage = value;
            }
        }

        [MessageBodyMember()]
        public string PartyUniqueIdentifierToAssign
        {
            get
            {
                return this._partyUniqueIdentifierToAssign;
            }
            set
            {
                this._partyUniqueIdentifierToAssign = value;
            }
        }

        [MessageBodyMember()]
        public string SupplierFeedbackMessage
        {
            get
            {
                return this._supplierFeedbackMessage;
            }
            set
            {
                this._supplierFeedbackMessage = value;
            }
        }

        /// <summary>
        /// Passes the nullable value straight through; setting null clears it.
        /// </summary>
        [MessageBodyMember()]
        public RelatedPPIStateDataContract? InterestType
        {
            get
            {
                return this._interestType;
            }
            set
            {
                this._interestType = value;
            }
        }

        [MessageBodyMember()]
        public string OriginatorInterestCode
        {
            get
            {
                return this._originatorInterestCode;
            }
            set
            {
                this._originatorInterestCode = value;
            }
        }

        [MessageBodyMember()]
        public OpportunitySourceDataContract CreationSource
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

        [MessageBodyMember()]
        public OpportunityDossierDataContract SystemOpportunity
        {
            get
            {
                return this._systemOpportunity;
            }
            set
            {
                this._systemOpportunity = value;
            }
        }

        [MessageBodyMember()]
        public string OpportunityDossierState
        {
            get
            {
                return this._opportunityDossierState;
            }
            set
            {
                this._opportunityDossierState = value;
            }
        }

        [MessageBodyMember()]
        public bool? OriginatedFromExternalProposal
        {
            get
            {
                return this._originatedFromExternalProposal;
            }
            set
            {
                this._originatedFromExternalProposal = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not a body part of the message. It serves
        /// IExtensibleDataObject and stores whatever object the serializer or a caller hands it.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

        #endregion
    }
}
