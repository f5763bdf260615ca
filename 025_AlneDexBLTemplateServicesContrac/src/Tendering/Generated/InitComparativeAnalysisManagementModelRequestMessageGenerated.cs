/*
 * Defines the body of a WCF request message holding a search-parameters object and four strings.
 * Each of the five is a message body member exposed through a plain get/set property over a
 * private field. The class is partial. A public subclass in the Tendering namespace derives from
 * it and chains its constructors to the matching ones here, and the public ones pass the caller or
 * message info on to RequestMessageDataContract. No property validates, trims or transforms its
 * value, so null and empty strings are carried exactly as assigned.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until a caller assigns it, and no member here checks it before it is sent.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Backing field only: the wire element takes its name from the PerpectiveName property,
        /// not from this field.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute, and it
        /// carries no body member attribute, so it never enters the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected and parameterless, so only derived types can call it; the Tendering subclass's
        /// own protected constructor chains here implicitly.
        /// </summary>
        protected InitComparativeAnalysisManagementModelRequestMessageGenerated()  {

        }
        
        /// <summary>
        /// Forwards the caller unchanged to RequestMessageDataContract; whatever is done with it
        /// happens in that base class.
        /// </summary>
        public InitComparativeAnalysisManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        /// <summary>
        /// Same as the caller overload, but hands a RequestMessageInfo to the base instead.
        /// </summary>
        public InitComparativeAnalysisManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
        
        /// <summary>
        /// Each body member becomes an element named after its property, so renaming a property
        /// changes the wire contract; no Order is given, so the attribute's default ordering
        /// applies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Meets IExtensibleDataObject with a bare get/set over the NonSerialized field; without a
        /// body member attribute it is not part of the message body.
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

#pragma warning restore 1591
