/*
 * Carries the reply to a sales contract modification action: an optional next step with a redirect
 * flag, an error text, a state label and the saved contract. All five are message body members
 * with plain get/set pairs. With no declared constructor, C# gives the class a public
 * parameterless one, which builds an empty reply with every reference null and the flag false.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExecuteSalesContractModificationActionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Null when no step change applies. Read it together with NeedsRedirectToDorviFen.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Defaults to false, so a reply that never sets it asks for no redirect even when DorviFen
        /// is filled. The two are assigned separately, and nothing here keeps them consistent.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        private string _errorMessage;
        
        /// <summary>
        /// Free text passed through as set; no format is checked.
        /// </summary>
        private string _stateLabel;
        
        /// <summary>
        /// Null until the sender assigns it; the property hands back the same reference it was
        /// given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _savedContract;
        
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
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public string StateLabel {
            get {
                return this._stateLabel;
            }
            set {
                this._stateLabel = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SavedContract {
            get {
                return this._savedContract;
            }
            set {
                this._savedContract = value;
            }
        }
        
        /// <summary>
        /// Kept out of the body, because it has no MessageBodyMember attribute.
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
