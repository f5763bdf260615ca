/*
 * Returns six body values: a Success flag, the DorviFen step descriptor, a document identifier,
 * error and warning texts, and the identifier of a created request. All of them are independent
 * stored fields with no checks or coupling. Nothing here ensures, for example, that
 * CreatedRequestUniqueIdentifier is filled when Success is true, or that ErrorMessage is null when
 * it is. There is no redirect flag next to DorviFen, so within this message only a non-null
 * DorviFen shows that a step was returned.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Data structure used for response messages on ProcedureInboxService. FinishProcedureRequestDraftPhase method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishProcedureRequestDraftPhaseResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// False by default, so a reply that never sets it reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless the service sets it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Null unless set, whatever the value of Success.
        /// </summary>
        private string _docUniqueIdentifier;
        
        private string _errorMessage;
        
        /// <summary>
        /// Separate from ErrorMessage, so a reply can carry a warning and an error together, either
        /// one alone, or neither.
        /// </summary>
        private string _warningMessage;
        
        /// <summary>
        /// Null unless set, and it is not tied to Success.
        /// </summary>
        private string _createdRequestUniqueIdentifier;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and filled through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Success property of FinishProcedureRequestDraftPhaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        /// <summary>
        /// DorviFen property of FinishProcedureRequestDraftPhaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
            get {
                return this._dorviFen;
            }
            set {
                this._dorviFen = value;
            }
        }
        
        /// <summary>
        /// DocUniqueIdentifier property of FinishProcedureRequestDraftPhaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// ErrorMessage property of FinishProcedureRequestDraftPhaseResponseMessage.
        /// </summary>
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
        /// WarningMessage property of FinishProcedureRequestDraftPhaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public string WarningMessage {
            get {
                return this._warningMessage;
            }
            set {
                this._warningMessage = value;
            }
        }
        
        /// <summary>
        /// CreatedRequestUniqueIdentifier property of FinishProcedureRequestDraftPhaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public string CreatedRequestUniqueIdentifier {
            get {
                return this._createdRequestUniqueIdentifier;
            }
            set {
                this._createdRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for DataContractSerializer round trips. It is not a
        /// MessageBodyMember, so it is not sent in the body.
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
