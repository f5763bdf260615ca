/*
 * Defines the reply to a change of an e-auction invitation state as a WCF message contract with
 * two body members: a success flag and an error text. The generated base holds the data, and the
 * derived class in the parent namespace adds no members. Neither value is checked here or tied to
 * the other.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateEAuctionInvitationStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a reply whose flag is never assigned reads as a failure even if
        /// ErrorMessage stays null.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// No explicit Name is given, so the property name becomes the element name on the wire;
        /// renaming it breaks peers built against the current contract.
        /// </summary>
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
        /// Holds data the serializer could not map to a member, so it can be round-tripped through
        /// IExtensibleDataObject. It has no body-member attribute, so the message contract does not
        /// write it.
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

    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateEAuctionInvitationStateResponseMessage : UpdateEAuctionInvitationStateResponseMessageGenerated
    {
    }
}
