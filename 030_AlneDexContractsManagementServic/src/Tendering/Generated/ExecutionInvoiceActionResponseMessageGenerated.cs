/*
 * Carries the reply to an invoice action: an optional next step, a redirect flag and an error
 * text, each a message body member with a plain get/set pair. With no declared constructor, C#
 * supplies a public parameterless one. That constructor calls ResponseMessageDataContract's and
 * leaves the step and the text null and the flag false.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExecutionInvoiceActionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Null when the workflow does not move on. Check NeedsRedirectToDorviFen first.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Set independently of DorviFen and false by default, so a reply that fills in only the
        /// step still reads as no redirect.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Null unless the sender sets it; no code here links it to the redirect fields.
        /// </summary>
        private string _errorMessage;
        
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
        
        /// <summary>
        /// Outside the body, because it has no MessageBodyMember attribute.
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
