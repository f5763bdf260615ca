/*
 * Describes the reply to an e-auction request update: an error text, the updated request record
 * and a list of selected participants, each its own WCF body member. The generated base holds the
 * data, and the derived class in the parent namespace adds nothing. Only the implicit public
 * parameterless constructor exists, so a reply is created first and then filled through its
 * setters.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateEauctionRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No success flag sits beside this text, unlike the invitation-state and minimum-bid
        /// replies; it stays null unless the service assigns it.
        /// </summary>
        private string _errorMessage;
        
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _updatedEAuctionRequest;
        
        /// <summary>
        /// Uses the library's custom list contract rather than a plain collection. A reply built
        /// without setting it carries null, not an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ParticipantSelectedDataContract> _participantsList;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract UpdatedEAuctionRequest {
            get {
                return this._updatedEAuctionRequest;
            }
            set {
                this._updatedEAuctionRequest = value;
            }
        }
        
        /// <summary>
        /// No explicit Name is given, so renaming this property changes the element name on the
        /// wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ParticipantSelectedDataContract> ParticipantsList {
            get {
                return this._participantsList;
            }
            set {
                this._participantsList = value;
            }
        }

        /// <summary>
        /// Preserves unmapped serializer data. It is not a body member, so the message contract
        /// leaves it out.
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
    public partial class UpdateEauctionRequestResponseMessage : UpdateEauctionRequestResponseMessageGenerated
    {
    }
}
