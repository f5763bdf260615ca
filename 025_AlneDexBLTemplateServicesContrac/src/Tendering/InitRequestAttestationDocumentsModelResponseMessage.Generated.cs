/*
 * Returns the working state of an attestation-documents selection. It holds lists of
 * administrative document templates with a family filter and search text, other required documents
 * with a removal list, months, attestation results, the current procedure request, amendment and
 * step, and select-all flags for the contract and attestation phases. The public class adds
 * nothing to its generated base, which derives from ResponseMessageDataContract. Every property is
 * a plain get/set over a private field, so the message applies no filtering. Search strings and
 * lists travel side by side, and whoever fills or reads them must apply one to the other. No field
 * is initialized, so every list and nullable value is null until set.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Message Classes

    /// <summary>
    /// Declares no constructor, so instances come from the compiler's public parameterless
    /// constructor, which chains to the generated base.
    /// </summary>
    [MessageContract]
    public class InitRequestAttestationDocumentsModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestAttestationDocumentsModelResponseMessageGenerated

    { 
        
    }

    #endregion Message Classes
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Message Generated Classes

    /// <summary>
    /// [MessageContract] makes each [MessageBodyMember] property its own element in the message
    /// body, and none sets a Name, so renaming any property changes what clients receive.
    /// </summary>
    [MessageContract]
    public class InitRequestAttestationDocumentsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Four members share this element type: AdministrativeDocumentTemplateList,
        /// RelatedDocuments, AdministrativeDocumentTemplateListAux and
        /// SelectPeriodForAttestationMultipleDocuments. They are independent members, and this type
        /// keeps no relation between their contents.
        /// </summary>
        private CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentTemplateList;
        private CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _relatedDocuments;
        /// <summary>
        /// IsInitialized is only a stored flag. Nothing in this type sets it or checks it before
        /// other members are read.
        /// </summary>
        private System.Nullable<bool> _isInitialized;
        /// <summary>
        /// Has the same element type as AdministrativeDocumentTemplateList, but this type never
        /// fills one from the other.
        /// </summary>
        private CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentTemplateListAux;
        /// <summary>
        /// The search text is stored as given. No filtering of AdministrativeDocumentTemplateList
        /// happens here, and the same holds for OtherDocumentsListSearchCriteria and
        /// OtherDocumentsList.
        /// </summary>
        private string _administrativeDocumentTemplateListSearchCriteria;
        /// <summary>
        /// These are the family entries. SelectedFamily is a separate nullable long, and nothing
        /// here checks that it matches an entry in this list.
        /// </summary>
        private CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> _administrativeDocumentTemplateFamilyList;
        private System.Nullable<long> _selectedFamily;
        /// <summary>
        /// A nullable flag beside OtherDocumentsList. No rule links them here, so the list may be
        /// non-empty even when the flag is false or null.
        /// </summary>
        private System.Nullable<bool> _otherDocumentsRequired;
        private CustomListDataContract<RequiredOtherDocumentDataContract> _otherDocumentsList;
        private string _otherDocumentsListSearchCriteria;
        /// <summary>
        /// A list of long values kept apart from OtherDocumentsList. This type neither removes
        /// matching entries from that list nor rejects duplicates.
        /// </summary>
        private CustomListDataContract<long> _otherDocumentsToRemove;
        /// <summary>
        /// DocumentToAddDescription and AdditionalInformation are free text with no length or
        /// content check, and null or empty values are kept as given.
        /// </summary>
        private string _documentToAddDescription;
        private string _additionalInformation;
        /// <summary>
        /// CurrentAdministrativeDocumentId and CurrentOtherDocumentId are nullable, so null means
        /// that none is set. Neither is checked against the lists above.
        /// </summary>
        private System.Nullable<long> _currentAdministrativeDocumentId;
        private System.Nullable<long> _currentOtherDocumentId;
        /// <summary>
        /// Months is passed through exactly as the service supplies it, with no ordering or range
        /// check here.
        /// </summary>
        private CustomListDataContract<MonthsLovDataContract> _months;
        /// <summary>
        /// Result is the only member that holds RequestAttestationDataContract entries. Like the
        /// other lists, it is null until assigned.
        /// </summary>
        private CustomListDataContract<RequestAttestationDataContract> _result;
        /// <summary>
        /// ProcedureRequestUID and RequestAmendmentUID are plain strings sent alongside the full
        /// CurrentRequest and CurrentAmendment objects. Nothing keeps the identifiers and the
        /// objects in step.
        /// </summary>
        private string _procedureRequestUID;
        private string _requestAmendmentUID;
        /// <summary>
        /// System.Nullable requires AttestationDocumentTypeDataContract to be a value type. Here
        /// null means no type was set.
        /// </summary>
        private System.Nullable<AttestationDocumentTypeDataContract> _attestationDocumentsType;
        private ProcedureRequestDataContract _currentRequest;
        private RequestAmendmentDataContract _currentAmendment;
        /// <summary>
        /// CurrentStep is a reference that stays null unless the service sets it, independent of
        /// CurrentRequest and CurrentAmendment.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        /// <summary>
        /// There are four select-all flags, split across the contract and attestation phases for
        /// documents and for other documents. Each is an independent nullable bool, so setting one
        /// changes neither the others nor any list.
        /// </summary>
        private System.Nullable<bool> _isContractPhaseDocumentsSelectedAll;
        private System.Nullable<bool> _isAttestationPhaseDocumentsSelectedAll;
        /// <summary>
        /// SelectPeriodForAttestationModalTitle and PrefixIncludePeriodSelection are plain strings.
        /// No formatting or concatenation is applied here.
        /// </summary>
        private string _selectPeriodForAttestationModalTitle;
        private CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _selectPeriodForAttestationMultipleDocuments;
        private string _prefixIncludePeriodSelection;
        private System.Nullable<bool> _isContractPhaseOtherDocumentsSelectedAll;
        private System.Nullable<bool> _isAttestationPhaseOtherDocumentsSelectedAll;
        /// <summary>
        /// [NonSerialized] keeps this field out of formatters that honour the attribute. Its
        /// property carries no [MessageBodyMember], so it is never written as a body part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateList
        { 
            get
            { 
                return _administrativeDocumentTemplateList;
            }
            set
            { 
                _administrativeDocumentTemplateList = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> RelatedDocuments
        { 
            get
            { 
                return _relatedDocuments;
            }
            set
            { 
                _relatedDocuments = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> IsInitialized
        { 
            get
            { 
                return _isInitialized;
            }
            set
            { 
                _isInitialized = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentTemplateListAux
        { 
            get
            { 
                return _administrativeDocumentTemplateListAux;
            }
            set
            { 
                _administrativeDocumentTemplateListAux = value;
            } 
        }

        [MessageBodyMember]
        public string AdministrativeDocumentTemplateListSearchCriteria
        { 
            get
            { 
                return _administrativeDocumentTemplateListSearchCriteria;
            }
            set
            { 
                _administrativeDocumentTemplateListSearchCriteria = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> AdministrativeDocumentTemplateFamilyList
        { 
            get
            { 
                return _administrativeDocumentTemplateFamilyList;
            }
            set
            { 
                _administrativeDocumentTemplateFamilyList = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<long> SelectedFamily
        { 
            get
            { 
                return _selectedFamily;
            }
            set
            { 
                _selectedFamily = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> OtherDocumentsRequired
        { 
            get
            { 
                return _otherDocumentsRequired;
            }
            set
            { 
                _otherDocumentsRequired = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<RequiredOtherDocumentDataContract> OtherDocumentsList
        { 
            get
            { 
                return _otherDocumentsList;
            }
            set
            { 
                _otherDocumentsList = value;
            } 
        }

        [MessageBodyMember]
        public string OtherDocumentsListSearchCriteria
        { 
            get
            { 
                return _otherDocumentsListSearchCriteria;
            }
            set
            { 
                _otherDocumentsListSearchCriteria = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<long> OtherDocumentsToRemove
        { 
            get
            { 
                return _otherDocumentsToRemove;
            }
            set
            { 
                _otherDocumentsToRemove = value;
            } 
        }

        [MessageBodyMember]
        public string DocumentToAddDescription
        { 
            get
            { 
                return _documentToAddDescription;
            }
            set
            { 
                _documentToAddDescription = value;
            } 
        }

        [MessageBodyMember]
        public string AdditionalInformation
        { 
            get
            { 
                return _additionalInformation;
            }
            set
            { 
                _additionalInformation = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<long> CurrentAdministrativeDocumentId
        { 
            get
            { 
                return _currentAdministrativeDocumentId;
            }
            set
            { 
                _currentAdministrativeDocumentId = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<long> CurrentOtherDocumentId
        { 
            get
            { 
                return _currentOtherDocumentId;
            }
            set
            { 
                _currentOtherDocumentId = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<MonthsLovDataContract> Months
        { 
            get
            { 
                return _months;
            }
            set
            { 
                _months = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<RequestAttestationDataContract> Result
        { 
            get
            { 
                return _result;
            }
            set
            { 
                _result = value;
            } 
        }

        [MessageBodyMember]
        public string ProcedureRequestUID
        { 
            get
            { 
                return _procedureRequestUID;
            }
            set
            { 
                _procedureRequestUID = value;
            } 
        }

        [MessageBodyMember]
        public string RequestAmendmentUID
        { 
            get
            { 
                return _requestAmendmentUID;
            }
            set
            { 
                _requestAmendmentUID = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<AttestationDocumentTypeDataContract> AttestationDocumentsType
        { 
            get
            { 
                return _attestationDocumentsType;
            }
            set
            { 
                _attestationDocumentsType = value;
            } 
        }

        [MessageBodyMember]
        public ProcedureRequestDataContract CurrentRequest
        { 
            get
            { 
                return _currentRequest;
            }
            set
            { 
                _currentRequest = value;
            } 
        }

        [MessageBodyMember]
        public RequestAmendmentDataContract CurrentAmendment
        { 
            get
            { 
                return _currentAmendment;
            }
            set
            { 
                _currentAmendment = value;
            } 
        }

        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        { 
            get
            { 
                return _currentStep;
            }
            set
            { 
                _currentStep = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> IsContractPhaseDocumentsSelectedAll
        { 
            get
            { 
                return _isContractPhaseDocumentsSelectedAll;
            }
            set
            { 
                _isContractPhaseDocumentsSelectedAll = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> IsAttestationPhaseDocumentsSelectedAll
        { 
            get
            { 
                return _isAttestationPhaseDocumentsSelectedAll;
            }
            set
            { 
                _isAttestationPhaseDocumentsSelectedAll = value;
            } 
        }

        [MessageBodyMember]
        public string SelectPeriodForAttestationModalTitle
        { 
            get
            { 
                return _selectPeriodForAttestationModalTitle;
            }
            set
            { 
                _selectPeriodForAttestationModalTitle = value;
            } 
        }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> SelectPeriodForAttestationMultipleDocuments
        { 
            get
            { 
                return _selectPeriodForAttestationMultipleDocuments;
            }
            set
            { 
                _selectPeriodForAttestationMultipleDocuments = value;
            } 
        }

        [MessageBodyMember]
        public string PrefixIncludePeriodSelection
        { 
            get
            { 
                return _prefixIncludePeriodSelection;
            }
            set
            { 
                _prefixIncludePeriodSelection = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> IsContractPhaseOtherDocumentsSelectedAll
        { 
            get
            { 
                return _isContractPhaseOtherDocumentsSelectedAll;
            }
            set
            { 
                _isContractPhaseOtherDocumentsSelectedAll = value;
            } 
        }

        [MessageBodyMember]
        public System.Nullable<bool> IsAttestationPhaseOtherDocumentsSelectedAll
        { 
            get
            { 
                return _isAttestationPhaseOtherDocumentsSelectedAll;
            }
            set
            { 
                _isAttestationPhaseOtherDocumentsSelectedAll = value;
            } 
        }

        /// <summary>
        /// Implements IExtensibleDataObject, which lets a serializer keep elements it does not
        /// recognise so they can be written back on re-serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        { 
            get
            { 
                return _extensionDataField;
            }
            set
            { 
                _extensionDataField = value;
            } 
        }
    }

    #endregion Message Generated Classes
}
