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
    /// Class that represents the Generated SerializeAnnualPurchasingPlanAcqsAndNeedsResponseMessage
    /// </summary>
    [MessageContract()]
    public class SerializeAnnualPurchasingPlanAcqsAndNeedsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain bool defaults to false, so an unset reply reads as a failure; ErrorMessage
        /// should be checked alongside it.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;

        /// <summary>
        /// The four file ids below are separate strings, each possibly null, so a caller must check
        /// every one it reads rather than infer one from another.
        /// </summary>
        private string _acquisitionsFileId;

        private string _relatedAcquisitionsFileId;

        private string _needsFileId;

        /// <summary>
        /// The field name starts with a lower-case n to follow the NAChangesFileId property name,
        /// which keeps the upper-case NA prefix.
        /// </summary>
        private string _nAChangesFileId;
        
        /// <summary>
        /// Holds unknown members only for data-contract round-tripping; with no MessageBodyMember
        /// it never enters the reply body.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the interface result
        /// </summary>
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Gets or sets interface error message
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
        /// Gets or sets the file id where the serilized acquisitions and acqs need changes are stored
        /// </summary>
        [MessageBodyMember()]
        public string AcquisitionsFileId
        {
            get
            {
                return this._acquisitionsFileId;
            }
            set
            {
                this._acquisitionsFileId = value;
            }
        }

        /// <summary>
        /// Gets or sets the file id where the serilized related acquisitions and acqs need changes are stored
        /// </summary>
        [MessageBodyMember()]
        public string RelatedAcquisitionsFileId
        {
            get
            {
                return this._relatedAcquisitionsFileId;
            }
            set
            {
                this._relatedAcquisitionsFileId = value;
            }
        }

        /// <summary>
        /// Gets or sets the file id where the serilized needs are stored
        /// </summary>
        [MessageBodyMember()]
        public string NeedsFileId
        {
            get
            {
                return this._needsFileId;
            }
            set
            {
                this._needsFileId = value;
            }
        }

        /// <summary>
        /// Gets or sets the file id where the serilized NA  changes are stored
        /// </summary>
        [MessageBodyMember()]
        public string NAChangesFileId
        {
            get
            {
                return this._nAChangesFileId;
            }
            set
            {
                this._nAChangesFileId = value;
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
