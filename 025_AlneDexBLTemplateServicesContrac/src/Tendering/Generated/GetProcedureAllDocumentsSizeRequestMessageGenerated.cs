/*
 * Defines the SOAP request body that asks about the total document size for a procedure,
 * identified by PPI and a document type. A caller builds it through a public constructor that
 * passes caller or message info to RequestMessageDataContract and then sets PPI and DocType, the
 * two body members. Both values are stored as given with no validation.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetProcedureAllDocumentsSizeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; empty strings pass through unchecked.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Typed from the shared Documents contracts; the setter stores whatever value it is given.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncTypeDataContract _docType;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller or message info through a public
        /// constructor.
        /// </summary>
        protected GetProcedureAllDocumentsSizeRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller to the base constructor; PPI and DocType keep their defaults.
        /// </summary>
        public GetProcedureAllDocumentsSizeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetProcedureAllDocumentsSizeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncTypeDataContract DocType {
            get {
                return this._docType;
            }
            set {
                this._docType = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for round-tripping; not a body member.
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
