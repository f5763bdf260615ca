namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Enumerations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    
    
    /// <summary>
    /// Class that represents the Generated SaveAnnualPurchasingPlanResponseMessage
    /// </summary>
    [MessageContract()]
    public class SaveAnnualPurchasingPlanResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Each public property below carries MessageBodyMember, so WCF writes it as its own
        /// element of the reply body; renaming a property changes the wire contract for every
        /// client.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// A plain bool goes out as false when never set, so a client cannot tell "no redirect
        /// needed" from "not filled in".
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// ErrorMessage, ErrorCode and VersionErrorMessage are independent strings; nothing here
        /// forces them to be set together, so each may be null on its own.
        /// </summary>
        private string _errorMessage;
        
        private string _errorCode;
        
        private string _versionErrorMessage;
        
        /// <summary>
        /// Holds the plan as it stands after saving, which a caller should prefer over its own
        /// pre-save copy.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract _savedSaveAnnualPurchasingPlan;
        
        /// <summary>
        /// Nullable so a reply for a request that ran synchronously can leave the id absent instead
        /// of sending zero.
        /// </summary>
        private Nullable<long> _asyncRequestId;
        
        /// <summary>
        /// This field has no MessageBodyMember, so it travels in no message body; it only keeps
        /// unknown data for IExtensibleDataObject round-trips.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the next step
        /// </summary>
        [MessageBodyMember()]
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
        /// Gets or sets value indicating whether the SAPP step needs redirection to the DorviFen
        /// </summary>
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Gets or sets the error message
        /// </summary>
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Gets or sets the error code
        /// </summary>
        [MessageBodyMember()]
        public string ErrorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the version error message
        /// </summary>
        [MessageBodyMember()]
        public string VersionErrorMessage
        {
            get
            {
                return this._versionErrorMessage;
            }
            set
            {
                this._versionErrorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the saved annual purchasing plan
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract SavedSaveAnnualPurchasingPlan
        {
            get
            {
                return this._savedSaveAnnualPurchasingPlan;
            }
            set
            {
                this._savedSaveAnnualPurchasingPlan = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the async request id
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> AsyncRequestId
        {
            get
            {
                return this._asyncRequestId;
            }
            set
            {
                this._asyncRequestId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets an structure that contains extra data.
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
