/*
 * Defines the reply to a minimum bid type change: the saved e-auction request record, a success
 * flag and an error text, each a WCF body member. The generated base holds the values, and the
 * derived class in the parent namespace adds no members. Only the implicit public parameterless
 * constructor exists, so the values are assigned one by one after construction.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateMinimumBidTypeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _savedEAuctionRequest;
        
        /// <summary>
        /// Defaults to false, so a reply whose flag is never assigned reads as unsuccessful even
        /// when SavedEAuctionRequest is filled.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// No explicit Name is given, so the property name is the element name on the wire;
        /// renaming it breaks peers built against the current contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract SavedEAuctionRequest {
            get {
                return this._savedEAuctionRequest;
            }
            set {
                this._savedEAuctionRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }

        /// <summary>
        /// Keeps unmapped serializer data for round-tripping. It is not written by the message
        /// contract.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateMinimumBidTypeResponseMessage : UpdateMinimumBidTypeResponseMessageGenerated
    {
    }
}
