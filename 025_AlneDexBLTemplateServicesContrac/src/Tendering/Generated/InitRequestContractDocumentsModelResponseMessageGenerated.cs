/*
 * Holds the response data for the contract-documents model as a WCF message contract. Each private
 * field backs one public property marked as a message body member, and every getter and setter
 * only reads or stores that field, with no validation, defaulting or copying. Values go in by
 * assignment and travel as named body parts next to whatever the response-message base class
 * supplies. The class implements IExtensibleDataObject, whose ExtensionData slot is where a data
 * contract serializer keeps elements it does not recognize.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// No WrapperName is set, so the body members are wrapped in an element named after the message
    /// contract type, and each part takes its property name. Renaming the class or a property
    /// therefore changes the wire shape that clients see.
    /// </summary>
    [MessageContract()]
    public class InitRequestContractDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private string _procedureRequestUID;
        private string _requestAmendmentUID;
        private string _signatureType;
        private ContractDocListDataContract _documentList;
        /// <summary>
        /// Ids are plain longs in a list. The setter keeps the reference it is given, so later
        /// changes to that list show up in this message.
        /// </summary>
        private CustomListDataContract<long> _selectedDocs;
        private CustomListDataContract<DocumentDataContract> _companyDocuments;
        private string _currencyCode;
        /// <summary>
        /// File selections are kept as strings. Nothing here checks whether they match entries of
        /// DocumentList or CompanyDocuments.
        /// </summary>
        private CustomListDataContract<string> _addDocumentsFileSelection;
        /// <summary>
        /// The step, request and amendment contracts are stored by reference like the lists, and
        /// null is accepted for each.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        private ProcedureRequestDataContract _currentRequest;
        private RequestAmendmentDataContract _currentAmendment;
        /// <summary>
        /// SignAllDocumentIds and SignDocumentIds are single strings, not lists. Nothing in this
        /// class parses, splits or checks their content.
        /// </summary>
        private string _signAllDocumentIds;
        /// <summary>
        /// Being nullable, this flag has three states: null for no value, plus true and false.
        /// </summary>
        private Nullable<bool> _saveToCompanyDocs;
        private string _customOwnerCodes;
        private string _customOwnerTypes;
        private string _signDocumentIds;
        /// <summary>
        /// Null means no template id. A set id is not checked against the entries of
        /// AvailablePrintTemplateForContractDocs.
        /// </summary>
        private Nullable<long> _selectedPrintTemplateId;
        private CustomListDataContract<PDocPrintTemplateDropDownDataContract> _availablePrintTemplateForContractDocs;
        private string _pPIMarketCode;
        /// <summary>
        /// Marked NonSerialized, so formatters that honor that attribute skip this field.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Like every body member in this class, the getter returns the field as stored and the
        /// setter accepts any value, null included.
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureRequestUID
        {
            get
            {
                return this._procedureRequestUID;
            }
            set
            {
                this._procedureRequestUID = value;
            }
        }

        [MessageBodyMember()]
        public string RequestAmendmentUID
        {
            get
            {
                return this._requestAmendmentUID;
            }
            set
            {
                this._requestAmendmentUID = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureType
        {
            get
            {
                return this._signatureType;
            }
            set
            {
                this._signatureType = value;
            }
        }

        [MessageBodyMember()]
        public ContractDocListDataContract DocumentList
        {
            get
            {
                return this._documentList;
            }
            set
            {
                this._documentList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedDocs
        {
            get
            {
                return this._selectedDocs;
            }
            set
            {
                this._selectedDocs = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<DocumentDataContract> CompanyDocuments
        {
            get
            {
                return this._companyDocuments;
            }
            set
            {
                this._companyDocuments = value;
            }
        }

        [MessageBodyMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                this._currencyCode = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<string> AddDocumentsFileSelection
        {
            get
            {
                return this._addDocumentsFileSelection;
            }
            set
            {
                this._addDocumentsFileSelection = value;
            }
        }

        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }

        [MessageBodyMember()]
        public ProcedureRequestDataContract CurrentRequest
        {
            get
            {
                return this._currentRequest;
            }
            set
            {
                this._currentRequest = value;
            }
        }

        [MessageBodyMember()]
        public RequestAmendmentDataContract CurrentAmendment
        {
            get
            {
                return this._currentAmendment;
            }
            set
            {
                this._currentAmendment = value;
            }
        }

        [MessageBodyMember()]
        public string SignAllDocumentIds
        {
            get
            {
                return this._signAllDocumentIds;
            }
            set
            {
                this._signAllDocumentIds = value;
            }
        }

        /// <summary>
        /// Returns null until a value is assigned. This keeps "not set" distinct from false.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> SaveToCompanyDocs
        {
            get
            {
                return this._saveToCompanyDocs;
            }
            set
            {
                this._saveToCompanyDocs = value;
            }
        }

        [MessageBodyMember()]
        public string CustomOwnerCodes
        {
            get
            {
                return this._customOwnerCodes;
            }
            set
            {
                this._customOwnerCodes = value;
            }
        }

        [MessageBodyMember()]
        public string CustomOwnerTypes
        {
            get
            {
                return this._customOwnerTypes;
            }
            set
            {
                this._customOwnerTypes = value;
            }
        }

        [MessageBodyMember()]
        public string SignDocumentIds
        {
            get
            {
                return this._signDocumentIds;
            }
            set
            {
                this._signDocumentIds = value;
            }
        }

        /// <summary>
        /// Accepts any long or null. A value of 0 or a negative id is stored unchanged.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> SelectedPrintTemplateId
        {
            get
            {
                return this._selectedPrintTemplateId;
            }
            set
            {
                this._selectedPrintTemplateId = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<PDocPrintTemplateDropDownDataContract> AvailablePrintTemplateForContractDocs
        {
            get
            {
                return this._availablePrintTemplateForContractDocs;
            }
            set
            {
                this._availablePrintTemplateForContractDocs = value;
            }
        }

        [MessageBodyMember()]
        public string PPIMarketCode
        {
            get
            {
                return this._pPIMarketCode;
            }
            set
            {
                this._pPIMarketCode = value;
            }
        }

        /// <summary>
        /// This property has no body-member attribute, so it is never sent as a part of this
        /// message. It only serves the IExtensibleDataObject contract.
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
    }
}
