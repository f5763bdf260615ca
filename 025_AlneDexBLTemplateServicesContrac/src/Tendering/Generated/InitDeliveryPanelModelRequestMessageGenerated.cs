/*
 * Holds the request for initializing the delivery panel: four string body members plus extension
 * data, all plain field-backed properties with no checks. The parameterless constructor is
 * protected, so callers use the public constructors that pass an IRequestCaller or
 * RequestMessageInfo to the base. With no Order values, the body is written alphabetically:
 * ControllerInitActionName, ExternalProposalUniqueIdentifier, OpportunityDossierUniqueIdentifier,
 * TimeZoneCode.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitDeliveryPanelModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The response class has a member of the same name; nothing here copies the value into it.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        
        /// <summary>
        /// Null until assigned; the setter accepts any string.
        /// </summary>
        private string _externalProposalUniqueIdentifier;
        
        /// <summary>
        /// Stored as a plain string; nothing here parses or validates it as a time zone.
        /// </summary>
        private string _timeZoneCode;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only derived classes can call it.
        /// </summary>
        protected InitDeliveryPanelModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to the base; body members stay null until set.
        /// </summary>
        public InitDeliveryPanelModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Hands the request info to the base; body members stay null until set.
        /// </summary>
        public InitDeliveryPanelModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueIdentifier {
            get {
                return this._opportunityDossierUniqueIdentifier;
            }
            set {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ExternalProposalUniqueIdentifier {
            get {
                return this._externalProposalUniqueIdentifier;
            }
            set {
                this._externalProposalUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Not a body part; the DataContractSerializer keeps unmapped data here.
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
