namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class BuyerDossierCopyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response that was never filled reads as a failure.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Describes the source dossier, not the new copy, as its own summary states.
        /// </summary>
        private bool _hasApproval;
        
        /// <summary>
        /// Refers to the source dossier; it may be null.
        /// </summary>
        private string _originalBDReference;
        
        /// <summary>
        /// Null unless it is set; this class does not tie it to Success.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Identifier of the new dossier; expect null when the copy did not happen.
        /// </summary>
        private string _createBuyerDossierUniqueIdentifier;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Flag indicating the success/failure of the operation
        ///</summary>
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

        /// <summary>
        ///Flag indicating the original BD has an approval
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasApproval
        {
            get
            {
                return this._hasApproval;
            }
            set
            {
                this._hasApproval = value;
            }
        }

        /// <summary>
        ///Property of the original Buyer Dossier Reference
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OriginalBDReference
        {
            get
            {
                return this._originalBDReference;
            }
            set
            {
                this._originalBDReference = value;
            }
        }

        /// <summary>
        ///Representing the error message
        ///</summary>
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

        /// <summary>
        ///Representing the Unique Identifier of the new created Buyer Dossier
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreateBuyerDossierUniqueIdentifier
        {
            get
            {
                return this._createBuyerDossierUniqueIdentifier;
            }
            set
            {
                this._createBuyerDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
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
        /// <summary>
        /// Public parameterless constructor, with no caller context.
        /// </summary>
        public BuyerDossierCopyResponseMessageGenerated()
        {
        }
    }
}
