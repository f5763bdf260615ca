/*
 * WCF message contract for the ConfirmSalesContractModification response, with seven body parts:
 * the SavedSalesContractModification, DorviFen with its NeedsRedirectToDorviFen flag, Success and
 * three error strings. The class sets none of them, so an untouched instance reads false for both
 * bools and null for the rest. Nothing here keeps the flags, strings and objects consistent with
 * one another.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    
    
    /// <summary>
    /// Response message for ConfirmSalesContractModification.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ConfirmSalesContractModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; the same data contract type as the request's SalesContractModification.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract _savedSalesContractModification;
        
        /// <summary>
        /// A StepMetaDataDataContract, the same type as CurrentStep in the request; null unless
        /// set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Defaults to false and is independent of DorviFen: the flag can be true with DorviFen
        /// null, or false with it set.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// ErrorMessage and ErrorMessageCode are free strings, null unless set, and not checked
        /// against Success.
        /// </summary>
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// Defaults to false, so a response whose handler never sets it reports false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Marked MessageBodyMember like ErrorMessage, so when set it is part of the body sent
        /// back.
        /// </summary>
        private string _internalErrorMessage;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract SavedSalesContractModification
        {
            get
            {
                return this._savedSalesContractModification;
            }
            set
            {
                this._savedSalesContractModification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }
        
        /// <summary>
        /// Body part named NeedsRedirectToDorviFen; as a plain bool it is sent as false when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool NeedsRedirectToDorviFen
        {
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageCode
        {
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string InternalErrorMessage
        {
            get
            {
                return this._internalErrorMessage;
            }
            set
            {
                this._internalErrorMessage = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject slot, not a body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
