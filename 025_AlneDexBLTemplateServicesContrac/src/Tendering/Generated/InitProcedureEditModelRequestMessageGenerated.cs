/*
 * Carries the input for a call that prepares a procedure edit model. It holds an optional id,
 * document identifiers and names, the PPI value, an amendment-mode flag, the profile name and
 * version, budget identifiers, the document type name, the buyer dossier and the controller action
 * name. Each value is a plain get/set WCF body part with no validation, and the constructors pass
 * the caller or message info to the base request contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Without a Name or Order on any body member, element names follow the property names and
    /// parts are sorted alphabetically. Renaming a member therefore changes the wire layout.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A null id means none was given; no default is applied here.
        /// </summary>
        private System.Nullable<long> _id;
        
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// This is kept separately from DocUniqueName below; setting one does not change the other.
        /// </summary>
        private string _requestDocUniqueName;
        
        /// <summary>
        /// This is stored exactly as given; this class neither parses nor checks it.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// This is a nullable bool, so true, false and unset are all distinct to the receiver.
        /// </summary>
        private System.Nullable<bool> _inAmendmentMode;
        
        /// <summary>
        /// A null version means no version was specified; zero or negative values are not rejected.
        /// </summary>
        private System.Nullable<int> _profileVersion;
        
        private string _budgetUniqueIdentifier;
        
        /// <summary>
        /// This is a single string despite the plural name. Nothing here splits or validates it, so
        /// its format is whatever sender and receiver agree on.
        /// </summary>
        private string _budgetGroupUniqueIdentifiers;
        
        private string _docTypeFullName;
        
        private string _profileName;
        
        private string _docUniqueName;
        
        /// <summary>
        /// The whole dossier object travels as a body part. The reference is stored as given, so
        /// changes made through it after setting appear in the message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _currentDossier;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Holds unrecognised serialized data for round-tripping. It is exposed only through
        /// ExtensionData, which is not marked as a body member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info; derived parameterless
        /// constructors chain to it.
        /// </summary>
        protected InitProcedureEditModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Only the base request contract receives the caller; every body field here starts out
        /// null.
        /// </summary>
        public InitProcedureEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Same as the caller overload, except it gives the base a ready-made message info.
        /// </summary>
        public InitProcedureEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestDocUniqueName {
            get {
                return this._requestDocUniqueName;
            }
            set {
                this._requestDocUniqueName = value;
            }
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
        public System.Nullable<bool> InAmendmentMode {
            get {
                return this._inAmendmentMode;
            }
            set {
                this._inAmendmentMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ProfileVersion {
            get {
                return this._profileVersion;
            }
            set {
                this._profileVersion = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BudgetUniqueIdentifier {
            get {
                return this._budgetUniqueIdentifier;
            }
            set {
                this._budgetUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BudgetGroupUniqueIdentifiers {
            get {
                return this._budgetGroupUniqueIdentifiers;
            }
            set {
                this._budgetGroupUniqueIdentifiers = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocTypeFullName {
            get {
                return this._docTypeFullName;
            }
            set {
                this._docTypeFullName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProfileName {
            get {
                return this._profileName;
            }
            set {
                this._profileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueName {
            get {
                return this._docUniqueName;
            }
            set {
                this._docUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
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
