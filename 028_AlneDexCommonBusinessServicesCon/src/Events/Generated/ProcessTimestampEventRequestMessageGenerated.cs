/*
 * Carries the inputs of a timestamp event as a request message. Its eight string body members name
 * the event, portal, market, catalog, provider and company, plus the procedure identifier and a
 * hash value. The public constructors pass an IRequestCaller or RequestMessageInfo unchanged to
 * the base request type, and the protected parameterless one serves derived classes. The fields
 * are independent, and nothing here checks that any of them is set or non-empty.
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
    [MessageContract()]
    public class ProcessTimestampEventRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Each string is null until assigned and is sent exactly as stored. No trimming or
        /// validation happens in this class.
        /// </summary>
        private string _tSAEvent;
        private string _portal;
        private string _market;
        private string _catalogName;
        /// <summary>
        /// ProviderName also appears in the matching timestamp response. Nothing in either class
        /// ties the two values together, so the handler decides whether to echo it back.
        /// </summary>
        private string _providerName;
        private string _companyCode;
        private string _procedureUniqueIdentifier;
        /// <summary>
        /// Held as a string, so the hash arrives in whatever text form the sender chose. This class
        /// neither computes nor validates it.
        /// </summary>
        private string _hash;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy must supply a caller or request info when
        /// creating the message.
        /// </summary>
        protected ProcessTimestampEventRequestMessageGenerated() {
        }
        
        public ProcessTimestampEventRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Forwards reqInfo to the base constructor. The body members stay null until assigned.
        /// </summary>
        public ProcessTimestampEventRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                this._providerName = value;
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
        public string Hash {
            get {
                return this._hash;
            }
            set {
                this._hash = value;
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
