/*
 * Returns four body values: a CanFinish flag, an optional DorviFen step descriptor, a flag saying
 * whether to redirect to it, and an error text. Each property only stores and returns its field,
 * so the class enforces no link between them. A reply can say CanFinish is false while
 * ErrorMessage is null, or carry a DorviFen while the redirect flag stays false. The class
 * declares no constructors, so the implicit public parameterless one is used.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Languages;
using AlneDex.CommonBusiness.Services.Contracts.Common.Masterdata;
using AlneDex.CommonBusiness.Services.Contracts.Common.Phases;
using AlneDex.CommonBusiness.Services.Contracts.Types;
using AlneDex.CommonBusiness.Services.Contracts.Types.CommonTypes;
using AlneDex.CommonBusiness.Services.Contracts.Types.CommonTypes.Messages;
using AlneDex.Services.Community.Contracts.Types.CommonTypes;
using AlneDex.Services.Community.Contracts.UserManagment;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTypes;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// Data structure used for response messages on CBIOrganizationService. FinishNegotiationRequest method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishNegotiationRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a reply that never sets it reads as unable to finish.
        /// </summary>
        private bool _canFinish;
        
        /// <summary>
        /// Null unless the service fills it. Read it together with NeedsRedirectToDorviFen before
        /// navigating.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// False by default, meaning no redirect. If this is true while DorviFen is null, the
        /// caller has no target.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Null unless set. The class does not tie it to CanFinish, so neither value can be
        /// inferred from the other.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and filled only through the
        /// ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// CanFinish property of FinishNegotiationRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool CanFinish {
            get {
                return this._canFinish;
            }
            set {
                this._canFinish = value;
            }
        }
        
        /// <summary>
        /// DorviFen property of FinishNegotiationRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
            get {
                return this._dorviFen;
            }
            set {
                // Stored as given. Setting it does not change NeedsRedirectToDorviFen, which has
                // to be assigned separately.
                this._dorviFen = value;
            }
        }
        
        /// <summary>
        /// NeedsRedirectToDorviFen property of FinishNegotiationRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool NeedsRedirectToDorviFen {
            get {
                return this._needsRedirectToDorviFen;
            }
            set {
                // The setter stores the value without looking at DorviFen.
                this._needsRedirectToDorviFen = value;
            }
        }
        
        /// <summary>
        /// ErrorMessage property of FinishNegotiationRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                // Stored as given, with no length or emptiness check.
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject member that holds unrecognised elements for DataContractSerializer
        /// round trips. It carries no MessageBodyMember attribute, so it is not sent in the body.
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
