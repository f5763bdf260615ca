/*
 * Response message returning the invited parties as a CustomListDataContract of
 * InvitedPartiesDataContract items, as the result of the invited-parties-by-configuration request.
 * Only the compiler-generated public parameterless constructor exists, so the list starts null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class GetVisibleInvitedPartiesByInvitationConfigResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Left uninitialised, so a response whose list was never assigned reads as null rather
        /// than empty. Consumers should handle both cases.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InvitedPartiesDataContract> _invitedParties;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InvitedPartiesDataContract> InvitedParties
        {
            get
            {
                return this._invitedParties;
            }
            set
            {
                this._invitedParties = value;
            }
        }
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
