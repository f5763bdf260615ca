/*
 * Returns the outcome of an award cancellation as a WCF message contract with two body members: an
 * error message and the saved award. The public CancelAwardResponseMessage derives from the
 * Generated base without adding members. Neither class declares a constructor, so each gets the
 * default public one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelAwardResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless the producer sets it. Nothing here ties it to SavedAward, so both can be set
        /// or both left null.
        /// </summary>
        private string _errorMessage;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract _savedAward;
        
        /// <summary>
        /// Marked NonSerialized and has no MessageBodyMember, so it is not one of the message's
        /// body parts.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract SavedAward
        {
            get
            {
                return this._savedAward;
            }
            set
            {
                this._savedAward = value;
            }
        }
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{


    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelAwardResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelAwardResponseMessageGenerated
    {
    }
}
