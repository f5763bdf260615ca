/*
 * Carries the details of a PDF receipt event as a request message. It has nine string body members
 * describing the event, portal, market, catalog, company, procedure and document, plus a
 * DocumentTypeDataContract. Outside code builds it through the public constructors, which pass an
 * IRequestCaller or RequestMessageInfo unchanged to the base request type; the protected
 * parameterless constructor serves derived classes. Each body member is an independent property
 * over its own field. Nothing here requires any of them to be set before the message is sent.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Searching;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Extensibility;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Setup;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation.ImportResult;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.OutgoingIntegration;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow.Views;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    /// <summary>
    /// No Order is set, so body elements are written in alphabetical order of property name.
    /// CatalogName therefore comes first and TSAEvent last, whatever the declaration order.
    /// </summary>
    [MessageContract()]
    public class ProcessPDFReceiptEventRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The identifying values are plain strings with no format check here. Each is null until
        /// assigned, and an empty string is carried exactly as given.
        /// </summary>
        private string _tSAEvent;
        private string _portal;
        private string _market;
        private string _catalogName;
        private string _companyCode;
        private string _procedureUniqueIdentifier;
        private string _procedureReference;
        private string _documentReference;
        /// <summary>
        /// The only non-string member. As a reference type it is also null until assigned, so a
        /// handler must check it before use.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract _documentType;
        /// <summary>
        /// Refers to the PDF file only by an identifier string; the file's bytes are not carried in
        /// this message.
        /// </summary>
        private string _pDFFileId;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy must use a constructor that supplies a caller
        /// or request info.
        /// </summary>
        protected ProcessPDFReceiptEventRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes reqCaller straight to the base constructor and sets no body member. The caller
        /// assigns the body members after construction.
        /// </summary>
        public ProcessPDFReceiptEventRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Passes reqInfo to the base constructor. Like the reqCaller overload, it leaves every
        /// body member null.
        /// </summary>
        public ProcessPDFReceiptEventRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public string TSAEvent {
            get {
                return this._tSAEvent;
            }
            set {
                this._tSAEvent = value;
            }
        }
        
        [MessageBodyMember()]
        public string Portal {
            get {
                return this._portal;
            }
            set {
                this._portal = value;
            }
        }
        
        [MessageBodyMember()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }
        
        [MessageBodyMember()]
        public string CatalogName {
            get {
                return this._catalogName;
            }
            set {
                this._catalogName = value;
            }
        }
        
        [MessageBodyMember()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureUniqueIdentifier {
            get {
                return this._procedureUniqueIdentifier;
            }
            set {
                this._procedureUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureReference {
            get {
                return this._procedureReference;
            }
            set {
                this._procedureReference = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        [MessageBodyMember()]
        public string PDFFileId {
            get {
                return this._pDFFileId;
            }
            set {
                this._pDFFileId = value;
            }
        }
        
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
