namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RescheduleTerminateRepliesReceptionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private bool _success;

        private string _errorMessage;

        /// <summary>
        /// DorviFen tells the caller which step follows; it may be null, for example when Success
        /// is false.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// NeedsRedirectToDorviFen is nullable, so there are three states: null means unset, which
        /// is distinct from an explicit false. Callers must not read a missing value as "do not
        /// redirect" without choosing that on purpose.
        /// </summary>
        private System.Nullable<bool> _needsRedirectToDorviFen;

        /// <summary>
        /// NonSerialized keeps extension data out of binary serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Success and ErrorMessage are separate members, so the outcome comes from Success.
        /// </summary>
        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
        public StepMetaDataDataContract DorviFen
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

        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> NeedsRedirectToDorviFen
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

        /// <summary>
        /// ExtensionData keeps unknown members across a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
