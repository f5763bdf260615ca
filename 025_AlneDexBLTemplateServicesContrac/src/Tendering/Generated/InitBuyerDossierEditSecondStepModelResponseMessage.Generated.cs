/*
 * Carries the reply for one service call as a WCF message contract. Each public property marked as
 * a body member becomes one element of the message body, and each simply reads or writes its own
 * backing field with no checks or computation. Flags and ids are nullable so a reply can leave
 * them unset rather than false or zero. Every list and object starts out null until a caller
 * assigns it. ExtensionData is the one property left out of the body; it holds the store that
 * IExtensibleDataObject asks for.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;

    using System;

    using System.ServiceModel;

    using System.Runtime.Serialization;

    /// <summary>Message Representation for service queries
    /// .</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierEditSecondStepModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Nullable so three states can travel: true, false, and null for a value never set;
        /// readers should test HasValue first, since reading Value on null throws.
        /// </summary>
        private System.Nullable<bool> _canChangeTeam;

        private System.Nullable<bool> _hasAccessToManageTeam;

        /// <summary>
        /// Held by reference: the setter stores the instance it is given without copying it, so
        /// later changes made through that instance show up in this reply.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        private BuyerDossierDataContract _currentDossier;

        /// <summary>
        /// Display and selected language are kept as two separate references; nothing in this class
        /// keeps them in step or requires either to be set.
        /// </summary>
        private LanguageRefDataDataContract _displayLanguageRefData;

        private LanguageRefDataDataContract _selectedLanguageRefData;

        /// <summary>
        /// The options are key/value pairs while the selected entries below are plain strings; the
        /// class does not check that a selected string matches any option.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _languageOptions;

        private CustomListDataContract<string> _languageOptionsSelected;

        /// <summary>
        /// Like every list field here it stays null until assigned, so a reader must treat null and
        /// an empty list as separate cases.
        /// </summary>
        private CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> _avaiableTeams;

        /// <summary>
        /// ShowTeamAlert and UsingTeams are independent nullable flags; setting one does not change
        /// the other.
        /// </summary>
        private System.Nullable<bool> _showTeamAlert;

        private System.Nullable<bool> _usingTeams;

        /// <summary>
        /// Users, Companies and CompanyUserCodes are independent lists; no link between their
        /// entries is enforced here, so any pairing by index or code rests on the code that fills
        /// them.
        /// </summary>
        private CustomListDataContract<UserRefDataContract> _users;

        private CustomListDataContract<CompanyRefDataContract> _companies;

        private CustomListDataContract<string> _companyUserCodes;

        /// <summary>
        /// Each entry reuses the row type of a query result set, so this list carries whatever that
        /// type holds per row.
        /// </summary>
        private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;

        private CustomListDataContract<UsersGroupDataContract> _avaiableUsersGroups;

        /// <summary>
        /// DocumentsList holds full document objects, SelectedDocs below holds long values and
        /// SignAllDocumentIds is a single string; this class does not keep the three consistent
        /// with each other.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _documentsList;

        /// <summary>
        /// Stored exactly as given, including null or an empty string; no value is checked.
        /// </summary>
        private string _signatureType;

        private CustomListDataContract<long> _selectedDocs;

        private string _signAllDocumentIds;

        /// <summary>
        /// Null here means the choice was not sent, which a reader must not confuse with false.
        /// </summary>
        private System.Nullable<bool> _saveToCompanyDocs;

        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are single strings, not lists; the class applies
        /// no format to either.
        /// </summary>
        private string _customOwnerCodes;

        private string _customOwnerTypes;

        private System.Nullable<bool> _isEditable;

        /// <summary>
        /// Currencies travel as plain strings with no check on their form or on duplicates.
        /// </summary>
        private CustomListDataContract<string> _allowedCurrencies;

        private System.Nullable<bool> _dismissWorkflow;

        /// <summary>
        /// The comment text and its nullable id are separate members; nothing here requires an id
        /// when text is present, or the reverse.
        /// </summary>
        private string _performerComment;

        private System.Nullable<long> _performerCommentId;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization of the object; its
        /// content is reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A body member takes its element name from the property name, and members without an
        /// Order are placed alphabetically, so renaming a property changes the wire format clients
        /// expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanChangeTeam {
            get {
                return this._canChangeTeam;
            }
            set {
                this._canChangeTeam = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToManageTeam {
            get {
                return this._hasAccessToManageTeam;
            }
            set {
                this._hasAccessToManageTeam = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BuyerDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public LanguageRefDataDataContract DisplayLanguageRefData {
            get {
                return this._displayLanguageRefData;
            }
            set {
                this._displayLanguageRefData = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public LanguageRefDataDataContract SelectedLanguageRefData {
            get {
                return this._selectedLanguageRefData;
            }
            set {
                this._selectedLanguageRefData = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> LanguageOptions {
            get {
                return this._languageOptions;
            }
            set {
                this._languageOptions = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> LanguageOptionsSelected {
            get {
                return this._languageOptionsSelected;
            }
            set {
                this._languageOptionsSelected = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> AvaiableTeams {
            get {
                return this._avaiableTeams;
            }
            set {
                this._avaiableTeams = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowTeamAlert {
            get {
                return this._showTeamAlert;
            }
            set {
                this._showTeamAlert = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UsingTeams {
            get {
                return this._usingTeams;
            }
            set {
                this._usingTeams = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<UserRefDataContract> Users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CompanyRefDataContract> Companies {
            get {
                return this._companies;
            }
            set {
                this._companies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> CompanyUserCodes {
            get {
                return this._companyUserCodes;
            }
            set {
                this._companyUserCodes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs {
            get {
                return this._bUs;
            }
            set {
                this._bUs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups {
            get {
                return this._avaiableUsersGroups;
            }
            set {
                this._avaiableUsersGroups = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DocumentDataContract> DocumentsList {
            get {
                return this._documentsList;
            }
            set {
                this._documentsList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureType {
            get {
                return this._signatureType;
            }
            set {
                this._signatureType = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> SelectedDocs {
            get {
                return this._selectedDocs;
            }
            set {
                this._selectedDocs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignAllDocumentIds {
            get {
                return this._signAllDocumentIds;
            }
            set {
                this._signAllDocumentIds = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveToCompanyDocs {
            get {
                return this._saveToCompanyDocs;
            }
            set {
                this._saveToCompanyDocs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerCodes {
            get {
                return this._customOwnerCodes;
            }
            set {
                this._customOwnerCodes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerTypes {
            get {
                return this._customOwnerTypes;
            }
            set {
                this._customOwnerTypes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsEditable {
            get {
                return this._isEditable;
            }
            set {
                this._isEditable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> AllowedCurrencies {
            get {
                return this._allowedCurrencies;
            }
            set {
                this._allowedCurrencies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DismissWorkflow {
            get {
                return this._dismissWorkflow;
            }
            set {
                this._dismissWorkflow = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerformerComment {
            get {
                return this._performerComment;
            }
            set {
                this._performerComment = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PerformerCommentId {
            get {
                return this._performerCommentId;
            }
            set {
                this._performerCommentId = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject; a data contract serializer can keep content it does
        /// not recognize here so it survives a round trip. It carries no body member attribute, so
        /// it is not sent in this message's body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
