/*
 * Carries the reply to the preliminary-report edit request as a message contract. It holds
 * document flags, signature and owner strings, the current document object, the award id, the
 * chosen print template and a document location string, each sent as a body part. Every property
 * only stores and returns its field, so the service fills them and the client reads them. Related
 * values such as CurrentDocument and DocumentURI are kept independently and are not cross-checked.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPreliminaryReportEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// _uploadedDocument, _resetDocument and _saveToCompanyDocs are Nullable&lt;bool&gt;. Null
        /// means undecided, and nothing prevents uploaded and reset from both being true.
        /// </summary>
        private System.Nullable<bool> _uploadedDocument;
        
        private System.Nullable<bool> _resetDocument;
        
        private string _signatureType;
        
        /// <summary>
        /// _signDocumentIds is a single string rather than a list of numbers. This class does no
        /// splitting or parsing, so whatever separator or format it uses is defined by the code
        /// that fills and reads it.
        /// </summary>
        private string _signDocumentIds;
        
        private System.Nullable<bool> _saveToCompanyDocs;
        
        /// <summary>
        /// _customOwnerCodes and _customOwnerTypes are separate strings. Nothing here checks that
        /// they hold matching counts of entries or that either is set when the other is.
        /// </summary>
        private string _customOwnerCodes;
        
        private string _customOwnerTypes;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _currentDocument;
        
        /// <summary>
        /// This AwardId is stored independently of the AwardId sent in the request message. The
        /// service must copy it over for the two to match.
        /// </summary>
        private System.Nullable<long> _awardId;
        
        /// <summary>
        /// The template is held as a PDocPrintTemplateDropDownDataContract object, while the
        /// request carries only its numeric PreliminaryReportTemplateId.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract _preliminaryReportTemplate;
        
        /// <summary>
        /// _documentURI is a plain string rather than System.Uri, so it is neither parsed nor
        /// validated and need not agree with _currentDocument.
        /// </summary>
        private string _documentURI;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Each property below is a plain get and set with MessageBodyMember. With no Order or Name
        /// set, WCF writes the parts alphabetically under the property names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UploadedDocument {
            get {
                return this._uploadedDocument;
            }
            set {
                this._uploadedDocument = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ResetDocument {
            get {
                return this._resetDocument;
            }
            set {
                this._resetDocument = value;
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
        public string SignDocumentIds {
            get {
                return this._signDocumentIds;
            }
            set {
                this._signDocumentIds = value;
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
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract CurrentDocument {
            get {
                return this._currentDocument;
            }
            set {
                this._currentDocument = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> AwardId {
            get {
                return this._awardId;
            }
            set {
                this._awardId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract PreliminaryReportTemplate {
            get {
                return this._preliminaryReportTemplate;
            }
            set {
                this._preliminaryReportTemplate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentURI {
            get {
                return this._documentURI;
            }
            set {
                this._documentURI = value;
            }
        }

        /// <summary>
        /// Holds data a supporting serializer did not recognise so that it can be written back out;
        /// it is not a message body part.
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
