/*
 * Carries the reply to finishing a procurement contract modification: an optional next step with a
 * redirect flag, three flags for integration changes, a success flag, an error text and code, and
 * an internal error text. All nine are message body members with plain get/set pairs. With no
 * declared constructor, C# supplies a public parameterless one, which leaves the strings and the
 * step null and every bool false. An untouched reply therefore reads as unsuccessful with no
 * changes.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class FinishProcurementContratModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// False by default and set apart from DorviFen; nothing keeps the pair consistent.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Defaults to false. Its property, like the next two, starts with a lowercase letter.
        /// Callers compile against that exact name, and since MessageBodyMember gives no Name, it
        /// is also the body part's name.
        /// </summary>
        private bool _hasSPGRIntegrationChanges;
        
        private bool _hasSIIFIntegrationChanges;
        
        /// <summary>
        /// Independent of hasSIIFIntegrationChanges; the three flags can be sent in any
        /// combination.
        /// </summary>
        private bool _hasSIIFCommitmentIntegrationChanges;
        
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// A bool, so an unset reply reads as failure rather than as unknown.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Separate from ErrorMessage. Both are body members, and either can be null while the
        /// other is set.
        /// </summary>
        private string _internalErrorMessage;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
            get {
                return this._dorviFen;
            }
            set {
                this._dorviFen = value;
            }
        }
        
        [MessageBodyMember()]
        public bool NeedsRedirectToDorviFen {
            get {
                return this._needsRedirectToDorviFen;
            }
            set {
                this._needsRedirectToDorviFen = value;
            }
        }
        
        [MessageBodyMember()]
        public bool hasSPGRIntegrationChanges {
            get {
                return this._hasSPGRIntegrationChanges;
            }
            set {
                this._hasSPGRIntegrationChanges = value;
            }
        }
        
        [MessageBodyMember()]
        public bool hasSIIFIntegrationChanges {
            get {
                return this._hasSIIFIntegrationChanges;
            }
            set {
                this._hasSIIFIntegrationChanges = value;
            }
        }
        
        [MessageBodyMember()]
        public bool hasSIIFCommitmentIntegrationChanges {
            get {
                return this._hasSIIFCommitmentIntegrationChanges;
            }
            set {
                this._hasSIIFCommitmentIntegrationChanges = value;
            }
        }
        
        [MessageBodyMember()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public string ErrorMessageCode {
            get {
                return this._errorMessageCode;
            }
            set {
                this._errorMessageCode = value;
            }
        }
        
        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [MessageBodyMember()]
        public string InternalErrorMessage {
            get {
                return this._internalErrorMessage;
            }
            set {
                this._internalErrorMessage = value;
            }
        }
        
        /// <summary>
        /// Not a body member, because it has no MessageBodyMember attribute.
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
